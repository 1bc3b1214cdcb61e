/*
 * Tests the preview boxes for the power-on delay outputs and the Adjust analog output tab's
 * calibration step. Adjust rescales a calibration word that the tests read back through Module and
 * Word.
 */
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>Power-on delay previews and the Adjust analog output tab.</summary>
    public class AnalogOutputTests : Sensor
    {
        [Fact]
        public void PreviewsShowTheDelayOutputs()
        {
            Get<ComboBox>("comboBox12").SelectedIndex = 1;
            Set("textBox5", "50");
            Set("textBox17", "100");
            Set("textBox18", "1100");
            Set("textBox7", "50");

            // 50 % on a 4–20 mA output gives 4 + 0.5 × 16 = 12 mA.
            Assert.Equal("12", Text("textBox6"));
            Assert.Equal("mA", Text("label9"));
            // 50 % between 100 and 1100 Hz gives 600.
            Assert.Equal("600", Text("textBox8"));

            // A lone minus sign is no number yet: it stays, and so does the preview.
            Set("textBox5", "-");
            Assert.Equal("-", Text("textBox5"));
            Assert.Equal("12", Text("textBox6"));
        }

        [Fact]
        public void VoltageOutputSwitchesThePreviewToVolts()
        {
            Set("textBox5", "50");
            Get<ComboBox>("comboBox11").SelectedIndex = 1;

            Assert.True(Get<RadioButton>("radioButton2").Checked);
            Assert.Equal("V", Text("label9"));
            // Without the 4 mA offset, 50 % of 10 V is 5.
            Assert.Equal("5", Text("textBox6"));
        }

        [Fact]
        public void Set20mAStartsTheTestModeBehindTheBypass()
        {
            Click("button11");

            Assert.Equal("Staus: Device in test mode", Text("label37"));
            // The bypass line is set, so the sensor answers no frame and the command fails.
            Assert.False(ECI3.SetCommMode());
        }

        [Fact]
        public void AdjustScalesTheCurrentCalibrationWord()
        {
            Set("textBox22", "19.8");
            Click("button2");

            // Stored 1000, measured 19.8 mA: 10 * 2 * 1000 / 19.8 = 1010.
            Assert.Equal(1010, Word(Module(4) + 8));
            // The voltage word keeps its stored 2000, because only the current word was adjusted.
            Assert.Equal(2000, Word(Module(5) + 8));
        }

        [Fact]
        public void AdjustOnVoltageScalesTheVoltageTable()
        {
            Get<ComboBox>("comboBox11").SelectedIndex = 1;
            Set("textBox22", "9.9");
            Click("button2");

            // Stored 2000, measured 9.9 V: 10 * 1 * 2000 / 9.9 = 2020.
            Assert.Equal(2020, Word(Module(5) + 8));
            // The current word keeps its stored 1000.
            Assert.Equal(1000, Word(Module(4) + 8));
        }
    }
}
