using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>The conversion tables of the Adjust measure tab.</summary>
    public class AdjustMeasureTests : Sensor
    {
        /// <summary>
        /// The grid always has one row more than the table's points: the empty new row at the
        /// bottom.
        /// </summary>
        DataGridViewRowCollection Rows
        {
            get { return Get<DataGridView>("dataGridView1").Rows; }
        }

        [Fact]
        public void ChannelPicksItsTableAndValueAddress()
        {
            Assert.Equal("100", Text("textBox27"));
            Assert.Equal("744", Text("textBox23"));

            // Channel 1 switches to table 101, and its value address moves on by 2.
            Get<ComboBox>("comboBox16").SelectedIndex = 1;

            Assert.Equal("101", Text("textBox27"));
            Assert.Equal("746", Text("textBox23"));
        }

        [Fact]
        public void NewTableSpreadsTheRange()
        {
            Set("textBox26", "11");
            Click("button6");

            Assert.Equal(100, Rows.Count - 1);
            // With 11 points, row 5 lies halfway along, so its column 2 holds 50, half of the
            // range.
            Assert.Equal(50.0, (double)Rows[5].Cells[2].Value, 9);
            Assert.Equal(10000.0, (double)Rows[10].Cells[1].Value, 9);
            // Rows beyond the point count are filled with "" rather than left null.
            Assert.Equal("", Rows[11].Cells[1].Value);
        }

        [Fact]
        public void ReadTableFillsTheGrid()
        {
            Set("textBox25", "4");
            Set("textBox24", "20");
            Click("button5");

            Assert.Equal("11", Text("textBox26"));
            // The expected raw column is 800, 1120, 1440, 1760, so row 3 is 1760.
            Assert.Equal(800 + 3 * 320, Rows[3].Cells[0].Value);
            Assert.Equal(3000, Rows[3].Cells[1].Value);
            // The range runs from the start value: 4 + 16 * 3000 / 10000.
            Assert.Equal(8.8, (double)Rows[3].Cells[2].Value, 9);
            Assert.Equal(20.0, (double)Rows[10].Cells[2].Value, 9);
        }

        [Fact]
        public void WriteTableRewritesAFittingTableInPlace()
        {
            Click("button5");
            Rows[1].Cells[0].Value = 999;
            Click("button3");

            int table = Module(100);
            Assert.Equal(11, Word(table));
            // Row 1 starts 4 bytes after the count word, so its raw word is at +6 from the table
            // and its value word at +8; the value word keeps 1000.
            Assert.Equal(999, Word(table + 2 + 4));
            Assert.Equal(1000, Word(table + 2 + 6));
        }

        [Fact]
        public void WriteTableAppendsATableThatOutgrowsItsBlock()
        {
            Set("textBox26", "12");
            Click("button6");
            for (int i = 0; i < 12; i++) Rows[i].Cells[0].Value = 500 + i;
            Click("button3");

            // After the highest block (table 102, 20 bytes from 0x514E): header, count, pairs.
            Assert.Equal(1 + 100 * 256, Word(0x5162));
            Assert.Equal(8 + 12 * 4, Word(0x5164));
            Assert.Equal(12, Word(0x5168));
            Assert.Equal(511, Word(0x5168 + 2 + 11 * 4));
            Assert.Equal(10000, Word(0x5168 + 2 + 11 * 4 + 2));
            // Table 100's pointer still leads to an 11-point table.
            Assert.Equal(11, Word(Module(100)));
        }

        [Fact]
        public void ReadValueFillsTheClickedRow()
        {
            var grid = Get<DataGridView>("dataGridView1");
            // Raises the grid's cell mouse click on column 0, row 3, so the form knows which row
            // button4 fills.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, 3, 0, 0,
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });

            Click("button4");

            Assert.Equal(2400, Rows[3].Cells[0].Value);
        }
    }
}
