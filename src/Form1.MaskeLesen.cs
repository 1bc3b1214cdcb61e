/*
 * Writes the form's current settings into ECI3.CommBuffer as a fixed 194-byte frame, low byte
 * first. The frame starts with the 16-bit argument y. Then come 48 four-byte records, each a
 * 16-bit tag numbered 1 to 48 and a 16-bit value taken from one control, ID_Nr or Pulswertigkeit.
 * Combo boxes give their SelectedIndex, check boxes give 0 or 1, and text boxes give a parsed
 * number scaled by 1, 10 or 100. The method only fills the buffer and returns nothing, and because
 * k is local each call rewrites the frame from offset 0.
 */
using System;
using System.Windows.Forms;

namespace Configurator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// y is written before every tag, low byte then high byte, so y = 300 gives 44 then 1.
        /// CommBuffer must hold at least 194 bytes, or the last writes throw
        /// IndexOutOfRangeException.
        /// </summary>
        void MaskeLesen(int y)
        {
            // k is the running write offset, and each record advances it by exactly four. Tag n
            // therefore starts at offset 2 + 4(n - 1) and its value at 4 + 4(n - 1), so tag 1 is
            // at 2 and its value at 4.
            Int32 k = 0;
            // Each 16-bit value is split as value & 0xff, then (value / 256) & 0xff, since / binds
            // tighter than &. Only the low 16 bits are kept, so 70000 would give 0x70 then 0x11.
            ECI3.CommBuffer[k++] = Convert.ToByte(y & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte((y / 256) & 0xff);
            // Tag words always have a zero high byte because every tag here is below 256.
            ECI3.CommBuffer[k++] = Convert.ToByte(1);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // ID_Nr fills the value slot of tag 1.
            ECI3.CommBuffer[k++] = Convert.ToByte(ID_Nr & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte((ID_Nr / 256) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(2);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // SelectedIndex is sent as the low byte with a zero high byte. With nothing selected
            // it is -1, which & 0xff turns into 255.
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox1.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(3);
            ECI3.CommBuffer[k++] = Convert.ToByte(0x00);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox2.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(4);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox1.Text) * 10) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox1.Text) * 10) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(5);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox2.Text) * 10) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox2.Text) * 10) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(6);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox4.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(7);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox3.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(8);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox4.Text) * 10) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox4.Text) * 10) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(9);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox3.Text) * 10) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox3.Text) * 10) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(10);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tags 10 to 13 remap the index: 0 stays 0 and any other index n is sent as n + 3. So
            // index 1 becomes 4, index 2 becomes 5, and -1 with no selection becomes 2.
            int b1 = comboBox5.SelectedIndex;
            // The two tests are complementary, so exactly one byte is written and the record stays
            // four bytes long.
            if (b1 == 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1);
            if (b1 != 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1 + 3);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(11);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // b1 is reused for tags 11, 12 and 13, with the same remapping as tag 10.
            b1 = comboBox6.SelectedIndex;
            if (b1 == 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1);
            if (b1 != 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1 + 3);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(12);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            b1 = comboBox7.SelectedIndex;
            if (b1 == 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1);
            if (b1 != 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1 + 3);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(13);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            b1 = comboBox8.SelectedIndex;
            if (b1 == 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1);
            if (b1 != 0)
                ECI3.CommBuffer[k++] = Convert.ToByte(b1 + 3);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(14);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Convert.ToByte(bool) gives 1 when the box is checked and 0 when it is not.
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox6.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(15);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox12.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(16);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox7.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(17);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Convert.ToInt32(string) accepts only whole numbers, so "1.5" throws FormatException
            // here, unlike the decimal text boxes above. "3" becomes 300 and is sent as 44 then 1.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox14.Text) * 100 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox14.Text) * 100 / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(18);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox16.Text) * 100 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox16.Text) * 100 / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(19);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox14.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(20);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tags 20, 21 and 27 multiply whole-number text by 10, so "7" goes out as 70 then 0.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox15.Text) * 10 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox15.Text) * 10 / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(21);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox21.Text) * 10 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox21.Text) * 10 / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(22);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox15.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(23);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox19.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(24);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox8.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(25);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox10.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(26);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tag 26 and tag 28 (textBox13) send their whole-number text unscaled, so "1000" gives
            // 232 then 3.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox17.Text) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox17.Text) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(27);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox18.Text) * 10 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox18.Text) * 10 / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(28);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox13.Text) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox13.Text) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(29);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Check box records (tags 14, 16, 24, 25, 29, 31, 33 and 41) all use the same 0 or 1
            // encoding.
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox2.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(30);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tags 30 and 34 scale whole-number text by 100, the same as tags 17 and 18.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox5.Text) * 100 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox5.Text) * 100 / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(31);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox5.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(32);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox13.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(33);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox3.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(34);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox7.Text) * 100 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(textBox7.Text) * 100 / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(35);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox10.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(36);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox21.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(37);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox9.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(38);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tags 38 to 40 scale decimal text by 100, so two decimal places survive: "1.25" is
            // sent as 125 then 0.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox9.Text) * 100) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox9.Text) * 100) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(39);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox10.Text) * 100) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox10.Text) * 100) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(40);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox11.Text) * 100) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox11.Text) * 100) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(41);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(checkBox9.Checked);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(42);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tag 42 uses one-decimal scaling like tags 4 and 5, so "0.5" gives 5.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox20.Text) * 10) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox20.Text) * 10) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(43);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Pulswertigkeit is spread over two tags: tag 43 carries bits 0 to 15 and tag 44
            // carries bits 16 to 31, each low byte first. For 100000 (0x186A0), tag 43 gets 0xA0
            // then 0x86, and tag 44 gets 1 then 0.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt64(Pulswertigkeit) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt64(Pulswertigkeit) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(44);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // The upper half is the value's upper 16 bits; 70000 and 100000 both give 1.
            ECI3.CommBuffer[k++] = Convert.ToByte((Convert.ToInt64(Pulswertigkeit) >> 16) & 0xff);
            // The second byte of tag 44 holds bits 24 to 31, which are nonzero only from 16777216
            // upward.
            ECI3.CommBuffer[k++] = Convert.ToByte((Convert.ToInt64(Pulswertigkeit) >> 16) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(45);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tags 45, 46 and 48 are plain combo-box indexes, sent with a zero high byte.
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox17.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(46);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox18.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            ECI3.CommBuffer[k++] = Convert.ToByte(47);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tag 47 uses the same one-decimal scaling as tag 4.
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox19.Text) * 10) & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(Convert.ToInt32(Convert.ToDouble(textBox19.Text) * 10) / 256 & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(48);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
            // Tag 48 is the last record, so k ends at 194, which is the length of the frame.
            ECI3.CommBuffer[k++] = Convert.ToByte(comboBox11.SelectedIndex & 0xff);
            ECI3.CommBuffer[k++] = Convert.ToByte(0);
        }
    }
}
