using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Configurator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Layout stays suspended until every control is added, then runs once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            groupBox1 = new GroupBox();
            label18 = new Label();
            textBox11 = new TextBox();
            label17 = new Label();
            label16 = new Label();
            textBox10 = new TextBox();
            comboBox9 = new ComboBox();
            label15 = new Label();
            label14 = new Label();
            textBox9 = new TextBox();
            label13 = new Label();
            tabControl2 = new TabControl();
            tabPage5 = new TabPage();
            label47 = new Label();
            label19 = new Label();
            comboBox2 = new ComboBox();
            label2 = new Label();
            textBox2 = new TextBox();
            textBox1 = new TextBox();
            label1 = new Label();
            comboBox1 = new ComboBox();
            tabPage6 = new TabPage();
            label49 = new Label();
            label48 = new Label();
            comboBox3 = new ComboBox();
            label3 = new Label();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            label4 = new Label();
            comboBox4 = new ComboBox();
            groupBox8 = new GroupBox();
            checkBox9 = new CheckBox();
            label36 = new Label();
            label35 = new Label();
            comboBox18 = new ComboBox();
            textBox20 = new TextBox();
            label34 = new Label();
            label33 = new Label();
            comboBox17 = new ComboBox();
            textBox19 = new TextBox();
            groupBox5 = new GroupBox();
            comboBox21 = new ComboBox();
            comboBox19 = new ComboBox();
            groupBox7 = new GroupBox();
            checkBox10 = new CheckBox();
            label32 = new Label();
            textBox18 = new TextBox();
            label31 = new Label();
            label30 = new Label();
            textBox17 = new TextBox();
            label29 = new Label();
            checkBox8 = new CheckBox();
            groupBox6 = new GroupBox();
            label52 = new Label();
            button22 = new Button();
            textBox29 = new TextBox();
            label39 = new Label();
            textBox21 = new TextBox();
            label38 = new Label();
            comboBox15 = new ComboBox();
            label28 = new Label();
            label27 = new Label();
            textBox16 = new TextBox();
            label26 = new Label();
            label25 = new Label();
            label24 = new Label();
            textBox15 = new TextBox();
            label23 = new Label();
            label22 = new Label();
            textBox14 = new TextBox();
            comboBox14 = new ComboBox();
            checkBox7 = new CheckBox();
            groupBox4 = new GroupBox();
            checkBox6 = new CheckBox();
            comboBox12 = new ComboBox();
            comboBox11 = new ComboBox();
            label21 = new Label();
            comboBox10 = new ComboBox();
            groupBox3 = new GroupBox();
            label51 = new Label();
            comboBox13 = new ComboBox();
            textBox13 = new TextBox();
            label20 = new Label();
            checkBox5 = new CheckBox();
            label12 = new Label();
            textBox8 = new TextBox();
            label11 = new Label();
            textBox7 = new TextBox();
            checkBox3 = new CheckBox();
            label10 = new Label();
            label9 = new Label();
            textBox6 = new TextBox();
            textBox5 = new TextBox();
            checkBox2 = new CheckBox();
            groupBox2 = new GroupBox();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            comboBox8 = new ComboBox();
            comboBox7 = new ComboBox();
            comboBox6 = new ComboBox();
            comboBox5 = new ComboBox();
            label5 = new Label();
            tabPage2 = new TabPage();
            button11 = new Button();
            button2 = new Button();
            textBox22 = new TextBox();
            label40 = new Label();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            tabPage3 = new TabPage();
            comboBox16 = new ComboBox();
            button4 = new Button();
            textBox23 = new TextBox();
            label41 = new Label();
            button3 = new Button();
            button5 = new Button();
            button6 = new Button();
            textBox24 = new TextBox();
            label42 = new Label();
            textBox25 = new TextBox();
            label43 = new Label();
            textBox26 = new TextBox();
            label44 = new Label();
            label45 = new Label();
            textBox27 = new TextBox();
            dataGridView1 = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            tabPage4 = new TabPage();
            button8 = new Button();
            button7 = new Button();
            textBox28 = new TextBox();
            label46 = new Label();
            tabPage7 = new TabPage();
            textBox12 = new TextBox();
            label50 = new Label();
            button15 = new Button();
            button14 = new Button();
            label37 = new Label();
            button1 = new Button();
            button9 = new Button();
            button10 = new Button();
            button12 = new Button();
            button13 = new Button();
            openFileDialog1 = new OpenFileDialog();
            toolTip1 = new ToolTip(components);
            button16 = new Button();
            openFileDialog2 = new OpenFileDialog();
            saveFileDialog1 = new SaveFileDialog();
            button17 = new Button();
            groupBox9 = new GroupBox();
            radioButton10 = new RadioButton();
            button19 = new Button();
            button18 = new Button();
            radioButton9 = new RadioButton();
            radioButton8 = new RadioButton();
            radioButton7 = new RadioButton();
            radioButton6 = new RadioButton();
            radioButton5 = new RadioButton();
            radioButton4 = new RadioButton();
            radioButton3 = new RadioButton();
            groupBox10 = new GroupBox();
            button21 = new Button();
            button20 = new Button();
            openFileDialog3 = new OpenFileDialog();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox1.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            tabPage4.SuspendLayout();
            tabPage7.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox10.SuspendLayout();
            this.SuspendLayout();
            // tabControl1
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Location = new Point(12, 12);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(570, 651);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            // tabPage1
            tabPage1.BackColor = Color.OldLace;
            tabPage1.BorderStyle = BorderStyle.Fixed3D;
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Controls.Add(tabControl2);
            tabPage1.Controls.Add(groupBox8);
            tabPage1.Controls.Add(groupBox5);
            tabPage1.Controls.Add(groupBox7);
            tabPage1.Controls.Add(groupBox6);
            tabPage1.Controls.Add(groupBox4);
            tabPage1.Controls.Add(groupBox3);
            tabPage1.Controls.Add(groupBox2);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(562, 625);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Parameters";
            tabPage1.Click += new EventHandler(tabPage1_Click);
            // groupBox1
            groupBox1.BackColor = Color.Wheat;
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(textBox11);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(textBox10);
            groupBox1.Controls.Add(comboBox9);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(textBox9);
            groupBox1.Controls.Add(label13);
            groupBox1.Location = new Point(14, 430);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(253, 179);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Primary Sensor";
            // label18
            label18.AutoSize = true;
            label18.Location = new Point(171, 123);
            label18.Name = "label18";
            label18.Size = new Size(14, 13);
            label18.TabIndex = 10;
            label18.Text = "V";
            // textBox11
            textBox11.Location = new Point(111, 120);
            textBox11.Name = "textBox11";
            textBox11.Size = new Size(53, 20);
            textBox11.TabIndex = 9;
            textBox11.Enter += new EventHandler(textBox11_Enter);
            // label17
            label17.AutoSize = true;
            label17.Location = new Point(17, 123);
            label17.Name = "label17";
            label17.Size = new Size(90, 13);
            label17.TabIndex = 8;
            label17.Text = "Level Comp. Lo =";
            // label16
            label16.AutoSize = true;
            label16.Location = new Point(171, 97);
            label16.Name = "label16";
            label16.Size = new Size(14, 13);
            label16.TabIndex = 7;
            label16.Text = "V";
            // textBox10
            textBox10.Location = new Point(111, 94);
            textBox10.Name = "textBox10";
            textBox10.Size = new Size(53, 20);
            textBox10.TabIndex = 6;
            // comboBox9
            comboBox9.FormattingEnabled = true;
            comboBox9.Items.AddRange(new object[] {
            "KMI17-4",
            "TLE4941plusC"});
            comboBox9.Location = new Point(20, 24);
            comboBox9.Name = "comboBox9";
            comboBox9.Size = new Size(121, 21);
            comboBox9.TabIndex = 4;
            comboBox9.Text = "default";
            comboBox9.SelectedIndexChanged += new EventHandler(comboBox9_SelectedIndexChanged);
            // label15
            label15.AutoSize = true;
            label15.Location = new Point(17, 97);
            label15.Name = "label15";
            label15.Size = new Size(88, 13);
            label15.TabIndex = 3;
            label15.Text = "Level Copm. Hi =";
            // label14
            label14.AutoSize = true;
            label14.Location = new Point(171, 71);
            label14.Name = "label14";
            label14.Size = new Size(14, 13);
            label14.TabIndex = 2;
            label14.Text = "V";
            // textBox9
            textBox9.Location = new Point(111, 68);
            textBox9.Name = "textBox9";
            textBox9.Size = new Size(53, 20);
            textBox9.TabIndex = 1;
            // label13
            label13.AutoSize = true;
            label13.Location = new Point(17, 71);
            label13.Name = "label13";
            label13.Size = new Size(35, 13);
            label13.TabIndex = 0;
            label13.Text = "Vcc =";
            // tabControl2
            tabControl2.Controls.Add(tabPage5);
            tabControl2.Controls.Add(tabPage6);
            tabControl2.Location = new Point(14, 20);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(253, 119);
            tabControl2.TabIndex = 8;
            tabControl2.SelectedIndexChanged += new EventHandler(tabControl2_SelectedIndexChanged);
            // tabPage5
            tabPage5.BackColor = Color.Wheat;
            tabPage5.Controls.Add(label47);
            tabPage5.Controls.Add(label19);
            tabPage5.Controls.Add(comboBox2);
            tabPage5.Controls.Add(label2);
            tabPage5.Controls.Add(textBox2);
            tabPage5.Controls.Add(textBox1);
            tabPage5.Controls.Add(label1);
            tabPage5.Controls.Add(comboBox1);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(245, 93);
            tabPage5.TabIndex = 0;
            tabPage5.Text = "Value0 input";
            // label47
            label47.AutoSize = true;
            label47.Location = new Point(80, 72);
            label47.Name = "label47";
            label47.Size = new Size(33, 13);
            label47.TabIndex = 7;
            label47.Text = "100%";
            // label19
            label19.AutoSize = true;
            label19.Location = new Point(13, 72);
            label19.Name = "label19";
            label19.Size = new Size(21, 13);
            label19.TabIndex = 6;
            label19.Text = "0%";
            // comboBox2
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(142, 44);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(66, 21);
            comboBox2.TabIndex = 5;
            comboBox2.SelectedIndexChanged += new EventHandler(comboBox2_SelectedIndexChanged);
            comboBox2.TextChanged += new EventHandler(comboBox2_TextChanged);
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(56, 56);
            label2.Name = "label2";
            label2.Size = new Size(16, 13);
            label2.TabIndex = 4;
            label2.Text = "...";
            // textBox2
            textBox2.Location = new Point(78, 46);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(44, 20);
            textBox2.TabIndex = 3;
            textBox2.Text = "1";
            textBox2.TextChanged += new EventHandler(comboBox2_TextChanged);
            // textBox1
            textBox1.Location = new Point(9, 46);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(39, 20);
            textBox1.TabIndex = 2;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(6, 30);
            label1.Name = "label1";
            label1.Size = new Size(89, 13);
            label1.TabIndex = 1;
            label1.Text = "Measuring range:";
            // comboBox1
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(6, 6);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 21);
            comboBox1.TabIndex = 0;
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged_1);
            // tabPage6
            tabPage6.BackColor = Color.Wheat;
            tabPage6.Controls.Add(label49);
            tabPage6.Controls.Add(label48);
            tabPage6.Controls.Add(comboBox3);
            tabPage6.Controls.Add(label3);
            tabPage6.Controls.Add(textBox3);
            tabPage6.Controls.Add(textBox4);
            tabPage6.Controls.Add(label4);
            tabPage6.Controls.Add(comboBox4);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(245, 93);
            tabPage6.TabIndex = 1;
            tabPage6.Text = "Value1 input";
            // label49
            label49.AutoSize = true;
            label49.Location = new Point(80, 69);
            label49.Name = "label49";
            label49.Size = new Size(33, 13);
            label49.TabIndex = 13;
            label49.Text = "100%";
            // label48
            label48.AutoSize = true;
            label48.Location = new Point(13, 69);
            label48.Name = "label48";
            label48.Size = new Size(21, 13);
            label48.TabIndex = 12;
            label48.Text = "0%";
            // comboBox3
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new Point(153, 46);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(54, 21);
            comboBox3.TabIndex = 11;
            comboBox3.SelectedIndexChanged += new EventHandler(comboBox3_SelectedIndexChanged);
            comboBox3.TextChanged += new EventHandler(comboBox3_TextChanged);
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(56, 53);
            label3.Name = "label3";
            label3.Size = new Size(16, 13);
            label3.TabIndex = 10;
            label3.Text = "...";
            // textBox3
            textBox3.Location = new Point(83, 46);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(44, 20);
            textBox3.TabIndex = 9;
            textBox3.Text = "1";
            textBox3.TextChanged += new EventHandler(textBox3_TextChanged);
            // textBox4
            textBox4.Location = new Point(9, 46);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(39, 20);
            textBox4.TabIndex = 8;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(6, 30);
            label4.Name = "label4";
            label4.Size = new Size(89, 13);
            label4.TabIndex = 7;
            label4.Text = "Measuring range:";
            // comboBox4
            comboBox4.FormattingEnabled = true;
            comboBox4.Location = new Point(6, 6);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(121, 21);
            comboBox4.TabIndex = 6;
            comboBox4.SelectedIndexChanged += new EventHandler(comboBox4_SelectedIndexChanged);
            // groupBox8
            groupBox8.BackColor = Color.Wheat;
            groupBox8.Controls.Add(checkBox9);
            groupBox8.Controls.Add(label36);
            groupBox8.Controls.Add(label35);
            groupBox8.Controls.Add(comboBox18);
            groupBox8.Controls.Add(textBox20);
            groupBox8.Controls.Add(label34);
            groupBox8.Controls.Add(label33);
            groupBox8.Controls.Add(comboBox17);
            groupBox8.Controls.Add(textBox19);
            groupBox8.Location = new Point(273, 498);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(270, 111);
            groupBox8.TabIndex = 7;
            groupBox8.TabStop = false;
            groupBox8.Text = "Pulse output";
            // checkBox9
            checkBox9.AutoSize = true;
            checkBox9.Location = new Point(6, 19);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new Size(117, 17);
            checkBox9.TabIndex = 8;
            checkBox9.Text = "Pulse output on/off";
            checkBox9.UseVisualStyleBackColor = true;
            checkBox9.CheckedChanged += new EventHandler(checkBox9_CheckedChanged);
            // label36
            label36.AutoSize = true;
            label36.Location = new Point(170, 76);
            label36.Name = "label36";
            label36.Size = new Size(40, 13);
            label36.TabIndex = 7;
            label36.Text = "Status:";
            // label35
            label35.AutoSize = true;
            label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label35.ForeColor = Color.Green;
            label35.Location = new Point(216, 76);
            label35.Name = "label35";
            label35.Size = new Size(31, 13);
            label35.TabIndex = 6;
            label35.Text = "O.k.";
            // comboBox18
            comboBox18.FormattingEnabled = true;
            comboBox18.Items.AddRange(new object[] {
            "Puls -",
            "Puls +"});
            comboBox18.Location = new Point(187, 44);
            comboBox18.Name = "comboBox18";
            comboBox18.Size = new Size(70, 21);
            comboBox18.TabIndex = 5;
            comboBox18.Text = "Puls -";
            // textBox20
            textBox20.Location = new Point(12, 70);
            textBox20.Name = "textBox20";
            textBox20.Size = new Size(63, 20);
            textBox20.TabIndex = 4;
            textBox20.Text = "25,4";
            // label34
            label34.AutoSize = true;
            label34.Location = new Point(81, 76);
            label34.Name = "label34";
            label34.Size = new Size(46, 13);
            label34.TabIndex = 3;
            label34.Text = "Pipe - ⌀";
            // label33
            label33.AutoSize = true;
            label33.Location = new Point(149, 47);
            label33.Name = "label33";
            label33.Size = new Size(32, 13);
            label33.TabIndex = 2;
            label33.Text = "/Puls";
            // comboBox17
            comboBox17.FormattingEnabled = true;
            comboBox17.Location = new Point(81, 44);
            comboBox17.Name = "comboBox17";
            comboBox17.Size = new Size(62, 21);
            comboBox17.TabIndex = 1;
            comboBox17.Text = "cm³";
            comboBox17.SelectedIndexChanged += new EventHandler(comboBox17_SelectedIndexChanged);
            // textBox19
            textBox19.Location = new Point(12, 44);
            textBox19.Name = "textBox19";
            textBox19.Size = new Size(63, 20);
            textBox19.TabIndex = 0;
            textBox19.Text = "1";
            textBox19.TextChanged += new EventHandler(textBox19_TextChanged);
            // groupBox5
            groupBox5.BackColor = Color.Wheat;
            groupBox5.Controls.Add(comboBox21);
            groupBox5.Controls.Add(comboBox19);
            groupBox5.Location = new Point(272, 128);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(271, 53);
            groupBox5.TabIndex = 4;
            groupBox5.TabStop = false;
            groupBox5.Text = "Technology digital output";
            // comboBox21
            comboBox21.FormattingEnabled = true;
            comboBox21.Items.AddRange(new object[] {
            "Value0 input",
            "Value1 input"});
            comboBox21.Location = new Point(167, 2);
            comboBox21.Name = "comboBox21";
            comboBox21.Size = new Size(103, 21);
            comboBox21.TabIndex = 1;
            comboBox21.Text = "Value0 input";
            comboBox21.SelectedIndexChanged += new EventHandler(comboBox21_SelectedIndexChanged);
            // comboBox19
            comboBox19.FormattingEnabled = true;
            comboBox19.Items.AddRange(new object[] {
            "push/pull",
            "npn",
            "pnp"});
            comboBox19.Location = new Point(41, 19);
            comboBox19.Name = "comboBox19";
            comboBox19.Size = new Size(77, 21);
            comboBox19.TabIndex = 0;
            comboBox19.Text = "Push/Pull";
            // groupBox7
            groupBox7.BackColor = Color.Wheat;
            groupBox7.Controls.Add(checkBox10);
            groupBox7.Controls.Add(label32);
            groupBox7.Controls.Add(textBox18);
            groupBox7.Controls.Add(label31);
            groupBox7.Controls.Add(label30);
            groupBox7.Controls.Add(textBox17);
            groupBox7.Controls.Add(label29);
            groupBox7.Controls.Add(checkBox8);
            groupBox7.Location = new Point(273, 372);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(270, 120);
            groupBox7.TabIndex = 6;
            groupBox7.TabStop = false;
            groupBox7.Text = "Frequency output";
            // checkBox10
            checkBox10.AutoSize = true;
            checkBox10.Location = new Point(7, 42);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new Size(94, 17);
            checkBox10.TabIndex = 8;
            checkBox10.Text = "Input = Output";
            checkBox10.UseVisualStyleBackColor = true;
            // label32
            label32.AutoSize = true;
            label32.Location = new Point(110, 91);
            label32.Name = "label32";
            label32.Size = new Size(20, 13);
            label32.TabIndex = 7;
            label32.Text = "Hz";
            // textBox18
            textBox18.Location = new Point(57, 88);
            textBox18.Name = "textBox18";
            textBox18.Size = new Size(47, 20);
            textBox18.TabIndex = 6;
            textBox18.TextChanged += new EventHandler(textBox18_TextChanged);
            // label31
            label31.AutoSize = true;
            label31.Location = new Point(6, 91);
            label31.Name = "label31";
            label31.Size = new Size(33, 13);
            label31.TabIndex = 5;
            label31.Text = "Max.:";
            // label30
            label30.AutoSize = true;
            label30.Location = new Point(110, 65);
            label30.Name = "label30";
            label30.Size = new Size(20, 13);
            label30.TabIndex = 4;
            label30.Text = "Hz";
            // textBox17
            textBox17.Location = new Point(57, 65);
            textBox17.Name = "textBox17";
            textBox17.Size = new Size(47, 20);
            textBox17.TabIndex = 3;
            textBox17.TextChanged += new EventHandler(textBox17_TextChanged);
            // label29
            label29.AutoSize = true;
            label29.Location = new Point(6, 65);
            label29.Name = "label29";
            label29.Size = new Size(30, 13);
            label29.TabIndex = 2;
            label29.Text = "Min.:";
            // checkBox8
            checkBox8.AutoSize = true;
            checkBox8.Location = new Point(6, 19);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(141, 17);
            checkBox8.TabIndex = 0;
            checkBox8.Text = "Frequency output on/off";
            checkBox8.UseVisualStyleBackColor = true;
            checkBox8.CheckedChanged += new EventHandler(checkBox8_CheckedChanged);
            // groupBox6
            groupBox6.BackColor = Color.Wheat;
            groupBox6.Controls.Add(label52);
            groupBox6.Controls.Add(button22);
            groupBox6.Controls.Add(textBox29);
            groupBox6.Controls.Add(label39);
            groupBox6.Controls.Add(textBox21);
            groupBox6.Controls.Add(label38);
            groupBox6.Controls.Add(comboBox15);
            groupBox6.Controls.Add(label28);
            groupBox6.Controls.Add(label27);
            groupBox6.Controls.Add(textBox16);
            groupBox6.Controls.Add(label26);
            groupBox6.Controls.Add(label25);
            groupBox6.Controls.Add(label24);
            groupBox6.Controls.Add(textBox15);
            groupBox6.Controls.Add(label23);
            groupBox6.Controls.Add(label22);
            groupBox6.Controls.Add(textBox14);
            groupBox6.Controls.Add(comboBox14);
            groupBox6.Controls.Add(checkBox7);
            groupBox6.Location = new Point(273, 187);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(271, 179);
            groupBox6.TabIndex = 5;
            groupBox6.TabStop = false;
            groupBox6.Text = "Limit switch";
            // label52
            label52.AutoSize = true;
            label52.Location = new Point(114, 148);
            label52.Name = "label52";
            label52.Size = new Size(15, 13);
            label52.TabIndex = 19;
            label52.Text = "%";
            // button22
            button22.BackColor = Color.NavajoWhite;
            button22.Location = new Point(135, 138);
            button22.Name = "button22";
            button22.Size = new Size(79, 32);
            button22.TabIndex = 18;
            button22.Text = "Read value";
            button22.UseVisualStyleBackColor = false;
            button22.Click += new EventHandler(button22_Click);
            // textBox29
            textBox29.Location = new Point(61, 145);
            textBox29.Name = "textBox29";
            textBox29.Size = new Size(47, 20);
            textBox29.TabIndex = 17;
            // label39
            label39.AutoSize = true;
            label39.Location = new Point(232, 80);
            label39.Name = "label39";
            label39.Size = new Size(29, 13);
            label39.TabIndex = 16;
            label39.Text = "Sec.";
            // textBox21
            textBox21.Location = new Point(190, 76);
            textBox21.Name = "textBox21";
            textBox21.Size = new Size(36, 20);
            textBox21.TabIndex = 15;
            // label38
            label38.AutoSize = true;
            label38.Location = new Point(149, 79);
            label38.Name = "label38";
            label38.Size = new Size(40, 13);
            label38.TabIndex = 14;
            label38.Text = "T reset";
            // comboBox15
            comboBox15.FormattingEnabled = true;
            comboBox15.Items.AddRange(new object[] {
            "normal high",
            "normal low"});
            comboBox15.Location = new Point(135, 106);
            comboBox15.Name = "comboBox15";
            comboBox15.Size = new Size(79, 21);
            comboBox15.TabIndex = 13;
            comboBox15.Text = "normal high";
            // label28
            label28.AutoSize = true;
            label28.Location = new Point(6, 109);
            label28.Name = "label28";
            label28.Size = new Size(31, 13);
            label28.TabIndex = 12;
            label28.Text = "Typ: ";
            // label27
            label27.AutoSize = true;
            label27.Location = new Point(114, 76);
            label27.Name = "label27";
            label27.Size = new Size(15, 13);
            label27.TabIndex = 11;
            label27.Text = "%";
            // textBox16
            textBox16.Location = new Point(61, 73);
            textBox16.Name = "textBox16";
            textBox16.Size = new Size(47, 20);
            textBox16.TabIndex = 10;
            textBox16.TextChanged += new EventHandler(textBox16_TextChanged);
            // label26
            label26.AutoSize = true;
            label26.Location = new Point(4, 49);
            label26.Name = "label26";
            label26.Size = new Size(36, 13);
            label26.TabIndex = 9;
            label26.Text = "Alarm:";
            // label25
            label25.AutoSize = true;
            label25.Location = new Point(4, 76);
            label25.Name = "label25";
            label25.Size = new Size(58, 13);
            label25.TabIndex = 8;
            label25.Text = "Hysteresis:";
            // label24
            label24.AutoSize = true;
            label24.Location = new Point(232, 45);
            label24.Name = "label24";
            label24.Size = new Size(29, 13);
            label24.TabIndex = 7;
            label24.Text = "Sec.";
            // textBox15
            textBox15.Location = new Point(190, 42);
            textBox15.Name = "textBox15";
            textBox15.Size = new Size(36, 20);
            textBox15.TabIndex = 6;
            // label23
            label23.AutoSize = true;
            label23.Location = new Point(149, 45);
            label23.Name = "label23";
            label23.Size = new Size(31, 13);
            label23.TabIndex = 5;
            label23.Text = "T set";
            // label22
            label22.AutoSize = true;
            label22.Location = new Point(114, 52);
            label22.Name = "label22";
            label22.Size = new Size(15, 13);
            label22.TabIndex = 4;
            label22.Text = "%";
            // textBox14
            textBox14.Location = new Point(61, 46);
            textBox14.Name = "textBox14";
            textBox14.Size = new Size(47, 20);
            textBox14.TabIndex = 3;
            textBox14.TextChanged += new EventHandler(textBox14_TextChanged);
            // comboBox14
            comboBox14.FormattingEnabled = true;
            comboBox14.Items.AddRange(new object[] {
            "Min",
            "Max"});
            comboBox14.Location = new Point(61, 106);
            comboBox14.Name = "comboBox14";
            comboBox14.Size = new Size(43, 21);
            comboBox14.TabIndex = 2;
            comboBox14.Text = "Min";
            // checkBox7
            checkBox7.AutoSize = true;
            checkBox7.Location = new Point(12, 19);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(112, 17);
            checkBox7.TabIndex = 1;
            checkBox7.Text = "Limit switch on/off";
            checkBox7.UseVisualStyleBackColor = true;
            checkBox7.CheckedChanged += new EventHandler(checkBox7_CheckedChanged);
            // groupBox4
            groupBox4.BackColor = Color.Wheat;
            groupBox4.Controls.Add(checkBox6);
            groupBox4.Controls.Add(comboBox12);
            groupBox4.Controls.Add(comboBox11);
            groupBox4.Controls.Add(label21);
            groupBox4.Controls.Add(comboBox10);
            groupBox4.Location = new Point(273, 42);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(271, 80);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "Analog output";
            // checkBox6
            checkBox6.AutoSize = true;
            checkBox6.Location = new Point(12, 16);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(124, 17);
            checkBox6.TabIndex = 4;
            checkBox6.Text = "Analog output on/off";
            checkBox6.UseVisualStyleBackColor = true;
            // comboBox12
            comboBox12.FormattingEnabled = true;
            comboBox12.Items.AddRange(new object[] {
            "0..20 mA",
            "4..20 mA"});
            comboBox12.Location = new Point(114, 41);
            comboBox12.Name = "comboBox12";
            comboBox12.Size = new Size(70, 21);
            comboBox12.TabIndex = 3;
            comboBox12.Text = "4..20 mA";
            comboBox12.SelectedIndexChanged += new EventHandler(comboBox12_SelectedIndexChanged);
            // comboBox11
            comboBox11.FormattingEnabled = true;
            comboBox11.Items.AddRange(new object[] {
            "Current",
            "Voltage"});
            comboBox11.Location = new Point(40, 41);
            comboBox11.Name = "comboBox11";
            comboBox11.Size = new Size(68, 21);
            comboBox11.TabIndex = 2;
            comboBox11.Text = "Current";
            comboBox11.SelectedIndexChanged += new EventHandler(comboBox11_SelectedIndexChanged);
            // label21
            label21.AutoSize = true;
            label21.Location = new Point(6, 44);
            label21.Name = "label21";
            label21.Size = new Size(25, 13);
            label21.TabIndex = 1;
            label21.Text = "Typ";
            // comboBox10
            comboBox10.FormattingEnabled = true;
            comboBox10.Items.AddRange(new object[] {
            "Value0 input",
            "Value1 input"});
            comboBox10.Location = new Point(159, 0);
            comboBox10.Name = "comboBox10";
            comboBox10.Size = new Size(111, 21);
            comboBox10.TabIndex = 0;
            comboBox10.Text = "Value0 input";
            // groupBox3
            groupBox3.BackColor = Color.Wheat;
            groupBox3.Controls.Add(label51);
            groupBox3.Controls.Add(comboBox13);
            groupBox3.Controls.Add(textBox13);
            groupBox3.Controls.Add(label20);
            groupBox3.Controls.Add(checkBox5);
            groupBox3.Controls.Add(label12);
            groupBox3.Controls.Add(textBox8);
            groupBox3.Controls.Add(label11);
            groupBox3.Controls.Add(textBox7);
            groupBox3.Controls.Add(checkBox3);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(textBox6);
            groupBox3.Controls.Add(textBox5);
            groupBox3.Controls.Add(checkBox2);
            groupBox3.Location = new Point(14, 276);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(253, 148);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "Power On Delay";
            // label51
            label51.AutoSize = true;
            label51.Location = new Point(143, 109);
            label51.Name = "label51";
            label51.Size = new Size(29, 13);
            label51.TabIndex = 17;
            label51.Text = "Sec.";
            // comboBox13
            comboBox13.FormattingEnabled = true;
            comboBox13.Items.AddRange(new object[] {
            "o.k",
            "alarm"});
            comboBox13.Location = new Point(86, 77);
            comboBox13.Name = "comboBox13";
            comboBox13.Size = new Size(55, 21);
            comboBox13.TabIndex = 16;
            comboBox13.Text = "o.k.";
            // textBox13
            textBox13.Location = new Point(86, 104);
            textBox13.Name = "textBox13";
            textBox13.Size = new Size(51, 20);
            textBox13.TabIndex = 15;
            // label20
            label20.AutoSize = true;
            label20.Location = new Point(7, 109);
            label20.Name = "label20";
            label20.Size = new Size(63, 13);
            label20.TabIndex = 14;
            label20.Text = "Delay-Time:";
            // checkBox5
            checkBox5.AutoSize = true;
            checkBox5.Location = new Point(6, 80);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(58, 17);
            checkBox5.TabIndex = 11;
            checkBox5.Text = "Switch";
            checkBox5.UseVisualStyleBackColor = true;
            // label12
            label12.AutoSize = true;
            label12.Location = new Point(143, 56);
            label12.Name = "label12";
            label12.Size = new Size(15, 13);
            label12.TabIndex = 10;
            label12.Text = "%";
            // textBox8
            textBox8.Enabled = false;
            textBox8.Location = new Point(171, 52);
            textBox8.Name = "textBox8";
            textBox8.Size = new Size(41, 20);
            textBox8.TabIndex = 9;
            // label11
            label11.AutoSize = true;
            label11.Location = new Point(219, 56);
            label11.Name = "label11";
            label11.Size = new Size(20, 13);
            label11.TabIndex = 8;
            label11.Text = "Hz";
            // textBox7
            textBox7.Location = new Point(86, 52);
            textBox7.Name = "textBox7";
            textBox7.Size = new Size(51, 20);
            textBox7.TabIndex = 7;
            textBox7.TextChanged += new EventHandler(textBox7_TextChanged);
            // checkBox3
            checkBox3.AutoSize = true;
            checkBox3.Location = new Point(6, 55);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(76, 17);
            checkBox3.TabIndex = 6;
            checkBox3.Text = "Frequency";
            checkBox3.UseVisualStyleBackColor = true;
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(140, 33);
            label10.Name = "label10";
            label10.Size = new Size(18, 13);
            label10.TabIndex = 5;
            label10.Text = "% ";
            // label9
            label9.AutoSize = true;
            label9.Location = new Point(217, 33);
            label9.Name = "label9";
            label9.Size = new Size(22, 13);
            label9.TabIndex = 4;
            label9.Text = "mA";
            // textBox6
            textBox6.Enabled = false;
            textBox6.Location = new Point(171, 30);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(40, 20);
            textBox6.TabIndex = 3;
            // textBox5
            textBox5.Location = new Point(86, 29);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(51, 20);
            textBox5.TabIndex = 2;
            textBox5.TextChanged += new EventHandler(textBox5_TextChanged);
            // checkBox2
            checkBox2.AutoSize = true;
            checkBox2.Location = new Point(6, 32);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(59, 17);
            checkBox2.TabIndex = 1;
            checkBox2.Text = "Analog";
            checkBox2.UseVisualStyleBackColor = true;
            // groupBox2
            groupBox2.BackColor = Color.Wheat;
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(comboBox8);
            groupBox2.Controls.Add(comboBox7);
            groupBox2.Controls.Add(comboBox6);
            groupBox2.Controls.Add(comboBox5);
            groupBox2.Controls.Add(label5);
            groupBox2.Location = new Point(14, 145);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(253, 125);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Filter";
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(7, 97);
            label8.Name = "label8";
            label8.Size = new Size(41, 13);
            label8.TabIndex = 7;
            label8.Text = "Filter 4:";
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(6, 70);
            label7.Name = "label7";
            label7.Size = new Size(41, 13);
            label7.TabIndex = 6;
            label7.Text = "Filter 3:";
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(6, 43);
            label6.Name = "label6";
            label6.Size = new Size(41, 13);
            label6.TabIndex = 5;
            label6.Text = "Filter 2:";
            // comboBox8
            comboBox8.FormattingEnabled = true;
            comboBox8.Items.AddRange(new object[] {
            "off",
            "0.25 sec",
            "0.5 sec",
            "1 sec",
            "2 sec",
            "4 sec",
            "8 sec",
            "16 sec",
            "32 sec"});
            comboBox8.Location = new Point(53, 94);
            comboBox8.Name = "comboBox8";
            comboBox8.Size = new Size(103, 21);
            comboBox8.TabIndex = 4;
            comboBox8.Text = "off";
            // comboBox7
            comboBox7.FormattingEnabled = true;
            comboBox7.Items.AddRange(new object[] {
            "off",
            "0.25 sec",
            "0.5 sec",
            "1 sec",
            "2 sec",
            "4 sec",
            "8 sec",
            "16 sec",
            "32 sec"});
            comboBox7.Location = new Point(53, 67);
            comboBox7.Name = "comboBox7";
            comboBox7.Size = new Size(103, 21);
            comboBox7.TabIndex = 3;
            comboBox7.Text = "off";
            // comboBox6
            comboBox6.FormattingEnabled = true;
            comboBox6.Items.AddRange(new object[] {
            "off",
            "0.25 sec",
            "0.5 sec",
            "1 sec",
            "2 sec",
            "4 sec",
            "8 sec",
            "16 sec",
            "32 sec"});
            comboBox6.Location = new Point(53, 40);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(103, 21);
            comboBox6.TabIndex = 2;
            comboBox6.Text = "off";
            // comboBox5
            comboBox5.FormattingEnabled = true;
            comboBox5.Items.AddRange(new object[] {
            "off",
            "0.25 sec",
            "0.5 sec",
            "1 sec",
            "2 sec",
            "4 sec",
            "8 sec",
            "16 sec",
            "32 sec"});
            comboBox5.Location = new Point(53, 13);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new Size(103, 21);
            comboBox5.TabIndex = 1;
            comboBox5.Text = "off";
            comboBox5.SelectedIndexChanged += new EventHandler(comboBox5_SelectedIndexChanged);
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(6, 16);
            label5.Name = "label5";
            label5.Size = new Size(41, 13);
            label5.TabIndex = 0;
            label5.Text = "Filter 1:";
            // tabPage2
            tabPage2.BackColor = Color.Wheat;
            tabPage2.Controls.Add(button11);
            tabPage2.Controls.Add(button2);
            tabPage2.Controls.Add(textBox22);
            tabPage2.Controls.Add(label40);
            tabPage2.Controls.Add(radioButton2);
            tabPage2.Controls.Add(radioButton1);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(562, 625);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Adjust analog output";
            // button11
            button11.Location = new Point(31, 123);
            button11.Name = "button11";
            button11.Size = new Size(75, 23);
            button11.TabIndex = 5;
            button11.Text = "Set 20mA";
            button11.UseVisualStyleBackColor = true;
            button11.Click += new EventHandler(button11_Click);
            // button2
            button2.Location = new Point(31, 152);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 4;
            button2.Text = "Adjust";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // textBox22
            textBox22.Location = new Point(31, 97);
            textBox22.Name = "textBox22";
            textBox22.Size = new Size(76, 20);
            textBox22.TabIndex = 3;
            // label40
            label40.AutoSize = true;
            label40.Location = new Point(28, 81);
            label40.Name = "label40";
            label40.Size = new Size(66, 13);
            label40.TabIndex = 2;
            label40.Text = "Actual value";
            // radioButton2
            radioButton2.AutoSize = true;
            radioButton2.Location = new Point(31, 61);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(94, 17);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "Voltage output";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += new EventHandler(radioButton2_CheckedChanged);
            // radioButton1
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new Point(31, 38);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(92, 17);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "Current output";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            // tabPage3
            tabPage3.BackColor = Color.Wheat;
            tabPage3.Controls.Add(comboBox16);
            tabPage3.Controls.Add(button4);
            tabPage3.Controls.Add(textBox23);
            tabPage3.Controls.Add(label41);
            tabPage3.Controls.Add(button3);
            tabPage3.Controls.Add(button5);
            tabPage3.Controls.Add(button6);
            tabPage3.Controls.Add(textBox24);
            tabPage3.Controls.Add(label42);
            tabPage3.Controls.Add(textBox25);
            tabPage3.Controls.Add(label43);
            tabPage3.Controls.Add(textBox26);
            tabPage3.Controls.Add(label44);
            tabPage3.Controls.Add(label45);
            tabPage3.Controls.Add(textBox27);
            tabPage3.Controls.Add(dataGridView1);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(562, 625);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Adjust measure";
            // comboBox16
            comboBox16.FormattingEnabled = true;
            comboBox16.Items.AddRange(new object[] {
            "Value0 input",
            "Value1 input"});
            comboBox16.Location = new Point(435, 18);
            comboBox16.Name = "comboBox16";
            comboBox16.Size = new Size(121, 21);
            comboBox16.TabIndex = 29;
            comboBox16.Text = "Value0 input";
            comboBox16.SelectedIndexChanged += new EventHandler(comboBox16_SelectedIndexChanged);
            // button4
            button4.Location = new Point(447, 409);
            button4.Name = "button4";
            button4.Size = new Size(109, 43);
            button4.TabIndex = 28;
            button4.Text = "Read value:";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(button4_Click);
            // textBox23
            textBox23.Location = new Point(456, 383);
            textBox23.Name = "textBox23";
            textBox23.Size = new Size(100, 20);
            textBox23.TabIndex = 27;
            textBox23.Text = "0x2e8";
            // label41
            label41.AutoSize = true;
            label41.Location = new Point(366, 390);
            label41.Name = "label41";
            label41.Size = new Size(48, 13);
            label41.TabIndex = 26;
            label41.Text = "Address:";
            // button3
            button3.Location = new Point(447, 319);
            button3.Name = "button3";
            button3.Size = new Size(109, 41);
            button3.TabIndex = 25;
            button3.Text = "Write table";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(button3_Click);
            // button5
            button5.Location = new Point(447, 269);
            button5.Name = "button5";
            button5.Size = new Size(109, 43);
            button5.TabIndex = 24;
            button5.Text = "Read table";
            button5.UseVisualStyleBackColor = true;
            button5.Click += new EventHandler(button5_Click);
            // button6
            button6.Location = new Point(447, 220);
            button6.Name = "button6";
            button6.Size = new Size(109, 43);
            button6.TabIndex = 23;
            button6.Text = "New table";
            button6.UseVisualStyleBackColor = true;
            button6.Click += new EventHandler(button6_Click);
            // textBox24
            textBox24.Location = new Point(456, 179);
            textBox24.Name = "textBox24";
            textBox24.Size = new Size(100, 20);
            textBox24.TabIndex = 22;
            textBox24.Text = "100";
            textBox24.TextChanged += new EventHandler(textBox24_TextChanged);
            // label42
            label42.AutoSize = true;
            label42.Location = new Point(366, 186);
            label42.Name = "label42";
            label42.Size = new Size(62, 13);
            label42.TabIndex = 21;
            label42.Text = "Max. value:";
            // textBox25
            textBox25.Location = new Point(456, 152);
            textBox25.Name = "textBox25";
            textBox25.Size = new Size(100, 20);
            textBox25.TabIndex = 20;
            textBox25.Text = "0";
            // label43
            label43.AutoSize = true;
            label43.Location = new Point(365, 159);
            label43.Name = "label43";
            label43.Size = new Size(59, 13);
            label43.TabIndex = 19;
            label43.Text = "Min. value:";
            // textBox26
            textBox26.Location = new Point(456, 125);
            textBox26.Name = "textBox26";
            textBox26.Size = new Size(100, 20);
            textBox26.TabIndex = 18;
            textBox26.Text = "2";
            // label44
            label44.AutoSize = true;
            label44.Location = new Point(366, 132);
            label44.Name = "label44";
            label44.Size = new Size(47, 13);
            label44.TabIndex = 17;
            label44.Text = "Counter:";
            // label45
            label45.AutoSize = true;
            label45.Location = new Point(365, 105);
            label45.Name = "label45";
            label45.Size = new Size(56, 13);
            label45.TabIndex = 16;
            label45.Text = "Modul Nr.:";
            // textBox27
            textBox27.Location = new Point(456, 98);
            textBox27.Name = "textBox27";
            textBox27.Size = new Size(100, 20);
            textBox27.TabIndex = 15;
            textBox27.Text = "100";
            // dataGridView1
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            Column1,
            Column2,
            Column3});
            dataGridView1.Location = new Point(0, 0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new Size(365, 598);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseClick);
            dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
            // Column1
            Column1.HeaderText = "Value";
            Column1.Name = "Column1";
            // Column2
            Column2.HeaderText = "Normalization";
            Column2.Name = "Column2";
            // Column3
            Column3.HeaderText = "Measuring range";
            Column3.Name = "Column3";
            // tabPage4
            tabPage4.BackColor = Color.Wheat;
            tabPage4.Controls.Add(button8);
            tabPage4.Controls.Add(button7);
            tabPage4.Controls.Add(textBox28);
            tabPage4.Controls.Add(label46);
            tabPage4.Location = new Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(562, 625);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Serial number";
            // button8
            button8.Enabled = false;
            button8.Location = new Point(28, 72);
            button8.Name = "button8";
            button8.Size = new Size(88, 32);
            button8.TabIndex = 3;
            button8.Text = "Read";
            button8.UseVisualStyleBackColor = true;
            button8.Click += new EventHandler(button8_Click);
            // button7
            button7.Enabled = false;
            button7.Location = new Point(28, 110);
            button7.Name = "button7";
            button7.Size = new Size(88, 35);
            button7.TabIndex = 2;
            button7.Text = "Write";
            button7.UseVisualStyleBackColor = true;
            button7.Click += new EventHandler(button7_Click);
            // textBox28
            textBox28.Location = new Point(121, 33);
            textBox28.Name = "textBox28";
            textBox28.Size = new Size(129, 20);
            textBox28.TabIndex = 1;
            textBox28.TextChanged += new EventHandler(textBox28_TextChanged);
            // label46
            label46.AutoSize = true;
            label46.Location = new Point(25, 36);
            label46.Name = "label46";
            label46.Size = new Size(80, 13);
            label46.TabIndex = 0;
            label46.Text = "Serial  number: ";
            // tabPage7
            tabPage7.BackColor = Color.Wheat;
            tabPage7.Controls.Add(textBox12);
            tabPage7.Controls.Add(label50);
            tabPage7.Controls.Add(button15);
            tabPage7.Controls.Add(button14);
            tabPage7.Location = new Point(4, 22);
            tabPage7.Name = "tabPage7";
            tabPage7.Size = new Size(562, 625);
            tabPage7.TabIndex = 4;
            tabPage7.Text = "Update";
            // textBox12
            textBox12.Location = new Point(25, 96);
            textBox12.Name = "textBox12";
            textBox12.Size = new Size(304, 20);
            textBox12.TabIndex = 3;
            // label50
            label50.AutoSize = true;
            label50.Location = new Point(22, 80);
            label50.Name = "label50";
            label50.Size = new Size(27, 13);
            label50.TabIndex = 2;
            label50.Text = "Link";
            // button15
            button15.Location = new Point(25, 162);
            button15.Name = "button15";
            button15.Size = new Size(103, 37);
            button15.TabIndex = 1;
            button15.Text = "Write file to sensor";
            button15.UseVisualStyleBackColor = true;
            button15.Click += new EventHandler(button15_Click);
            // button14
            button14.Location = new Point(25, 122);
            button14.Name = "button14";
            button14.Size = new Size(104, 34);
            button14.TabIndex = 0;
            button14.Text = "Load file";
            button14.UseVisualStyleBackColor = true;
            button14.Click += new EventHandler(button14_Click);
            // label37
            label37.AutoSize = true;
            label37.Location = new Point(13, 666);
            label37.Name = "label37";
            label37.Size = new Size(40, 13);
            label37.TabIndex = 1;
            label37.Text = "Status:";
            label37.Click += new EventHandler(label37_Click);
            // button1
            button1.BackColor = Color.Wheat;
            button1.Location = new Point(603, 34);
            button1.Name = "button1";
            button1.Size = new Size(100, 34);
            button1.TabIndex = 2;
            button1.Text = "Analyzing";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);
            // button9
            button9.BackColor = Color.Wheat;
            button9.Location = new Point(603, 74);
            button9.Name = "button9";
            button9.Size = new Size(100, 36);
            button9.TabIndex = 3;
            button9.Text = "Restart";
            button9.UseVisualStyleBackColor = false;
            button9.Click += new EventHandler(button9_Click);
            // button10
            button10.BackColor = Color.Moccasin;
            button10.Enabled = false;
            button10.Location = new Point(603, 116);
            button10.Name = "button10";
            button10.Size = new Size(100, 45);
            button10.TabIndex = 4;
            button10.Text = "Save Parameters";
            button10.UseVisualStyleBackColor = false;
            button10.Click += new EventHandler(button10_Click);
            // button12
            button12.BackColor = Color.Wheat;
            button12.Location = new Point(760, 119);
            button12.Name = "button12";
            button12.Size = new Size(100, 42);
            button12.TabIndex = 5;
            button12.Text = "Bypass set";
            button12.UseVisualStyleBackColor = false;
            button12.Click += new EventHandler(button12_Click);
            // button13
            button13.BackColor = Color.Wheat;
            button13.Location = new Point(760, 70);
            button13.Name = "button13";
            button13.Size = new Size(100, 43);
            button13.TabIndex = 6;
            button13.Text = "Bypass reset";
            button13.UseVisualStyleBackColor = false;
            button13.Click += new EventHandler(button13_Click);
            // openFileDialog1
            openFileDialog1.FileName = "openFileDialog1";
            // button16
            button16.BackColor = Color.Wheat;
            button16.Location = new Point(138, 23);
            button16.Name = "button16";
            button16.Size = new Size(100, 43);
            button16.TabIndex = 7;
            button16.Text = "Save Parametrs to file";
            button16.UseVisualStyleBackColor = false;
            button16.Click += new EventHandler(button16_Click);
            // openFileDialog2
            openFileDialog2.FileName = "openFileDialog2";
            openFileDialog2.FileOk += new CancelEventHandler(openFileDialog2_FileOk);
            // saveFileDialog1
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.InitialDirectory = "\\Preferences";
            saveFileDialog1.FileOk += new CancelEventHandler(saveFileDialog1_FileOk);
            // button17
            button17.BackColor = Color.Wheat;
            button17.Location = new Point(15, 23);
            button17.Name = "button17";
            button17.Size = new Size(100, 43);
            button17.TabIndex = 8;
            button17.Text = "Read Parametrs from file";
            button17.UseVisualStyleBackColor = false;
            button17.Click += new EventHandler(button17_Click);
            // groupBox9
            groupBox9.BackColor = Color.OldLace;
            groupBox9.Controls.Add(radioButton10);
            groupBox9.Controls.Add(button19);
            groupBox9.Controls.Add(button18);
            groupBox9.Controls.Add(radioButton9);
            groupBox9.Controls.Add(radioButton8);
            groupBox9.Controls.Add(radioButton7);
            groupBox9.Controls.Add(radioButton6);
            groupBox9.Controls.Add(radioButton5);
            groupBox9.Controls.Add(radioButton4);
            groupBox9.Controls.Add(radioButton3);
            groupBox9.Location = new Point(588, 208);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(272, 281);
            groupBox9.TabIndex = 9;
            groupBox9.TabStop = false;
            groupBox9.Text = "Type Sensor";
            // radioButton10
            radioButton10.AutoSize = true;
            radioButton10.Location = new Point(15, 241);
            radioButton10.Name = "radioButton10";
            radioButton10.Size = new Size(111, 17);
            radioButton10.TabIndex = 9;
            radioButton10.Text = "Kalorimetrie UNI-K";
            radioButton10.UseVisualStyleBackColor = true;
            // button19
            button19.BackColor = Color.Wheat;
            button19.Enabled = false;
            button19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            button19.Location = new Point(129, 134);
            button19.Name = "button19";
            button19.Size = new Size(105, 55);
            button19.TabIndex = 8;
            button19.Text = "Write in sensor";
            button19.UseVisualStyleBackColor = false;
            button19.Click += new EventHandler(button19_Click);
            // button18
            button18.BackColor = Color.Wheat;
            button18.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            button18.Location = new Point(129, 50);
            button18.Name = "button18";
            button18.Size = new Size(105, 55);
            button18.TabIndex = 7;
            button18.Text = "Set";
            button18.UseVisualStyleBackColor = false;
            button18.Click += new EventHandler(button18_Click);
            // radioButton9
            radioButton9.AutoSize = true;
            radioButton9.Location = new Point(15, 209);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new Size(98, 17);
            radioButton9.TabIndex = 6;
            radioButton9.Text = "VHS-065..2500";
            radioButton9.UseVisualStyleBackColor = true;
            radioButton9.CheckedChanged += new EventHandler(radioButton9_CheckedChanged);
            // radioButton8
            radioButton8.AutoSize = true;
            radioButton8.Location = new Point(15, 178);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new Size(98, 17);
            radioButton8.TabIndex = 5;
            radioButton8.Text = "VHS-050..1500";
            radioButton8.UseVisualStyleBackColor = true;
            // radioButton7
            radioButton7.AutoSize = true;
            radioButton7.Location = new Point(15, 143);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new Size(98, 17);
            radioButton7.TabIndex = 4;
            radioButton7.Text = "VHS-050..1000";
            radioButton7.UseVisualStyleBackColor = true;
            // radioButton6
            radioButton6.AutoSize = true;
            radioButton6.Location = new Point(15, 109);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new Size(98, 17);
            radioButton6.TabIndex = 3;
            radioButton6.Text = "VHS-040..0800";
            radioButton6.UseVisualStyleBackColor = true;
            // radioButton5
            radioButton5.AutoSize = true;
            radioButton5.Location = new Point(15, 78);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new Size(98, 17);
            radioButton5.TabIndex = 2;
            radioButton5.Text = "VHS-040..0550";
            radioButton5.UseVisualStyleBackColor = true;
            // radioButton4
            radioButton4.AutoSize = true;
            radioButton4.Location = new Point(15, 50);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new Size(98, 17);
            radioButton4.TabIndex = 1;
            radioButton4.Text = "VHS-032..0350";
            radioButton4.UseVisualStyleBackColor = true;
            // radioButton3
            radioButton3.AutoSize = true;
            radioButton3.Checked = true;
            radioButton3.Location = new Point(15, 19);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(98, 17);
            radioButton3.TabIndex = 0;
            radioButton3.TabStop = true;
            radioButton3.Text = "VHS-025..0140";
            radioButton3.UseVisualStyleBackColor = true;
            // groupBox10
            groupBox10.BackColor = Color.OldLace;
            groupBox10.Controls.Add(button21);
            groupBox10.Controls.Add(button20);
            groupBox10.Controls.Add(button17);
            groupBox10.Controls.Add(button16);
            groupBox10.Location = new Point(588, 495);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(272, 141);
            groupBox10.TabIndex = 10;
            groupBox10.TabStop = false;
            groupBox10.Text = "Editor presets";
            // button21
            button21.BackColor = Color.Wheat;
            button21.Location = new Point(138, 81);
            button21.Name = "button21";
            button21.Size = new Size(100, 43);
            button21.TabIndex = 10;
            button21.Text = "Save Adjustment to file";
            button21.UseVisualStyleBackColor = false;
            button21.Click += new EventHandler(button21_Click);
            // button20
            button20.BackColor = Color.Wheat;
            button20.Location = new Point(15, 81);
            button20.Name = "button20";
            button20.Size = new Size(100, 43);
            button20.TabIndex = 9;
            button20.Text = "Read Adjustment from file";
            button20.UseVisualStyleBackColor = false;
            button20.Click += new EventHandler(button20_Click);
            // openFileDialog3
            openFileDialog3.FileName = "openFileDialog3";
            // Form1
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AntiqueWhite;
            this.ClientSize = new Size(875, 688);
            this.Controls.Add(groupBox10);
            this.Controls.Add(groupBox9);
            this.Controls.Add(button13);
            this.Controls.Add(button12);
            this.Controls.Add(button10);
            this.Controls.Add(button9);
            this.Controls.Add(button1);
            this.Controls.Add(label37);
            this.Controls.Add(tabControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Configurator V2.00  Bralalor GmbH  ";
            this.Load += new EventHandler(Form1_Load);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabControl2.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((ISupportInitialize)dataGridView1).EndInit();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBox10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
