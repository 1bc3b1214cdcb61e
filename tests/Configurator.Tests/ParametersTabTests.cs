/*
 * Tests the Parameters tab's own rules: unit lists that follow the measurand, preset fields that
 * follow the primary sensor, mutually exclusive output switches and the pulse status. Only
 * PulseStatusFollowsTheBounds first reads values from the sensor.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>The Parameters tab's own rules, without the sensor.</summary>
    public class ParametersTabTests : Sensor
    {
        [Fact]
        public void MeasurandShowsItsUnits()
        {
            Get<ComboBox>("comboBox1").SelectedIndex = 4;
            Get<ComboBox>("comboBox4").SelectedIndex = 5;

            // The unit list is replaced as a whole, and its first entry becomes selected.
            Assert.Equal(new object[] { "°C", "°F", "K" }, Get<ComboBox>("comboBox2").Items.Cast<object>().ToArray());
            Assert.Equal("°C", Text("comboBox2"));
            Assert.Equal("psi", Get<ComboBox>("comboBox3").Items[3]);
        }

        [Fact]
        public void PrimarySensorFillsVccAndLevels()
        {
            Get<ComboBox>("comboBox9").SelectedIndex = 1;

            Assert.Equal("12", Text("textBox9"));
            Assert.Equal("1.2", Text("textBox10"));
            Assert.Equal("0.9", Text("textBox11"));
        }

        [Fact]
        public void AtMostOneOutputSwitchIsOn()
        {
            Get<CheckBox>("checkBox7").Checked = true;
            Get<CheckBox>("checkBox8").Checked = true;
            // Checking a second switch clears the one that was on before.
            Assert.False(Get<CheckBox>("checkBox7").Checked);

            Get<CheckBox>("checkBox9").Checked = true;
            Assert.False(Get<CheckBox>("checkBox8").Checked);
            Assert.True(Get<CheckBox>("checkBox9").Checked);
        }

        [Fact]
        public void PulseStatusFollowsTheBounds()
        {
            // Analyzing first loads the tab's values from the sensor, so the status is computed
            // from them.
            Click("button1");
            Assert.Equal("O.k.", Text("label35"));

            // 0.01 l a pulse at 100 l/min: 10 * 1000000 / 1666.7 = 6000, below 20000.
            Set("textBox19", "0.01");
            Assert.Equal("Error", Text("label35"));
            Assert.Equal(Color.Red, Get<Label>("label35").ForeColor);

            // 1 l a pulse gives 100 times as much, 600000, which passes the check again.
            Set("textBox19", "1");
            Assert.Equal("O.k.", Text("label35"));
        }
    }
}
