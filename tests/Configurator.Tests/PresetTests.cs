/*
 * Tests that editor presets and sensor types move between the form, files and the sensor. FileOk
 * and Call start the form's own file handlers with a temporary file path, so no dialog is shown.
 * Each round trip saves the current state, changes some fields, loads the file again, and checks
 * that the saved values come back.
 */
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>Editor presets and sensor types: parameters and adjustment to and from files.</summary>
    public class PresetTests : Sensor
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        DataGridViewRowCollection Rows
        {
            get { return Get<DataGridView>("dataGridView1").Rows; }
        }

        /// <summary>What the user's OK in a file dialog of the form does.</summary>
        void FileOk(string dialog, string file)
        {
            // Takes the form's private dialog field and raises its FileOk event, so the handler
            // that the form attached to it runs as if the user had pressed OK.
            var fileDialog = (FileDialog)typeof(Form1).GetField(dialog, Private).GetValue(Form);
            fileDialog.FileName = file;
            typeof(FileDialog).GetMethod("OnFileOk", Private).Invoke(fileDialog, new object[] { new CancelEventArgs() });
        }

        void Call(string method, string file)
        {
            // Calls a private Form1 method that takes a file path as its only argument.
            typeof(Form1).GetMethod(method, Private).Invoke(Form, new object[] { file });
        }

        [Fact]
        public void ParametersFileRoundTrip()
        {
            string file = Path.GetTempFileName();
            Click("button1");
            FileOk("saveFileDialog1", file);
            Set("textBox2", "7");
            Set("textBox18", "5");
            Get<ComboBox>("comboBox1").SelectedIndex = 5;

            FileOk("openFileDialog2", file);

            // The parameters file always has 194 lines, whatever values it holds.
            Assert.Equal(194, File.ReadAllLines(file).Length);
            Assert.Equal("100", Text("textBox2"));
            Assert.Equal("Flow", Text("comboBox1"));
            // Record 27 is stored in tenths: Max. 1000 Hz comes back as 1000, not 10000.
            Assert.Equal("1000", Text("textBox18"));
            File.Delete(file);
        }

        [Fact]
        public void AdjustmentFileRoundTrip()
        {
            string file = Path.GetTempFileName();
            Click("button5");
            Call("JustageSchreiben", file);
            Set("textBox26", "2");
            Click("button6");

            Call("JustageLesen", file);

            // The first line holds row 0 of the table read by button5, separated by semicolons.
            Assert.Equal("800;0;0", File.ReadAllLines(file)[0]);
            Assert.Equal("11", Text("textBox26"));
            // Loaded rows hold doubles, while rows read from the sensor hold ints.
            Assert.Equal(4000.0, Rows[10].Cells[0].Value);
            Assert.Equal(100.0, Rows[10].Cells[2].Value);
            Assert.Equal("", Rows[11].Cells[0].Value);
            File.Delete(file);
        }

        [Fact]
        public void SetLoadsTheTypesPresets()
        {
            Get<RadioButton>("radioButton4").Checked = true;

            Click("button18");

            // The Set button replaces the tab's values with the selected type's presets and
            // enables Write in sensor.
            Assert.Equal("350", Text("textBox2"));
            Assert.Equal("32", Text("textBox20"));
            Assert.Equal("11", Text("textBox26"));
            Assert.Equal(350.0, Rows[10].Cells[2].Value);
            Assert.True(Get<Button>("button19").Enabled);
        }

        [Fact]
        public void WriteInSensorStoresThePresets()
        {
            Click("button1");
            Get<RadioButton>("radioButton10").Checked = true;
            Click("button18");

            Click("button19");
            Set("textBox2", "1");
            Click("button1");
            Click("button5");

            Assert.Equal("Velocity", Text("comboBox1"));
            Assert.Equal("3", Text("textBox2"));
            Assert.Equal(1300, Rows[1].Cells[0].Value);
            // Module(1) + 4 is the first record's value word, which stays 1234.
            Assert.Equal(1234, Word(Module(1) + 4));
        }
    }
}
