/*
 * Reads a parameter block from a module through ECI3 into the form's combo boxes, check boxes and
 * text boxes, and rates a pulse value from some of those controls. InitMaske reads a two-byte
 * pointer at ModulAdresse + ParamTable * 2, which gives the block's address. It reads the length
 * word stored there, then the whole block, and copies selected 16-bit words onto controls.
 * Pulsauwertung reads no device data and works only from what the controls hold, so it sees loaded
 * values only when it runs after InitMaske. Its result goes into the Pulswertigkeit field and is
 * shown in label35. ECI_Status is a shared flag that each read step checks and updates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Configurator
{
    public partial class Form1 : Form
    {
        //**************************************
        private void InitMaske()
        {
            int DataAddress = 0;
            int DataLen = 0;

            // When ID_Gefunden is false, nothing is read and every control keeps its current
            // content.
            if (ID_Gefunden)
            {
                // SetCommMode runs before any read. Its result seeds ECI_Status, and each later
                // read runs only while ECI_Status is still true, so a failure at one step skips
                // every read after it.
                ECI_Status = ECI3.SetCommMode();

                // The address is formed as ModulAdresse + ParamTable * 2, so each pointer entry is
                // treated as two bytes wide. Example: ModulAdresse 0x1000 and ParamTable 3 give
                // 0x1006.
                int AdresszeigerAdresse = ModulAdresse + (ParamTable * 2);
                if (ECI_Status) ECI_Status = ECI3.ReadDaten(AdresszeigerAdresse, 2);
                // The pointer is little-endian, with the low byte first. Bytes 0x34 and 0x12 give
                // 0x34 + 0x12 * 0x100 = 0x1234.
                DataAddress = (ECI3.CommBuffer[0] + (ECI3.CommBuffer[1] * 0x100));
                // The block begins with its own length word, so the first two bytes at DataAddress
                // are read on their own to size the full read.
                if (ECI_Status) ECI_Status = ECI3.ReadDaten(DataAddress, 2);
                // The length word is also little-endian, with CommBuffer[1] as the high byte and
                // CommBuffer[0] as the low byte.
                DataLen = (ECI3.CommBuffer[1] * 0x100);
                DataLen = DataLen + ECI3.CommBuffer[0];

                // The controls are only filled when the pointer, the length and the block were all
                // read. When a read fails, every control keeps its previous content.
                if (ECI_Status)
                {
                    // The read covers DataLen * 4 bytes plus the two-byte length word in front of
                    // them. Example: DataLen 48 gives 48 * 2 * 2 + 2 = 194 bytes.
                    int SendLen = (DataLen * 2 * 2) + 2;
                    ECI_Status = ECI3.ReadDaten(DataAddress, SendLen);
                    // On a failed block read the method returns before any control is touched.
                    if (!ECI_Status) return;

                    // The array holds SendLen / 2 = DataLen * 2 + 1 words. With DataLen 48 that is
                    // 97 entries, indices 0 to 96. The highest index read below is 95, so a block
                    // with DataLen below 48 makes the indexing throw.
                    int[] Parameter = new int[SendLen / 2];
                    int p = 0;

                    // n starts at 2 to skip the length word. n advances by two per pass, once in
                    // the loop header and once in the body, so Parameter[p] is the little-endian
                    // word at byte offset 2 + 2p. The loop runs SendLen / 2 times, which fills the
                    // array exactly.
                    for (int n = 2; n < SendLen + 2; n++)
                    {
                        Parameter[p] = (ECI3.CommBuffer[n] + (ECI3.CommBuffer[n + 1] << 8));
                        n++;
                        p++;
                    }

                    // Only odd entries from 3 to 95 are used. For every combo box and check box
                    // below, a raw value with no matching case leaves that control as it was.
                    switch (Parameter[3])
                    {
                        case 0: comboBox1.SelectedIndex = 0; break;
                        case 1: comboBox1.SelectedIndex = 1; break;
                        case 2: comboBox1.SelectedIndex = 2; break;
                        case 3: comboBox1.SelectedIndex = 3; break;
                        case 4: comboBox1.SelectedIndex = 4; break;
                        case 5: comboBox1.SelectedIndex = 5; break;
                        default: break;
                    }

                    switch (Parameter[5])
                    {
                        case 0: comboBox2.SelectedIndex = 0; break;
                        case 1: comboBox2.SelectedIndex = 1; break;
                        case 2: comboBox2.SelectedIndex = 2; break;
                        case 3: comboBox2.SelectedIndex = 3; break;
                        case 4: comboBox2.SelectedIndex = 4; break;
                        case 5: comboBox2.SelectedIndex = 5; break;
                        case 6: comboBox2.SelectedIndex = 6; break;
                        case 7: comboBox2.SelectedIndex = 7; break;
                        case 8: comboBox2.SelectedIndex = 8; break;
                        default: break;
                    }

                    double Wert = Parameter[7];
                    Wert /= 10;
                    textBox1.Text = Convert.ToString(Wert);

                    Wert = Parameter[9];
                    Wert /= 10;
                    textBox2.Text = Convert.ToString(Wert);

                    switch (Parameter[11])
                    {
                        case 0: comboBox4.SelectedIndex = 0; break;
                        case 1: comboBox4.SelectedIndex = 1; break;
                        case 2: comboBox4.SelectedIndex = 2; break;
                        case 3: comboBox4.SelectedIndex = 3; break;
                        case 4: comboBox4.SelectedIndex = 4; break;
                        case 5: comboBox4.SelectedIndex = 5; break;
                        default: break;
                    }

                    switch (Parameter[13])
                    {
                        case 0: comboBox3.SelectedIndex = 0; break;
                        case 1: comboBox3.SelectedIndex = 1; break;
                        case 2: comboBox3.SelectedIndex = 2; break;
                        case 3: comboBox3.SelectedIndex = 3; break;
                        case 4: comboBox3.SelectedIndex = 4; break;
                        case 5: comboBox3.SelectedIndex = 5; break;
                        case 6: comboBox3.SelectedIndex = 6; break;
                        case 7: comboBox3.SelectedIndex = 7; break;
                        case 8: comboBox3.SelectedIndex = 8; break;
                        default: break;
                    }

                    Wert = Parameter[15];
                    Wert /= 10;
                    textBox4.Text = Convert.ToString(Wert);

                    Wert = Parameter[17];
                    Wert /= 10;
                    textBox3.Text = Convert.ToString(Wert);


                    // Raw 0 selects index 0, and raw 4 to 11 select index value minus 3 (raw 7
                    // selects index 4). Raw 1 to 3 have no case and leave the selection unchanged.
                    // comboBox6, comboBox7 and comboBox8 below use the same mapping.
                    switch (Parameter[19])
                    {
                        case 0: comboBox5.SelectedIndex = 0; break;
                        case 4: comboBox5.SelectedIndex = 1; break;
                        case 5: comboBox5.SelectedIndex = 2; break;
                        case 6: comboBox5.SelectedIndex = 3; break;
                        case 7: comboBox5.SelectedIndex = 4; break;
                        case 8: comboBox5.SelectedIndex = 5; break;
                        case 9: comboBox5.SelectedIndex = 6; break;
                        case 10: comboBox5.SelectedIndex = 7; break;
                        case 11: comboBox5.SelectedIndex = 8; break;
                        default: break;
                    }

                    switch (Parameter[21])
                    {
                        case 0: comboBox6.SelectedIndex = 0; break;
                        case 4: comboBox6.SelectedIndex = 1; break;
                        case 5: comboBox6.SelectedIndex = 2; break;
                        case 6: comboBox6.SelectedIndex = 3; break;
                        case 7: comboBox6.SelectedIndex = 4; break;
                        case 8: comboBox6.SelectedIndex = 5; break;
                        case 9: comboBox6.SelectedIndex = 6; break;
                        case 10: comboBox6.SelectedIndex = 7; break;
                        case 11: comboBox6.SelectedIndex = 8; break;
                        default: break;
                    }

                    switch (Parameter[23])
                    {
                        case 0: comboBox7.SelectedIndex = 0; break;
                        case 4: comboBox7.SelectedIndex = 1; break;
                        case 5: comboBox7.SelectedIndex = 2; break;
                        case 6: comboBox7.SelectedIndex = 3; break;
                        case 7: comboBox7.SelectedIndex = 4; break;
                        case 8: comboBox7.SelectedIndex = 5; break;
                        case 9: comboBox7.SelectedIndex = 6; break;
                        case 10: comboBox7.SelectedIndex = 7; break;
                        case 11: comboBox7.SelectedIndex = 8; break;
                        default: break;
                    }

                    switch (Parameter[25])
                    {
                        case 0: comboBox8.SelectedIndex = 0; break;
                        case 4: comboBox8.SelectedIndex = 1; break;
                        case 5: comboBox8.SelectedIndex = 2; break;
                        case 6: comboBox8.SelectedIndex = 3; break;
                        case 7: comboBox8.SelectedIndex = 4; break;
                        case 8: comboBox8.SelectedIndex = 5; break;
                        case 9: comboBox8.SelectedIndex = 6; break;
                        case 10: comboBox8.SelectedIndex = 7; break;
                        case 11: comboBox8.SelectedIndex = 8; break;
                        default: break;
                    }

                    // Refresh repaints the form at this point, after the first group of controls
                    // has been set and before the rest.
                    Refresh();

                    // Parameter[95] is applied to comboBox11 here and again at the end of the
                    // block. Both switches read the same value, so both give the same selection.
                    switch (Parameter[95])
                    {
                        case 0: comboBox11.SelectedIndex = 0; break;
                        case 1: comboBox11.SelectedIndex = 1; break;
                        default: break;
                    }
                    // For check boxes, raw 0 clears and raw 1 sets the box; any other value leaves
                    // it unchanged.
                    switch (Parameter[27])
                    {
                        case 0: checkBox6.Checked = false; break;
                        case 1: checkBox6.Checked = true; break;
                        default: break;
                    }
                    switch (Parameter[29])
                    {
                        case 0: comboBox12.SelectedIndex = 0; break;
                        case 1: comboBox12.SelectedIndex = 1; break;
                        default: break;
                    }
                    switch (Parameter[31])
                    {
                        case 0: checkBox7.Checked = false; break;
                        case 1: checkBox7.Checked = true; break;
                        default: break;
                    }

                    // Dividing by 100 shows two decimal places; a raw 1250 appears as 12.5.
                    Wert = Parameter[33];
                    Wert /= 100;
                    textBox14.Text = Convert.ToString(Wert);

                    Wert = Parameter[35];
                    Wert /= 100;
                    textBox16.Text = Convert.ToString(Wert);

                    switch (Parameter[37])
                    {
                        case 0: comboBox14.SelectedIndex = 0; break;
                        case 1: comboBox14.SelectedIndex = 1; break;
                        default: break;
                    }

                    Wert = Parameter[39];
                    Wert /= 10;
                    textBox15.Text = Convert.ToString(Wert);

                    Wert = Parameter[41];
                    Wert /= 10;
                    textBox21.Text = Convert.ToString(Wert);

                    switch (Parameter[43])
                    {
                        case 0: comboBox15.SelectedIndex = 0; break;
                        case 1: comboBox15.SelectedIndex = 1; break;
                        default: break;
                    }
                    switch (Parameter[45])
                    {
                        case 0: comboBox19.SelectedIndex = 0; break;
                        case 1: comboBox19.SelectedIndex = 1; break;
                        case 2: comboBox19.SelectedIndex = 2; break;
                        default: break;
                    }
                    switch (Parameter[47])
                    {
                        case 0: checkBox8.Checked = false; break;
                        case 1: checkBox8.Checked = true; break;
                        default: break;
                    }
                    switch (Parameter[49])
                    {
                        case 0: checkBox10.Checked = false; break;
                        case 1: checkBox10.Checked = true; break;
                        default: break;
                    }

                    // Parameter[51] and Parameter[55] are shown unscaled, so a raw 300 appears as
                    // 300.
                    Wert = Parameter[51];
                    textBox17.Text = Convert.ToString(Wert);

                    Wert = Parameter[53];
                    Wert /= 10;
                    textBox18.Text = Convert.ToString(Wert);

                    Wert = Parameter[55];
                    textBox13.Text = Convert.ToString(Wert);

                    switch (Parameter[57])
                    {
                        case 0: checkBox2.Checked = false; break;
                        case 1: checkBox2.Checked = true; break;
                        default: break;
                    }

                    Wert = Parameter[59];
                    Wert /= 100;
                    textBox5.Text = Convert.ToString(Wert);

                    switch (Parameter[61])
                    {
                        case 0: checkBox5.Checked = false; break;
                        case 1: checkBox5.Checked = true; break;
                        default: break;
                    }
                    switch (Parameter[63])
                    {
                        case 0: comboBox13.SelectedIndex = 0; break;
                        case 1: comboBox13.SelectedIndex = 1; break;
                        default: break;
                    }
                    switch (Parameter[65])
                    {
                        case 0: checkBox3.Checked = false; break;
                        case 1: checkBox3.Checked = true; break;
                        default: break;
                    }

                    Wert = Parameter[67];
                    Wert /= 100;
                    textBox7.Text = Convert.ToString(Wert);

                    switch (Parameter[69])
                    {
                        case 0: comboBox10.SelectedIndex = 0; break;
                        case 1: comboBox10.SelectedIndex = 1; break;
                        default: break;
                    }
                    switch (Parameter[71])
                    {
                        case 0: comboBox21.SelectedIndex = 0; break;
                        case 1: comboBox21.SelectedIndex = 1; break;
                        default: break;
                    }
                    switch (Parameter[73])
                    {
                        case 0: comboBox9.SelectedIndex = 0; break;
                        case 1: comboBox9.SelectedIndex = 1; break;
                        case 2: comboBox9.SelectedIndex = 2; break;
                        case 3: comboBox9.SelectedIndex = 3; break;
                        case 4: comboBox9.SelectedIndex = 4; break;
                        case 5: comboBox9.SelectedIndex = 5; break;
                        default: break;
                    }

                    Wert = Parameter[75];
                    Wert /= 100;
                    textBox9.Text = Convert.ToString(Wert);

                    Wert = Parameter[77];
                    Wert /= 100;
                    textBox10.Text = Convert.ToString(Wert);

                    Wert = Parameter[79];
                    Wert /= 100;
                    textBox11.Text = Convert.ToString(Wert);

                    switch (Parameter[81])
                    {
                        case 0: checkBox9.Checked = false; break;
                        case 1: checkBox9.Checked = true; break;
                        default: break;
                    }

                    Wert = Parameter[83];
                    Wert /= 10;
                    textBox20.Text = Convert.ToString(Wert);

                    // Parameter[85] and Parameter[87] are not read into any control.
                    switch (Parameter[89])
                    {
                        case 0: comboBox17.SelectedIndex = 0; break;
                        case 1: comboBox17.SelectedIndex = 1; break;
                        case 2: comboBox17.SelectedIndex = 2; break;
                        default: break;
                    }
                    switch (Parameter[91])
                    {
                        case 0: comboBox18.SelectedIndex = 0; break;
                        case 1: comboBox18.SelectedIndex = 1; break;
                        default: break;
                    }

                    Wert = Parameter[93];
                    Wert /= 10;
                    textBox19.Text = Convert.ToString(Wert);


                    switch (Parameter[95])
                    {
                        case 0: comboBox11.SelectedIndex = 0; break;
                        case 1: comboBox11.SelectedIndex = 1; break;
                        default: break;
                    }
                }
            }
        }


        //**************************************
        private void Pulsauwertung()
        {
            // Both stay 0 when their combo box has no matching selection. A zero Geschwindigkeit
            // gives a pulse value of 0 at the end.
            double Puls = 0, Geschwindigkeit = 0;

            switch (comboBox17.SelectedIndex)
            {
                case 0: Puls = 1000000 * Convert.ToDouble(textBox19.Text); break;
                case 1: Puls = 1000 * Convert.ToDouble(textBox19.Text); break;
                case 2: Puls = 1 * Convert.ToDouble(textBox19.Text); break;
                default: break;
            }


            // comboBox21 picks the input. Index 0 uses textBox2 with comboBox1 and comboBox2.
            // Index 1 uses textBox3 with comboBox4 and comboBox3. Any other index leaves
            // Geschwindigkeit at 0.
            switch (comboBox21.SelectedIndex)
            {
                //Strecke
                case 0:
                    Convert.ToDouble(textBox2.Text);

                    // With comboBox1 at index 1, textBox2 is multiplied by a fixed factor. Each
                    // factor is 1000000, 1000 or 1 divided by 1, 60 or 3600; for example, 16.67 is
                    // 1000 / 60. comboBox2 index 8, which InitMaske can select, has no case here
                    // and leaves the speed at 0.
                    if (comboBox1.SelectedIndex == 1)
                    {
                        switch (comboBox2.SelectedIndex)
                        {
                            case 0: Geschwindigkeit = 1000000 * Convert.ToDouble(textBox2.Text); break;
                            case 1: Geschwindigkeit = 16.66666666666666667 * Convert.ToDouble(textBox2.Text); break;
                            case 2: Geschwindigkeit = 1000 * Convert.ToDouble(textBox2.Text); break;
                            case 3: Geschwindigkeit = 0.277777777777777778 * Convert.ToDouble(textBox2.Text); break;
                            case 4: Geschwindigkeit = 1 * Convert.ToDouble(textBox2.Text); break;
                            case 5: Geschwindigkeit = 0.0166666666666666667 * Convert.ToDouble(textBox2.Text); break;
                            case 6: Geschwindigkeit = 16666.6666666666667 * Convert.ToDouble(textBox2.Text); break;
                            case 7: Geschwindigkeit = 277.777777777777778 * Convert.ToDouble(textBox2.Text); break;
                            default: break;
                        }
                    }

                    // With comboBox1 at index 2, the speed is a constant times textBox20 squared
                    // times textBox2, divided by 1000. Example for case 0: textBox20 "2" and
                    // textBox2 "10" give 78.54 * 4 * 10 / 1000 ≈ 3.14. comboBox1 at index 0 or 3
                    // to 5 matches neither branch and leaves the speed at 0.
                    if (comboBox1.SelectedIndex == 2)
                    {
                        switch (comboBox2.SelectedIndex)
                        {
                            case 0: Geschwindigkeit = (Math.PI * 5 * 5) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox2.Text) / 1000; break;
                            case 1: Geschwindigkeit = (Math.PI * 2.5) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox2.Text) / 1000; break;
                            case 2: Geschwindigkeit = ((Math.PI / 60) * 2.5) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox2.Text) / 1000; break;
                            case 3: Geschwindigkeit = ((Math.PI / 60) * 25) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox2.Text) / 1000; break;
                            default: break;
                        }
                    }
                    break;

                //Drehzahl
                case 1:
                    Convert.ToDouble(textBox3.Text);


                    // Uses the same factor table as the index-0 path, applied to textBox3 and
                    // selected by comboBox3.
                    if (comboBox4.SelectedIndex == 1)
                    {
                        switch (comboBox3.SelectedIndex)
                        {
                            case 0: Geschwindigkeit = 1000000 * Convert.ToDouble(textBox3.Text); break;
                            case 1: Geschwindigkeit = 16.66666666666666667 * Convert.ToDouble(textBox3.Text); break;
                            case 2: Geschwindigkeit = 1000 * Convert.ToDouble(textBox3.Text); break;
                            case 3: Geschwindigkeit = 0.277777777777777778 * Convert.ToDouble(textBox3.Text); break;
                            case 4: Geschwindigkeit = 1 * Convert.ToDouble(textBox3.Text); break;
                            case 5: Geschwindigkeit = 0.0166666666666666667 * Convert.ToDouble(textBox3.Text); break;
                            case 6: Geschwindigkeit = 16666.6666666666667 * Convert.ToDouble(textBox3.Text); break;
                            case 7: Geschwindigkeit = 277.777777777777778 * Convert.ToDouble(textBox3.Text); break;
                            default: break;
                        }
                    }
                    // Uses the same squared-textBox20 formula as the index-0 path, with textBox3
                    // as the multiplier. comboBox3 indices 4 to 8 have no case here.
                    if (comboBox4.SelectedIndex == 2)
                    {
                        switch (comboBox3.SelectedIndex)
                        {
                            case 0: Geschwindigkeit = (Math.PI * 5 * 5) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox3.Text) / 1000; break;
                            case 1: Geschwindigkeit = (Math.PI * 2.5) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox3.Text) / 1000; break;
                            case 2: Geschwindigkeit = ((Math.PI / 60) * 2.5) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox3.Text) / 1000; break;
                            case 3: Geschwindigkeit = ((Math.PI / 60) * 25) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox20.Text) * Convert.ToDouble(textBox3.Text) / 1000; break;
                            default: break;
                        }
                    }
                    break;
                default: break;
            }

            // When the speed works out to zero, Pulswertigkeit is 0, which the check below shows
            // as an error. The guard keeps the division from yielding infinity. Example: Puls 1
            // and Geschwindigkeit 10 give 1 * 1000000 / 10 = 100000.
            Pulswertigkeit = 0;
            if (Geschwindigkeit != 0) Pulswertigkeit = ((Puls * 10000 * 100) / (Geschwindigkeit));

            // Only values from 20000 up to UInt32.MaxValue (4294967295) are accepted, so zero and
            // negative results also show "Error". Example: Puls 1 and speed 100 give 10000, which
            // shows Error. Puls 2.5 and speed 50 give 2.5 * 1000000 / 50 = 50000, which shows O.k.
            if ((Pulswertigkeit < 20000) || (Pulswertigkeit > UInt32.MaxValue))
            {
                label35.Text = "Error";
                label35.ForeColor = Color.Red;
            }
            else
            {
                label35.Text = "O.k.";
                label35.ForeColor = Color.Green;
            }
        }
    }
}
