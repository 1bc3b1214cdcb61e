using System.IO;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>Serial number, Update and the limit switch's live value.</summary>
    public class SerialUpdateTests : Sensor
    {
        /// <summary>A TI-TXT file named in the Update tab's Link box, as Load file leaves it.</summary>
        string LinkFile(string content)
        {
            // The temporary file is returned so that the test can delete it at the end.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, content);
            Set("textBox12", file);
            return file;
        }

        [Fact]
        public void SerialNumberRoundTrip()
        {
            Click("button8");
            // The serial number is padded with spaces to 16 characters.
            Assert.Equal("A-0001-2026     ", Text("textBox28"));

            Set("textBox28", "XY-42");
            Click("button7");
            Set("textBox28", "");
            Click("button8");

            Assert.Equal("XY-42           ", Text("textBox28"));
        }

        [Fact]
        public void UpdateWritesTheFileThenReadsTable102()
        {
            string file = LinkFile("@50CE\n51 52\n@5156\n10 00 20 00\nq\n");

            Click("button15");

            Assert.Equal("Status: Programming completed", Text("label37"));
            // The bytes 51 52 at 0x50CE read back low byte first as 0x5251.
            Assert.Equal(0x5251, Word(0x50CE));
            Assert.Equal("102", Text("textBox27"));
            // The file also overwrites bytes inside table 102's block, 0x514E to 0x5161, and the
            // grid shows them once the table is read again.
            Assert.Equal(0x10, Get<System.Windows.Forms.DataGridView>("dataGridView1").Rows[0].Cells[0].Value);
            File.Delete(file);
        }

        [Fact]
        public void UpdateFailsWhenTheSensorDoesNotAnswer()
        {
            string file = LinkFile("@50CE\n51 52\nq\n");
            // With the bypass set, the first write is not acknowledged.
            Click("button12");

            Click("button15");

            Assert.Equal("Status: Communication error", Text("label37"));
            // Word resets the bypass before it reads, so the old bytes 'A' and '-' can be seen:
            // the write never reached them.
            Assert.Equal((int)'A' + (int)'-' * 256, Word(0x50CE));
            File.Delete(file);
        }

        [Fact]
        public void LimitSwitchValueInPercent()
        {
            Click("button22");
            Assert.Equal("42.5", Text("textBox29"));
        }
    }
}
