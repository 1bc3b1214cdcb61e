using FTD2XX_NET;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>Analyzing, Save Parameters, Restart and the bypass line.</summary>
    public class SensorJobTests : Sensor
    {
        // Record r's value in the parameter block: count word, then 4 bytes a record.
        static int Record(int r)
        {
            return Word(Module(1) + 2 + (r - 1) * 4 + 2);
        }

        [Fact]
        public void AnalyzingFillsTheParametersTab()
        {
            Click("button1");

            Assert.Equal("Status: Sensor found", Text("label37"));
            Assert.Equal("Flow", Text("comboBox1"));
            Assert.Equal("l/min", Text("comboBox2"));
            Assert.Equal("100", Text("textBox2"));
            Assert.Equal("1000", Text("textBox18"));
            Assert.True(Get<Button>("button8").Enabled);
            Assert.True(Get<Button>("button10").Enabled);
        }

        [Fact]
        public void AnalyzingWithoutAnswerLeavesTheTabAlone()
        {
            // An interface that is not open: nothing answers.
            typeof(ECI3).GetField("Device", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new FTDI());

            Click("button1");

            Assert.Equal("Status: Sensor not found", Text("label37"));
            Assert.Equal("", Text("comboBox1"));
            Assert.False(Get<Button>("button10").Enabled);
        }

        [Fact]
        public void AnalyzingAnUnreadableBlockLeavesTheTabAlone()
        {
            Click("button1");
            Set("textBox2", "7");
            // The parameter pointer now leads to a block of 48 records that runs past the end of
            // memory, so the sensor refuses to read it.
            ECI3.CommBuffer[0] = 0xC0; ECI3.CommBuffer[1] = 0xFF;
            Assert.True(ECI3.Write(0x1000 + 2, 2));
            ECI3.CommBuffer[0] = 48; ECI3.CommBuffer[1] = 0;
            Assert.True(ECI3.Write(0xFFC0, 2));

            Click("button1");

            Assert.Equal("7", Text("textBox2"));
        }

        [Fact]
        public void SaveParametersWritesTheTabBack()
        {
            Click("button1");
            Set("textBox2", "120");
            Click("button10");
            Set("textBox2", "1");

            Click("button1");

            Assert.Equal("120", Text("textBox2"));
            Assert.Equal(1200, Record(5));
            Assert.Equal(1234, Record(1));
        }

        [Fact]
        public void PulseValueIsSplitIntoItsUpperAndLowerWord()
        {
            Click("button1");
            // 1 m³ a pulse at 0.4 l/s: 1000000 * 1000000 / 400 = 2500000000 = 0x9502F900, above
            // the largest Int32 and with an upper half of 0x9502.F9, which must not round up.
            Get<ComboBox>("comboBox17").SelectedIndex = 0;
            Get<ComboBox>("comboBox2").SelectedIndex = 2;
            Set("textBox2", "0.4");
            Assert.Equal("O.k.", Text("label35"));
            Click("button10");

            Assert.Equal(0xF900, Record(43));
            Assert.Equal(0x9502, Record(44));
        }

        [Fact]
        public void RestartIsAcknowledged()
        {
            Click("button9");
            Assert.Equal("Status: New start", Text("label37"));
        }

        [Fact]
        public void BypassSilencesTheSensorUntilReset()
        {
            Click("button12");
            Assert.False(ECI3.SetCommMode());

            Click("button13");
            Assert.True(ECI3.SetCommMode());
        }
    }
}
