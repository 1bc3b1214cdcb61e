/*
 * Turns the parameter block received in ECI3.CommBuffer into 16-bit values and copies selected
 * values into the form's combo boxes, check boxes and text boxes, and also releases the form's
 * components on disposal. InitMaskeFromFile first decodes the whole buffer into a local int array,
 * then reads fixed odd positions of that array one after another, so the order of the statements
 * is the order in which the controls change. Combo boxes get an index, check boxes get a checked
 * state, and text boxes get a number divided by 10, by 100 or not at all. Nothing is returned; all
 * results live in the controls, and the decoded array is discarded when the method ends.
 */
namespace Configurator
{
    partial class Form1
    {
        /// <summary>
        /// Fills the controls from the parameter block in ECI3.CommBuffer. Zahl must be at least
        /// 48, because Parameter[95] is read and Parameter holds Zahl * 2 + 1 values. A smaller
        /// Zahl throws IndexOutOfRangeException partway through, after some controls are already
        /// set.
        /// </summary>
        void InitMaskeFromFile(int Zahl)
        {


            // Example: Zahl = 48 gives length = 194 bytes. That is 97 values, Parameter[0] to
            // Parameter[96].
            int length = Zahl * 2 * 2 + 2;
            //der Empfangbuffer ist ein byte-Array
            //hier muss ein integer Array daraus gemacht werden
            int[] Parameter = new int[length / 2];

            // n counts the 16-bit values written into Parameter, while i walks the bytes from
            // offset 2. CommBuffer must hold at least length + 2 bytes, because the last read is
            // at index length + 1.
            int n = 0;
            double x;
            //der empfangs buffer hat ein Startbyte an position 0. Die Programmiereinheit hat das Startbyte nicht
            for (int i = 2; i < length + 2; i++)
            {
                // Each value is built from two bytes with the low byte first. For the bytes 0x2C
                // and 0x01 the value is 44 + 1 * 256 = 300. Because two bytes are combined this
                // way, each value lies between 0 and 65535 and is never negative.
                Parameter[n] = ECI3.CommBuffer[i] + (ECI3.CommBuffer[i + 1] * 256);
                // This extra increment together with the loop's own increment moves i two bytes
                // per pass. Without it the pairs would overlap, the loop would run length times
                // instead of length / 2 times, and n would run past the end of Parameter.
                i ++;
                n ++;
            }

            // Only odd positions of Parameter are read into controls. Any value without a case
            // leaves the control as it was, so an unexpected value keeps the previous selection
            // and does not raise an error. The index set must exist in the combo box's item list,
            // or WinForms throws ArgumentOutOfRangeException.
            switch (Parameter[3])
            {
                // Each assignment that changes a control's value raises that control's change
                // event (SelectedIndexChanged, CheckedChanged or TextChanged). Any handler
                // attached to it therefore runs in the middle of the fill, while later controls
                // still hold their old values.
                case 0:
                    comboBox1.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox1.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox1.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox1.SelectedIndex = 3;
                    break;
                case 4:
                    comboBox1.SelectedIndex = 4;
                    break;
                case 5:
                    comboBox1.SelectedIndex = 5;
                    break;
            }
            switch (Parameter[5])
            {
                // comboBox2 takes the value directly as its index for 0 to 8. A value of 9 or more
                // leaves the previous selection.
                case 0:
                    comboBox2.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox2.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox2.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox2.SelectedIndex = 3;
                    break;
                case 4:
                    comboBox2.SelectedIndex = 4;
                    break;
                case 5:
                    comboBox2.SelectedIndex = 5;
                    break;
                case 6:
                    comboBox2.SelectedIndex = 6;
                    break;
                case 7:
                    comboBox2.SelectedIndex = 7;
                    break;
                case 8:
                    comboBox2.SelectedIndex = 8;
                    break;
            }
            // The cast to double before dividing keeps the fraction, so 235 becomes 23.5 and not
            // 23. Convert.ToString formats with the current culture, so the decimal separator may
            // be a comma, and 230 shows as "23" with no decimal part.
            x = (double)Parameter[7] / 10;
            textBox1.Text = System.Convert.ToString(x);
            x = (double)Parameter[9] / 10;
            textBox2.Text = System.Convert.ToString(x);
            switch (Parameter[11])
            {
                // comboBox4 comes before comboBox3 here, and Parameter[11] feeds comboBox4 while
                // Parameter[13] feeds comboBox3.
                case 0:
                    comboBox4.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox4.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox4.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox4.SelectedIndex = 3;
                    break;
                case 4:
                    comboBox4.SelectedIndex = 4;
                    break;
                case 5:
                    comboBox4.SelectedIndex = 5;
                    break;
            }
            switch (Parameter[13])
            {
                case 0:
                    comboBox3.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox3.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox3.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox3.SelectedIndex = 3;
                    break;
                case 4:
                    comboBox3.SelectedIndex = 4;
                    break;
                case 5:
                    comboBox3.SelectedIndex = 5;
                    break;
                case 6:
                    comboBox3.SelectedIndex = 6;
                    break;
                case 7:
                    comboBox3.SelectedIndex = 7;
                    break;
                case 8:
                    comboBox3.SelectedIndex = 8;
                    break;
            }
            // Parameter[15] goes to textBox4 and Parameter[17] to textBox3, both in tenths, for
            // example 48 shows as "4.8".
            x = (double)Parameter[15] / 10;
            textBox4.Text = System.Convert.ToString(x);
            x = (double)Parameter[17] / 10;
            textBox3.Text = System.Convert.ToString(x);
            switch (Parameter[19])
            {
                // This mapping is not one to one. The value 0 selects index 0, and the values 4 to
                // 11 select index value − 3, so 7 selects index 4. The values 1, 2 and 3 have no
                // case and leave comboBox5 as it was.
                case 0:
                    comboBox5.SelectedIndex = 0;
                    break;
                case 4:
                    comboBox5.SelectedIndex = 1;
                    break;
                case 5:
                    comboBox5.SelectedIndex = 2;
                    break;
                case 6:
                    comboBox5.SelectedIndex = 3;
                    break;
                case 7:
                    comboBox5.SelectedIndex = 4;
                    break;
                case 8:
                    comboBox5.SelectedIndex = 5;
                    break;
                case 9:
                    comboBox5.SelectedIndex = 6;
                    break;
                case 10:
                    comboBox5.SelectedIndex = 7;
                    break;
                case 11:
                    comboBox5.SelectedIndex = 8;
                    break;
            }
            switch (Parameter[21])
            {
                // comboBox6, comboBox7 and comboBox8 use the same mapping as comboBox5, with 0
                // giving index 0 and 4 to 11 giving index value − 3. They read Parameter[21], [23]
                // and [25].
                case 0:
                    comboBox6.SelectedIndex = 0;
                    break;
                case 4:
                    comboBox6.SelectedIndex = 1;
                    break;
                case 5:
                    comboBox6.SelectedIndex = 2;
                    break;
                case 6:
                    comboBox6.SelectedIndex = 3;
                    break;
                case 7:
                    comboBox6.SelectedIndex = 4;
                    break;
                case 8:
                    comboBox6.SelectedIndex = 5;
                    break;
                case 9:
                    comboBox6.SelectedIndex = 6;
                    break;
                case 10:
                    comboBox6.SelectedIndex = 7;
                    break;
                case 11:
                    comboBox6.SelectedIndex = 8;
                    break;
            }
            switch (Parameter[23])
            {
                case 0:
                    comboBox7.SelectedIndex = 0;
                    break;
                case 4:
                    comboBox7.SelectedIndex = 1;
                    break;
                case 5:
                    comboBox7.SelectedIndex = 2;
                    break;
                case 6:
                    comboBox7.SelectedIndex = 3;
                    break;
                case 7:
                    comboBox7.SelectedIndex = 4;
                    break;
                case 8:
                    comboBox7.SelectedIndex = 5;
                    break;
                case 9:
                    comboBox7.SelectedIndex = 6;
                    break;
                case 10:
                    comboBox7.SelectedIndex = 7;
                    break;
                case 11:
                    comboBox7.SelectedIndex = 8;
                    break;
            }
            switch (Parameter[25])
            {
                case 0:
                    comboBox8.SelectedIndex = 0;
                    break;
                case 4:
                    comboBox8.SelectedIndex = 1;
                    break;
                case 5:
                    comboBox8.SelectedIndex = 2;
                    break;
                case 6:
                    comboBox8.SelectedIndex = 3;
                    break;
                case 7:
                    comboBox8.SelectedIndex = 4;
                    break;
                case 8:
                    comboBox8.SelectedIndex = 5;
                    break;
                case 9:
                    comboBox8.SelectedIndex = 6;
                    break;
                case 10:
                    comboBox8.SelectedIndex = 7;
                    break;
                case 11:
                    comboBox8.SelectedIndex = 8;
                    break;
            }
            // Parameter[95] is written to comboBox11 here and again at the end of the method. The
            // later write decides the value the control ends with.
            switch (Parameter[95])
            {
                // Only 0 and 1 are mapped, so comboBox11 needs at least two items. Any other value
                // leaves this first write out.
                case 0:
                    comboBox11.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox11.SelectedIndex = 1;
                    break;
            }
            // Refresh invalidates the form and its child controls and repaints them at once. The
            // controls set so far are therefore drawn before the rest of the method fills the
            // remaining ones.
            Refresh();
            switch (Parameter[27])
            {
                case 0:
                    // A check box is cleared for 0 and ticked for 1. Any other value keeps its
                    // current state, so a value of 2 does not tick it.
                    checkBox6.Checked = false;
                    break;
                case 1:
                    checkBox6.Checked = true;
                    break;
            }
            switch (Parameter[29])
            {
                case 0:
                    comboBox12.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox12.SelectedIndex = 1;
                    break;
            }
            switch (Parameter[31])
            {
                case 0:
                    checkBox7.Checked = false;
                    break;
                case 1:
                    checkBox7.Checked = true;
                    break;
            }
            // These values are stored in hundredths, so 1250 shows as "12.5" and 5 shows as
            // "0.05".
            x = (double)Parameter[33] / 100;
            textBox14.Text = System.Convert.ToString(x);
            x = (double)Parameter[35] / 100;
            textBox16.Text = System.Convert.ToString(x);
            switch (Parameter[37])
            {
                case 0:
                    comboBox14.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox14.SelectedIndex = 1;
                    break;
            }
            // textBox15 and textBox21 return to tenths, so the divisor changes between
            // neighbouring fields. A new field must use the divisor that matches its stored unit.
            x = (double)Parameter[39] / 10;
            textBox15.Text = System.Convert.ToString(x);
            x = (double)Parameter[41] / 10;
            textBox21.Text = System.Convert.ToString(x);
            switch (Parameter[43])
            {
                case 0:
                    comboBox15.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox15.SelectedIndex = 1;
                    break;
            }
            switch (Parameter[45])
            {
                case 0:
                    comboBox19.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox19.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox19.SelectedIndex = 2;
                    // comboBox19 accepts 0 to 2. The neighbouring two-state combo boxes accept
                    // only 0 and 1.
                    break;
            }
            switch (Parameter[47])
            {
                case 0:
                    checkBox8.Checked = false;
                    break;
                case 1:
                    checkBox8.Checked = true;
                    break;
            }
            switch (Parameter[49])
            {
                case 0:
                    checkBox10.Checked = false;
                    break;
                case 1:
                    checkBox10.Checked = true;
                    break;
            }
            // textBox17 and textBox13 are shown unscaled as whole numbers. The double only carries
            // them into Convert.ToString, so 150 shows as "150". textBox18 is stored in tenths.
            x = Parameter[51];
            textBox17.Text = System.Convert.ToString(x);
            x = (double)Parameter[53] / 10;
            textBox18.Text = System.Convert.ToString(x);
            x = Parameter[55];
            textBox13.Text = System.Convert.ToString(x);
            // The check boxes further down follow the same rule, with 0 for cleared, 1 for ticked
            // and anything else left unchanged.
            switch (Parameter[57])
            {
                case 0:
                    checkBox2.Checked = false;
                    break;
                case 1:
                    checkBox2.Checked = true;
                    break;
            }
            // textBox5, textBox7 and textBox9 to textBox11 below are all in hundredths. For
            // example, 300 in Parameter[59] shows as "3".
            x = (double)Parameter[59] / 100;
            textBox5.Text = System.Convert.ToString(x);
            switch (Parameter[61])
            {
                case 0:
                    checkBox5.Checked = false;
                    break;
                case 1:
                    checkBox5.Checked = true;
                    break;
            }
            switch (Parameter[63])
            {
                case 0:
                    comboBox13.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox13.SelectedIndex = 1;
                    break;
            }
            switch (Parameter[65])
            {
                case 0:
                    checkBox3.Checked = false;
                    break;
                case 1:
                    checkBox3.Checked = true;
                    break;
            }
            x = (double)Parameter[67] / 100;
            textBox7.Text = System.Convert.ToString(x);
            switch (Parameter[69])
            {
                case 0:
                    comboBox10.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox10.SelectedIndex = 1;
                    break;
            }
            switch (Parameter[71])
            {
                case 0:
                    comboBox21.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox21.SelectedIndex = 1;
                    break;
            }
            // comboBox9 takes the value directly as its index for 0 to 5, the same way comboBox1
            // does.
            switch (Parameter[73])
            {
                case 0:
                    comboBox9.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox9.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox9.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox9.SelectedIndex = 3;
                    break;
                case 4:
                    comboBox9.SelectedIndex = 4;
                    break;
                case 5:
                    comboBox9.SelectedIndex = 5;
                    break;
            }
            x = (double)Parameter[75] / 100;
            textBox9.Text = System.Convert.ToString(x);
            x = (double)Parameter[77] / 100;
            textBox10.Text = System.Convert.ToString(x);
            x = (double)Parameter[79] / 100;
            textBox11.Text = System.Convert.ToString(x);
            switch (Parameter[81])
            {
                case 0:
                    checkBox9.Checked = false;
                    break;
                case 1:
                    checkBox9.Checked = true;
                    break;
            }
            // textBox20 is in tenths. After it the reads jump from Parameter[83] to Parameter[89],
            // so Parameter[85] and Parameter[87] do not reach any control.
            x = (double)Parameter[83] / 10;
            textBox20.Text = System.Convert.ToString(x);
            switch (Parameter[89])
            {
                case 0:
                    comboBox17.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox17.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox17.SelectedIndex = 2;
                    break;
            }
            switch (Parameter[91])
            {
                case 0:
                    comboBox18.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox18.SelectedIndex = 1;
                    break;
            }
            // textBox19 is in tenths and is the last text box set. With Zahl = 48, Parameter[96]
            // and all even positions are decoded but never shown.
            x = (double)Parameter[93] / 10;
            textBox19.Text = System.Convert.ToString(x);

            // This is the final write to comboBox11 from Parameter[95], after all other controls
            // have been set.
            switch (Parameter[95])
            {
                // This second write happens after every other control, including any change events
                // they raised, has been set. For 0 or 1 it sets comboBox11 again, and for any
                // other value both writes are skipped, so the earlier selection stays.
                case 0:
                    comboBox11.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox11.SelectedIndex = 1;
                    break;
            }

        }

        /// <summary>
        /// Form cleanup. When disposing is true, the call comes through Dispose() rather than a
        /// finalizer, so it can release the managed objects held in components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no container-based components, and the
            // null check avoids a NullReferenceException in that case. When disposing is false,
            // only the base call below runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call must always run, whatever the branch above did, so that the Form base
            // class releases its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
