namespace MT4BackTester
{
    partial class frmMT4BackTester
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.lstEA = new System.Windows.Forms.ListBox();
            this.gbPair = new System.Windows.Forms.GroupBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chkPair8 = new System.Windows.Forms.CheckBox();
            this.chkPair7 = new System.Windows.Forms.CheckBox();
            this.chkPair6 = new System.Windows.Forms.CheckBox();
            this.chkPair5 = new System.Windows.Forms.CheckBox();
            this.chkPair4 = new System.Windows.Forms.CheckBox();
            this.chkPair3 = new System.Windows.Forms.CheckBox();
            this.chkPair2 = new System.Windows.Forms.CheckBox();
            this.chkPair1 = new System.Windows.Forms.CheckBox();
            this.gbModel = new System.Windows.Forms.GroupBox();
            this.rdoOpenOnly = new System.Windows.Forms.RadioButton();
            this.rdoControlPoint = new System.Windows.Forms.RadioButton();
            this.rdoEveryTick = new System.Windows.Forms.RadioButton();
            this.chkOptimizer = new System.Windows.Forms.CheckBox();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.chkReplace = new System.Windows.Forms.CheckBox();
            this.btnBackTest = new System.Windows.Forms.Button();
            this.fbdMetaTrader = new System.Windows.Forms.FolderBrowserDialog();
            this.fbdOutput = new System.Windows.Forms.FolderBrowserDialog();
            this.txtMT4InstallFolder1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInstallChoice1 = new System.Windows.Forms.Button();
            this.gbPeriod = new System.Windows.Forms.GroupBox();
            this.chkDaily = new System.Windows.Forms.CheckBox();
            this.chkH4 = new System.Windows.Forms.CheckBox();
            this.chkH1 = new System.Windows.Forms.CheckBox();
            this.chkM30 = new System.Windows.Forms.CheckBox();
            this.chkM15 = new System.Windows.Forms.CheckBox();
            this.chkM5 = new System.Windows.Forms.CheckBox();
            this.chkM1 = new System.Windows.Forms.CheckBox();
            this.chkDateEnable = new System.Windows.Forms.CheckBox();
            this.chkMarge = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lnkTorrolia = new System.Windows.Forms.LinkLabel();
            this.btnInstallChoice2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMT4InstallFolder2 = new System.Windows.Forms.TextBox();
            this.btnInstallChoice3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMT4InstallFolder3 = new System.Windows.Forms.TextBox();
            this.btnInstallChoice4 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMT4InstallFolder4 = new System.Windows.Forms.TextBox();
            this.gbMulti = new System.Windows.Forms.GroupBox();
            this.rdoMulti4 = new System.Windows.Forms.RadioButton();
            this.rdoMulti3 = new System.Windows.Forms.RadioButton();
            this.rdoMulti2 = new System.Windows.Forms.RadioButton();
            this.rdoMulti1 = new System.Windows.Forms.RadioButton();
            this.chkClear = new System.Windows.Forms.CheckBox();
            this.lblSpread = new System.Windows.Forms.Label();
            this.cboSpread = new System.Windows.Forms.ComboBox();
            this.btnSetting1 = new System.Windows.Forms.Button();
            this.chkChangeSettingFile = new System.Windows.Forms.CheckBox();
            this.chkOneYearEach = new System.Windows.Forms.CheckBox();
            this.btnDataFolder = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lnkTorroliaShop = new System.Windows.Forms.LinkLabel();
            this.gbPair.SuspendLayout();
            this.gbModel.SuspendLayout();
            this.gbPeriod.SuspendLayout();
            this.gbMulti.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstEA
            // 
            this.lstEA.FormattingEnabled = true;
            this.lstEA.ItemHeight = 12;
            this.lstEA.Location = new System.Drawing.Point(427, 59);
            this.lstEA.Name = "lstEA";
            this.lstEA.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstEA.Size = new System.Drawing.Size(392, 124);
            this.lstEA.TabIndex = 0;
            // 
            // gbPair
            // 
            this.gbPair.Controls.Add(this.checkBox27);
            this.gbPair.Controls.Add(this.checkBox26);
            this.gbPair.Controls.Add(this.checkBox25);
            this.gbPair.Controls.Add(this.checkBox24);
            this.gbPair.Controls.Add(this.checkBox23);
            this.gbPair.Controls.Add(this.checkBox22);
            this.gbPair.Controls.Add(this.checkBox21);
            this.gbPair.Controls.Add(this.checkBox20);
            this.gbPair.Controls.Add(this.checkBox18);
            this.gbPair.Controls.Add(this.checkBox17);
            this.gbPair.Controls.Add(this.checkBox19);
            this.gbPair.Controls.Add(this.checkBox16);
            this.gbPair.Controls.Add(this.checkBox15);
            this.gbPair.Controls.Add(this.checkBox14);
            this.gbPair.Controls.Add(this.checkBox13);
            this.gbPair.Controls.Add(this.checkBox12);
            this.gbPair.Controls.Add(this.checkBox11);
            this.gbPair.Controls.Add(this.checkBox10);
            this.gbPair.Controls.Add(this.checkBox9);
            this.gbPair.Controls.Add(this.checkBox8);
            this.gbPair.Controls.Add(this.checkBox7);
            this.gbPair.Controls.Add(this.checkBox6);
            this.gbPair.Controls.Add(this.checkBox5);
            this.gbPair.Controls.Add(this.checkBox4);
            this.gbPair.Controls.Add(this.checkBox3);
            this.gbPair.Controls.Add(this.checkBox2);
            this.gbPair.Controls.Add(this.checkBox1);
            this.gbPair.Controls.Add(this.chkPair8);
            this.gbPair.Controls.Add(this.chkPair7);
            this.gbPair.Controls.Add(this.chkPair6);
            this.gbPair.Controls.Add(this.chkPair5);
            this.gbPair.Controls.Add(this.chkPair4);
            this.gbPair.Controls.Add(this.chkPair3);
            this.gbPair.Controls.Add(this.chkPair2);
            this.gbPair.Controls.Add(this.chkPair1);
            this.gbPair.Location = new System.Drawing.Point(15, 197);
            this.gbPair.Name = "gbPair";
            this.gbPair.Size = new System.Drawing.Size(390, 65);
            this.gbPair.TabIndex = 1;
            this.gbPair.TabStop = false;
            this.gbPair.Text = "通貨ペア";
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(293, 49);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(68, 16);
            this.checkBox27.TabIndex = 43;
            this.checkBox27.Text = "ZARJPY";
            this.checkBox27.UseVisualStyleBackColor = true;
            this.checkBox27.Visible = false;
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(201, 199);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(71, 16);
            this.checkBox26.TabIndex = 42;
            this.checkBox26.Text = "AUDCHF";
            this.checkBox26.UseVisualStyleBackColor = true;
            this.checkBox26.Visible = false;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(110, 199);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(71, 16);
            this.checkBox25.TabIndex = 41;
            this.checkBox25.Text = "AUDNZD";
            this.checkBox25.UseVisualStyleBackColor = true;
            this.checkBox25.Visible = false;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(201, 177);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(71, 16);
            this.checkBox24.TabIndex = 40;
            this.checkBox24.Text = "GBPCAD";
            this.checkBox24.UseVisualStyleBackColor = true;
            this.checkBox24.Visible = false;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(15, 177);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(71, 16);
            this.checkBox23.TabIndex = 39;
            this.checkBox23.Text = "GBPAUD";
            this.checkBox23.UseVisualStyleBackColor = true;
            this.checkBox23.Visible = false;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(15, 199);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(72, 16);
            this.checkBox22.TabIndex = 38;
            this.checkBox22.Text = "AUDCAD";
            this.checkBox22.UseVisualStyleBackColor = true;
            this.checkBox22.Visible = false;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(293, 158);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(68, 16);
            this.checkBox21.TabIndex = 37;
            this.checkBox21.Text = "EURSEK";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.Visible = false;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(201, 158);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(70, 16);
            this.checkBox20.TabIndex = 32;
            this.checkBox20.Text = "EURNOK";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.Visible = false;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(201, 116);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(70, 16);
            this.checkBox18.TabIndex = 36;
            this.checkBox18.Text = "USDHKD";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.Visible = false;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(15, 137);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(70, 16);
            this.checkBox17.TabIndex = 34;
            this.checkBox17.Text = "XAGUSD";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.Visible = false;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(110, 116);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(70, 16);
            this.checkBox19.TabIndex = 35;
            this.checkBox19.Text = "USDSGD";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.Visible = false;
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(293, 116);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(70, 16);
            this.checkBox16.TabIndex = 33;
            this.checkBox16.Text = "XAUUSD";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.Visible = false;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(15, 116);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(68, 16);
            this.checkBox15.TabIndex = 32;
            this.checkBox15.Text = "USDSEK";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.Visible = false;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(293, 93);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(70, 16);
            this.checkBox14.TabIndex = 31;
            this.checkBox14.Text = "USDNOK";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.Visible = false;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(201, 93);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(69, 16);
            this.checkBox13.TabIndex = 30;
            this.checkBox13.Text = "USDDKK";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.Visible = false;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(293, 177);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(71, 16);
            this.checkBox12.TabIndex = 29;
            this.checkBox12.Text = "AUDCHF";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.Visible = false;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(110, 177);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(70, 16);
            this.checkBox11.TabIndex = 28;
            this.checkBox11.Text = "GBPCHF";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.Visible = false;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(110, 158);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(70, 16);
            this.checkBox10.TabIndex = 27;
            this.checkBox10.Text = "EURNZD";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.Visible = false;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(15, 93);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(71, 16);
            this.checkBox9.TabIndex = 26;
            this.checkBox9.Text = "USDCAD";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Visible = false;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(201, 49);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(68, 16);
            this.checkBox8.TabIndex = 25;
            this.checkBox8.Text = "NZDJPY";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Visible = false;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(293, 137);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(70, 16);
            this.checkBox7.TabIndex = 24;
            this.checkBox7.Text = "EURCHF";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(15, 158);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(71, 16);
            this.checkBox6.TabIndex = 23;
            this.checkBox6.Text = "EURCAD";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(201, 137);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(71, 16);
            this.checkBox5.TabIndex = 23;
            this.checkBox5.Text = "EURAUD";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(110, 137);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(70, 16);
            this.checkBox4.TabIndex = 22;
            this.checkBox4.Text = "EURGBP";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(110, 93);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(70, 16);
            this.checkBox3.TabIndex = 21;
            this.checkBox3.Text = "NZDUSD";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(293, 71);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(70, 16);
            this.checkBox2.TabIndex = 20;
            this.checkBox2.Text = "USDCHF";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(110, 49);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(69, 16);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.Text = "CADJPY";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // chkPair8
            // 
            this.chkPair8.AutoSize = true;
            this.chkPair8.Location = new System.Drawing.Point(15, 49);
            this.chkPair8.Name = "chkPair8";
            this.chkPair8.Size = new System.Drawing.Size(68, 16);
            this.chkPair8.TabIndex = 7;
            this.chkPair8.Text = "CHFJPY";
            this.chkPair8.UseVisualStyleBackColor = true;
            this.chkPair8.Visible = false;
            // 
            // chkPair7
            // 
            this.chkPair7.AutoSize = true;
            this.chkPair7.Location = new System.Drawing.Point(201, 27);
            this.chkPair7.Name = "chkPair7";
            this.chkPair7.Size = new System.Drawing.Size(68, 16);
            this.chkPair7.TabIndex = 6;
            this.chkPair7.Text = "GBPJPY";
            this.chkPair7.UseVisualStyleBackColor = true;
            // 
            // chkPair6
            // 
            this.chkPair6.AutoSize = true;
            this.chkPair6.Location = new System.Drawing.Point(293, 27);
            this.chkPair6.Name = "chkPair6";
            this.chkPair6.Size = new System.Drawing.Size(69, 16);
            this.chkPair6.TabIndex = 5;
            this.chkPair6.Text = "AUDJPY";
            this.chkPair6.UseVisualStyleBackColor = true;
            this.chkPair6.Visible = false;
            // 
            // chkPair5
            // 
            this.chkPair5.AutoSize = true;
            this.chkPair5.Location = new System.Drawing.Point(201, 71);
            this.chkPair5.Name = "chkPair5";
            this.chkPair5.Size = new System.Drawing.Size(70, 16);
            this.chkPair5.TabIndex = 4;
            this.chkPair5.Text = "GBPUSD";
            this.chkPair5.UseVisualStyleBackColor = true;
            this.chkPair5.Visible = false;
            // 
            // chkPair4
            // 
            this.chkPair4.AutoSize = true;
            this.chkPair4.Location = new System.Drawing.Point(110, 27);
            this.chkPair4.Name = "chkPair4";
            this.chkPair4.Size = new System.Drawing.Size(68, 16);
            this.chkPair4.TabIndex = 3;
            this.chkPair4.Text = "EURJPY";
            this.chkPair4.UseVisualStyleBackColor = true;
            // 
            // chkPair3
            // 
            this.chkPair3.AutoSize = true;
            this.chkPair3.Location = new System.Drawing.Point(110, 71);
            this.chkPair3.Name = "chkPair3";
            this.chkPair3.Size = new System.Drawing.Size(71, 16);
            this.chkPair3.TabIndex = 2;
            this.chkPair3.Text = "AUDUSD";
            this.chkPair3.UseVisualStyleBackColor = true;
            this.chkPair3.Visible = false;
            // 
            // chkPair2
            // 
            this.chkPair2.AutoSize = true;
            this.chkPair2.Location = new System.Drawing.Point(15, 27);
            this.chkPair2.Name = "chkPair2";
            this.chkPair2.Size = new System.Drawing.Size(68, 16);
            this.chkPair2.TabIndex = 1;
            this.chkPair2.Text = "USDJPY";
            this.chkPair2.UseVisualStyleBackColor = true;
            // 
            // chkPair1
            // 
            this.chkPair1.AutoSize = true;
            this.chkPair1.Location = new System.Drawing.Point(15, 71);
            this.chkPair1.Name = "chkPair1";
            this.chkPair1.Size = new System.Drawing.Size(70, 16);
            this.chkPair1.TabIndex = 0;
            this.chkPair1.Text = "EURUSD";
            this.chkPair1.UseVisualStyleBackColor = true;
            this.chkPair1.Visible = false;
            // 
            // gbModel
            // 
            this.gbModel.Controls.Add(this.rdoOpenOnly);
            this.gbModel.Controls.Add(this.rdoControlPoint);
            this.gbModel.Controls.Add(this.rdoEveryTick);
            this.gbModel.Location = new System.Drawing.Point(427, 273);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new System.Drawing.Size(289, 49);
            this.gbModel.TabIndex = 2;
            this.gbModel.TabStop = false;
            this.gbModel.Text = "モデル";
            // 
            // rdoOpenOnly
            // 
            this.rdoOpenOnly.AutoSize = true;
            this.rdoOpenOnly.Location = new System.Drawing.Point(199, 18);
            this.rdoOpenOnly.Name = "rdoOpenOnly";
            this.rdoOpenOnly.Size = new System.Drawing.Size(72, 16);
            this.rdoOpenOnly.TabIndex = 2;
            this.rdoOpenOnly.TabStop = true;
            this.rdoOpenOnly.Text = "OpenOnly";
            this.rdoOpenOnly.UseVisualStyleBackColor = true;
            // 
            // rdoControlPoint
            // 
            this.rdoControlPoint.AutoSize = true;
            this.rdoControlPoint.Location = new System.Drawing.Point(108, 18);
            this.rdoControlPoint.Name = "rdoControlPoint";
            this.rdoControlPoint.Size = new System.Drawing.Size(86, 16);
            this.rdoControlPoint.TabIndex = 1;
            this.rdoControlPoint.TabStop = true;
            this.rdoControlPoint.Text = "ControlPoint";
            this.rdoControlPoint.UseVisualStyleBackColor = true;
            // 
            // rdoEveryTick
            // 
            this.rdoEveryTick.AutoSize = true;
            this.rdoEveryTick.Checked = true;
            this.rdoEveryTick.Location = new System.Drawing.Point(15, 18);
            this.rdoEveryTick.Name = "rdoEveryTick";
            this.rdoEveryTick.Size = new System.Drawing.Size(74, 16);
            this.rdoEveryTick.TabIndex = 0;
            this.rdoEveryTick.TabStop = true;
            this.rdoEveryTick.Text = "EveryTick";
            this.rdoEveryTick.UseVisualStyleBackColor = true;
            // 
            // chkOptimizer
            // 
            this.chkOptimizer.AutoSize = true;
            this.chkOptimizer.Location = new System.Drawing.Point(732, 279);
            this.chkOptimizer.Name = "chkOptimizer";
            this.chkOptimizer.Size = new System.Drawing.Size(60, 16);
            this.chkOptimizer.TabIndex = 3;
            this.chkOptimizer.Text = "最適化";
            this.chkOptimizer.UseVisualStyleBackColor = true;
            this.chkOptimizer.Visible = false;
            this.chkOptimizer.CheckedChanged += new System.EventHandler(this.chkOptimizer_CheckedChanged);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(553, 339);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(122, 19);
            this.dtpDateFrom.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(519, 343);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(29, 12);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "期間";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Location = new System.Drawing.Point(698, 339);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(121, 19);
            this.dtpDateTo.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(680, 342);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "～";
            // 
            // chkReplace
            // 
            this.chkReplace.AutoSize = true;
            this.chkReplace.Location = new System.Drawing.Point(553, 367);
            this.chkReplace.Name = "chkReplace";
            this.chkReplace.Size = new System.Drawing.Size(87, 16);
            this.chkReplace.TabIndex = 9;
            this.chkReplace.Text = "結果を上書く";
            this.chkReplace.UseVisualStyleBackColor = true;
            this.chkReplace.Visible = false;
            // 
            // btnBackTest
            // 
            this.btnBackTest.Location = new System.Drawing.Point(424, 413);
            this.btnBackTest.Name = "btnBackTest";
            this.btnBackTest.Size = new System.Drawing.Size(397, 28);
            this.btnBackTest.TabIndex = 10;
            this.btnBackTest.Text = "バックテスト実行";
            this.btnBackTest.UseVisualStyleBackColor = true;
            this.btnBackTest.Click += new System.EventHandler(this.btnBackTest_Click);
            // 
            // txtMT4InstallFolder1
            // 
            this.txtMT4InstallFolder1.Location = new System.Drawing.Point(116, 71);
            this.txtMT4InstallFolder1.Name = "txtMT4InstallFolder1";
            this.txtMT4InstallFolder1.ReadOnly = true;
            this.txtMT4InstallFolder1.Size = new System.Drawing.Size(244, 19);
            this.txtMT4InstallFolder1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "インストールフォルダ";
            // 
            // btnInstallChoice1
            // 
            this.btnInstallChoice1.Location = new System.Drawing.Point(364, 65);
            this.btnInstallChoice1.Name = "btnInstallChoice1";
            this.btnInstallChoice1.Size = new System.Drawing.Size(41, 23);
            this.btnInstallChoice1.TabIndex = 13;
            this.btnInstallChoice1.Tag = "1";
            this.btnInstallChoice1.Text = "選択";
            this.btnInstallChoice1.UseVisualStyleBackColor = true;
            this.btnInstallChoice1.Click += new System.EventHandler(this.btnInstallChoice_Click);
            // 
            // gbPeriod
            // 
            this.gbPeriod.Controls.Add(this.chkDaily);
            this.gbPeriod.Controls.Add(this.chkH4);
            this.gbPeriod.Controls.Add(this.chkH1);
            this.gbPeriod.Controls.Add(this.chkM30);
            this.gbPeriod.Controls.Add(this.chkM15);
            this.gbPeriod.Controls.Add(this.chkM5);
            this.gbPeriod.Controls.Add(this.chkM1);
            this.gbPeriod.Location = new System.Drawing.Point(427, 197);
            this.gbPeriod.Name = "gbPeriod";
            this.gbPeriod.Size = new System.Drawing.Size(394, 65);
            this.gbPeriod.TabIndex = 17;
            this.gbPeriod.TabStop = false;
            this.gbPeriod.Text = "時間";
            // 
            // chkDaily
            // 
            this.chkDaily.AutoSize = true;
            this.chkDaily.Location = new System.Drawing.Point(201, 40);
            this.chkDaily.Name = "chkDaily";
            this.chkDaily.Size = new System.Drawing.Size(38, 16);
            this.chkDaily.TabIndex = 6;
            this.chkDaily.Text = "D1";
            this.chkDaily.UseVisualStyleBackColor = true;
            this.chkDaily.Visible = false;
            // 
            // chkH4
            // 
            this.chkH4.AutoSize = true;
            this.chkH4.Location = new System.Drawing.Point(110, 40);
            this.chkH4.Name = "chkH4";
            this.chkH4.Size = new System.Drawing.Size(38, 16);
            this.chkH4.TabIndex = 5;
            this.chkH4.Text = "H4";
            this.chkH4.UseVisualStyleBackColor = true;
            this.chkH4.Visible = false;
            // 
            // chkH1
            // 
            this.chkH1.AutoSize = true;
            this.chkH1.Location = new System.Drawing.Point(15, 39);
            this.chkH1.Name = "chkH1";
            this.chkH1.Size = new System.Drawing.Size(38, 16);
            this.chkH1.TabIndex = 4;
            this.chkH1.Text = "H1";
            this.chkH1.UseVisualStyleBackColor = true;
            this.chkH1.Visible = false;
            // 
            // chkM30
            // 
            this.chkM30.AutoSize = true;
            this.chkM30.Location = new System.Drawing.Point(290, 19);
            this.chkM30.Name = "chkM30";
            this.chkM30.Size = new System.Drawing.Size(45, 16);
            this.chkM30.TabIndex = 3;
            this.chkM30.Text = "M30";
            this.chkM30.UseVisualStyleBackColor = true;
            this.chkM30.Visible = false;
            // 
            // chkM15
            // 
            this.chkM15.AutoSize = true;
            this.chkM15.Location = new System.Drawing.Point(201, 19);
            this.chkM15.Name = "chkM15";
            this.chkM15.Size = new System.Drawing.Size(45, 16);
            this.chkM15.TabIndex = 2;
            this.chkM15.Text = "M15";
            this.chkM15.UseVisualStyleBackColor = true;
            // 
            // chkM5
            // 
            this.chkM5.AutoSize = true;
            this.chkM5.Location = new System.Drawing.Point(110, 19);
            this.chkM5.Name = "chkM5";
            this.chkM5.Size = new System.Drawing.Size(39, 16);
            this.chkM5.TabIndex = 1;
            this.chkM5.Text = "M5";
            this.chkM5.UseVisualStyleBackColor = true;
            // 
            // chkM1
            // 
            this.chkM1.AutoSize = true;
            this.chkM1.Location = new System.Drawing.Point(15, 19);
            this.chkM1.Name = "chkM1";
            this.chkM1.Size = new System.Drawing.Size(43, 16);
            this.chkM1.TabIndex = 0;
            this.chkM1.Text = "M1 ";
            this.chkM1.UseVisualStyleBackColor = true;
            // 
            // chkDateEnable
            // 
            this.chkDateEnable.AutoSize = true;
            this.chkDateEnable.Checked = true;
            this.chkDateEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateEnable.Location = new System.Drawing.Point(427, 341);
            this.chkDateEnable.Name = "chkDateEnable";
            this.chkDateEnable.Size = new System.Drawing.Size(72, 16);
            this.chkDateEnable.TabIndex = 18;
            this.chkDateEnable.Text = "期間指定";
            this.chkDateEnable.UseVisualStyleBackColor = true;
            this.chkDateEnable.CheckedChanged += new System.EventHandler(this.chkDateEnable_CheckedChanged);
            // 
            // chkMarge
            // 
            this.chkMarge.AutoSize = true;
            this.chkMarge.Location = new System.Drawing.Point(732, 301);
            this.chkMarge.Name = "chkMarge";
            this.chkMarge.Size = new System.Drawing.Size(81, 16);
            this.chkMarge.TabIndex = 19;
            this.chkMarge.Text = "結果を結合";
            this.chkMarge.UseVisualStyleBackColor = true;
            this.chkMarge.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(414, 452);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(321, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "Copyright (C) 2015 Contoso Works  All Rights Reserved.";
            // 
            // lnkTorrolia
            // 
            this.lnkTorrolia.AutoSize = true;
            this.lnkTorrolia.Location = new System.Drawing.Point(735, 452);
            this.lnkTorrolia.Name = "lnkTorrolia";
            this.lnkTorrolia.Size = new System.Drawing.Size(89, 12);
            this.lnkTorrolia.TabIndex = 21;
            this.lnkTorrolia.TabStop = true;
            this.lnkTorrolia.Text = "https://fxtools.example";
            this.lnkTorrolia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTorrolia_LinkClicked);
            // 
            // btnInstallChoice2
            // 
            this.btnInstallChoice2.Enabled = false;
            this.btnInstallChoice2.Location = new System.Drawing.Point(364, 94);
            this.btnInstallChoice2.Name = "btnInstallChoice2";
            this.btnInstallChoice2.Size = new System.Drawing.Size(41, 23);
            this.btnInstallChoice2.TabIndex = 24;
            this.btnInstallChoice2.Tag = "2";
            this.btnInstallChoice2.Text = "選択";
            this.btnInstallChoice2.UseVisualStyleBackColor = true;
            this.btnInstallChoice2.Visible = false;
            this.btnInstallChoice2.Click += new System.EventHandler(this.btnInstallChoice_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "インストールフォルダ";
            this.label4.Visible = false;
            // 
            // txtMT4InstallFolder2
            // 
            this.txtMT4InstallFolder2.Enabled = false;
            this.txtMT4InstallFolder2.Location = new System.Drawing.Point(116, 100);
            this.txtMT4InstallFolder2.Name = "txtMT4InstallFolder2";
            this.txtMT4InstallFolder2.ReadOnly = true;
            this.txtMT4InstallFolder2.Size = new System.Drawing.Size(244, 19);
            this.txtMT4InstallFolder2.TabIndex = 22;
            this.txtMT4InstallFolder2.Visible = false;
            // 
            // btnInstallChoice3
            // 
            this.btnInstallChoice3.Enabled = false;
            this.btnInstallChoice3.Location = new System.Drawing.Point(364, 123);
            this.btnInstallChoice3.Name = "btnInstallChoice3";
            this.btnInstallChoice3.Size = new System.Drawing.Size(41, 23);
            this.btnInstallChoice3.TabIndex = 27;
            this.btnInstallChoice3.Tag = "3";
            this.btnInstallChoice3.Text = "選択";
            this.btnInstallChoice3.UseVisualStyleBackColor = true;
            this.btnInstallChoice3.Visible = false;
            this.btnInstallChoice3.Click += new System.EventHandler(this.btnInstallChoice_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "インストールフォルダ";
            this.label5.Visible = false;
            // 
            // txtMT4InstallFolder3
            // 
            this.txtMT4InstallFolder3.Enabled = false;
            this.txtMT4InstallFolder3.Location = new System.Drawing.Point(116, 129);
            this.txtMT4InstallFolder3.Name = "txtMT4InstallFolder3";
            this.txtMT4InstallFolder3.ReadOnly = true;
            this.txtMT4InstallFolder3.Size = new System.Drawing.Size(244, 19);
            this.txtMT4InstallFolder3.TabIndex = 25;
            this.txtMT4InstallFolder3.Visible = false;
            // 
            // btnInstallChoice4
            // 
            this.btnInstallChoice4.Enabled = false;
            this.btnInstallChoice4.Location = new System.Drawing.Point(364, 153);
            this.btnInstallChoice4.Name = "btnInstallChoice4";
            this.btnInstallChoice4.Size = new System.Drawing.Size(41, 23);
            this.btnInstallChoice4.TabIndex = 30;
            this.btnInstallChoice4.Tag = "4";
            this.btnInstallChoice4.Text = "選択";
            this.btnInstallChoice4.UseVisualStyleBackColor = true;
            this.btnInstallChoice4.Visible = false;
            this.btnInstallChoice4.Click += new System.EventHandler(this.btnInstallChoice_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "インストールフォルダ";
            this.label6.Visible = false;
            // 
            // txtMT4InstallFolder4
            // 
            this.txtMT4InstallFolder4.Enabled = false;
            this.txtMT4InstallFolder4.Location = new System.Drawing.Point(116, 158);
            this.txtMT4InstallFolder4.Name = "txtMT4InstallFolder4";
            this.txtMT4InstallFolder4.ReadOnly = true;
            this.txtMT4InstallFolder4.Size = new System.Drawing.Size(244, 19);
            this.txtMT4InstallFolder4.TabIndex = 28;
            this.txtMT4InstallFolder4.Visible = false;
            // 
            // gbMulti
            // 
            this.gbMulti.Controls.Add(this.rdoMulti4);
            this.gbMulti.Controls.Add(this.rdoMulti3);
            this.gbMulti.Controls.Add(this.rdoMulti2);
            this.gbMulti.Controls.Add(this.rdoMulti1);
            this.gbMulti.Location = new System.Drawing.Point(16, 6);
            this.gbMulti.Name = "gbMulti";
            this.gbMulti.Size = new System.Drawing.Size(174, 48);
            this.gbMulti.TabIndex = 31;
            this.gbMulti.TabStop = false;
            this.gbMulti.Text = "同時起動数";
            this.gbMulti.Visible = false;
            // 
            // rdoMulti4
            // 
            this.rdoMulti4.AutoSize = true;
            this.rdoMulti4.Location = new System.Drawing.Point(137, 18);
            this.rdoMulti4.Name = "rdoMulti4";
            this.rdoMulti4.Size = new System.Drawing.Size(29, 16);
            this.rdoMulti4.TabIndex = 3;
            this.rdoMulti4.TabStop = true;
            this.rdoMulti4.Text = "4";
            this.rdoMulti4.UseVisualStyleBackColor = true;
            this.rdoMulti4.CheckedChanged += new System.EventHandler(this.rdoMulti_CheckedChanged);
            // 
            // rdoMulti3
            // 
            this.rdoMulti3.AutoSize = true;
            this.rdoMulti3.Location = new System.Drawing.Point(102, 18);
            this.rdoMulti3.Name = "rdoMulti3";
            this.rdoMulti3.Size = new System.Drawing.Size(29, 16);
            this.rdoMulti3.TabIndex = 2;
            this.rdoMulti3.TabStop = true;
            this.rdoMulti3.Text = "3";
            this.rdoMulti3.UseVisualStyleBackColor = true;
            this.rdoMulti3.CheckedChanged += new System.EventHandler(this.rdoMulti_CheckedChanged);
            // 
            // rdoMulti2
            // 
            this.rdoMulti2.AutoSize = true;
            this.rdoMulti2.Location = new System.Drawing.Point(58, 18);
            this.rdoMulti2.Name = "rdoMulti2";
            this.rdoMulti2.Size = new System.Drawing.Size(29, 16);
            this.rdoMulti2.TabIndex = 1;
            this.rdoMulti2.TabStop = true;
            this.rdoMulti2.Text = "2";
            this.rdoMulti2.UseVisualStyleBackColor = true;
            this.rdoMulti2.CheckedChanged += new System.EventHandler(this.rdoMulti_CheckedChanged);
            // 
            // rdoMulti1
            // 
            this.rdoMulti1.AutoSize = true;
            this.rdoMulti1.Checked = true;
            this.rdoMulti1.Location = new System.Drawing.Point(15, 18);
            this.rdoMulti1.Name = "rdoMulti1";
            this.rdoMulti1.Size = new System.Drawing.Size(29, 16);
            this.rdoMulti1.TabIndex = 0;
            this.rdoMulti1.TabStop = true;
            this.rdoMulti1.Text = "1";
            this.rdoMulti1.UseVisualStyleBackColor = true;
            this.rdoMulti1.CheckedChanged += new System.EventHandler(this.rdoMulti_CheckedChanged);
            // 
            // chkClear
            // 
            this.chkClear.AutoSize = true;
            this.chkClear.Location = new System.Drawing.Point(638, 367);
            this.chkClear.Name = "chkClear";
            this.chkClear.Size = new System.Drawing.Size(126, 16);
            this.chkClear.TabIndex = 32;
            this.chkClear.Text = "実行前に結果をクリア";
            this.chkClear.UseVisualStyleBackColor = true;
            this.chkClear.Visible = false;
            // 
            // lblSpread
            // 
            this.lblSpread.AutoSize = true;
            this.lblSpread.Location = new System.Drawing.Point(697, 368);
            this.lblSpread.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSpread.Name = "lblSpread";
            this.lblSpread.Size = new System.Drawing.Size(48, 12);
            this.lblSpread.TabIndex = 33;
            this.lblSpread.Text = "スプレッド";
            // 
            // cboSpread
            // 
            this.cboSpread.FormattingEnabled = true;
            this.cboSpread.Items.AddRange(new object[] {
            "Current",
            "2",
            "5",
            "10",
            "30",
            "50",
            "100"});
            this.cboSpread.Location = new System.Drawing.Point(745, 366);
            this.cboSpread.Margin = new System.Windows.Forms.Padding(2);
            this.cboSpread.Name = "cboSpread";
            this.cboSpread.Size = new System.Drawing.Size(74, 20);
            this.cboSpread.TabIndex = 34;
            // 
            // btnSetting1
            // 
            this.btnSetting1.Location = new System.Drawing.Point(326, 14);
            this.btnSetting1.Name = "btnSetting1";
            this.btnSetting1.Size = new System.Drawing.Size(79, 35);
            this.btnSetting1.TabIndex = 35;
            this.btnSetting1.Tag = "1";
            this.btnSetting1.Text = "出力先設定";
            this.btnSetting1.UseVisualStyleBackColor = true;
            this.btnSetting1.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // chkChangeSettingFile
            // 
            this.chkChangeSettingFile.AutoSize = true;
            this.chkChangeSettingFile.Location = new System.Drawing.Point(427, 393);
            this.chkChangeSettingFile.Name = "chkChangeSettingFile";
            this.chkChangeSettingFile.Size = new System.Drawing.Size(166, 16);
            this.chkChangeSettingFile.TabIndex = 36;
            this.chkChangeSettingFile.Text = "時間毎に設定ファイルを変える";
            this.chkChangeSettingFile.UseVisualStyleBackColor = true;
            this.chkChangeSettingFile.Visible = false;
            // 
            // chkOneYearEach
            // 
            this.chkOneYearEach.AutoSize = true;
            this.chkOneYearEach.Location = new System.Drawing.Point(427, 367);
            this.chkOneYearEach.Margin = new System.Windows.Forms.Padding(2);
            this.chkOneYearEach.Name = "chkOneYearEach";
            this.chkOneYearEach.Size = new System.Drawing.Size(117, 16);
            this.chkOneYearEach.TabIndex = 37;
            this.chkOneYearEach.Text = "一年毎に分割実行";
            this.chkOneYearEach.UseVisualStyleBackColor = true;
            this.chkOneYearEach.Visible = false;
            // 
            // btnDataFolder
            // 
            this.btnDataFolder.Location = new System.Drawing.Point(196, 14);
            this.btnDataFolder.Name = "btnDataFolder";
            this.btnDataFolder.Size = new System.Drawing.Size(124, 35);
            this.btnDataFolder.TabIndex = 38;
            this.btnDataFolder.Tag = "1";
            this.btnDataFolder.Text = "データフォルダ設定";
            this.btnDataFolder.UseVisualStyleBackColor = true;
            this.btnDataFolder.Click += new System.EventHandler(this.btnDataFolder_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 391);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(282, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "当ソフトウェアは機能が限定されている「無料使用版」です。";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 410);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(412, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "全ての機能をご利用になるためには製品版の購入が必要になりますのでご注意ください。";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 431);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(230, 12);
            this.label9.TabIndex = 41;
            this.label9.Text = "製品版のご購入先(ショップ)は以下のURLです。";
            // 
            // lnkTorroliaShop
            // 
            this.lnkTorroliaShop.AutoSize = true;
            this.lnkTorroliaShop.Location = new System.Drawing.Point(28, 451);
            this.lnkTorroliaShop.Name = "lnkTorroliaShop";
            this.lnkTorroliaShop.Size = new System.Drawing.Size(154, 12);
            this.lnkTorroliaShop.TabIndex = 42;
            this.lnkTorroliaShop.TabStop = true;
            this.lnkTorroliaShop.Text = "https://fxtools.example/shop/?p=23";
            this.lnkTorroliaShop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTorroliaShop_LinkClicked);
            // 
            // frmMT4BackTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 479);
            this.Controls.Add(this.lnkTorroliaShop);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnDataFolder);
            this.Controls.Add(this.chkOneYearEach);
            this.Controls.Add(this.chkChangeSettingFile);
            this.Controls.Add(this.btnSetting1);
            this.Controls.Add(this.cboSpread);
            this.Controls.Add(this.lblSpread);
            this.Controls.Add(this.chkClear);
            this.Controls.Add(this.gbMulti);
            this.Controls.Add(this.btnInstallChoice4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMT4InstallFolder4);
            this.Controls.Add(this.btnInstallChoice3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMT4InstallFolder3);
            this.Controls.Add(this.btnInstallChoice2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMT4InstallFolder2);
            this.Controls.Add(this.lnkTorrolia);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkMarge);
            this.Controls.Add(this.chkDateEnable);
            this.Controls.Add(this.gbPeriod);
            this.Controls.Add(this.btnInstallChoice1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMT4InstallFolder1);
            this.Controls.Add(this.btnBackTest);
            this.Controls.Add(this.chkReplace);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.chkOptimizer);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.gbPair);
            this.Controls.Add(this.lstEA);
            this.Controls.Add(this.label8);
            this.Name = "frmMT4BackTester";
            this.Text = "MT4BackTesterFree Ver 1.0.2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMT4BackTester_FormClosed);
            this.Load += new System.EventHandler(this.frmMT4BackTester_Load);
            this.gbPair.ResumeLayout(false);
            this.gbPair.PerformLayout();
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbPeriod.ResumeLayout(false);
            this.gbPeriod.PerformLayout();
            this.gbMulti.ResumeLayout(false);
            this.gbMulti.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lstEA;
        private System.Windows.Forms.GroupBox gbPair;
        private System.Windows.Forms.CheckBox chkPair4;
        private System.Windows.Forms.CheckBox chkPair3;
        private System.Windows.Forms.CheckBox chkPair2;
        private System.Windows.Forms.CheckBox chkPair1;
        private System.Windows.Forms.GroupBox gbModel;
        private System.Windows.Forms.RadioButton rdoOpenOnly;
        private System.Windows.Forms.RadioButton rdoControlPoint;
        private System.Windows.Forms.RadioButton rdoEveryTick;
        private System.Windows.Forms.CheckBox chkOptimizer;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkReplace;
        private System.Windows.Forms.CheckBox chkPair8;
        private System.Windows.Forms.CheckBox chkPair7;
        private System.Windows.Forms.CheckBox chkPair6;
        private System.Windows.Forms.CheckBox chkPair5;
        private System.Windows.Forms.Button btnBackTest;
        private System.Windows.Forms.FolderBrowserDialog fbdMetaTrader;
        private System.Windows.Forms.FolderBrowserDialog fbdOutput;
        private System.Windows.Forms.TextBox txtMT4InstallFolder1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnInstallChoice1;
        private System.Windows.Forms.GroupBox gbPeriod;
        private System.Windows.Forms.CheckBox chkM1;
        private System.Windows.Forms.CheckBox chkM30;
        private System.Windows.Forms.CheckBox chkM15;
        private System.Windows.Forms.CheckBox chkM5;
        private System.Windows.Forms.CheckBox chkDaily;
        private System.Windows.Forms.CheckBox chkH4;
        private System.Windows.Forms.CheckBox chkH1;
        private System.Windows.Forms.CheckBox chkDateEnable;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox chkMarge;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel lnkTorrolia;
        private System.Windows.Forms.Button btnInstallChoice2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnInstallChoice3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMT4InstallFolder3;
        private System.Windows.Forms.Button btnInstallChoice4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMT4InstallFolder4;
        private System.Windows.Forms.GroupBox gbMulti;
        private System.Windows.Forms.RadioButton rdoMulti4;
        private System.Windows.Forms.RadioButton rdoMulti3;
        private System.Windows.Forms.RadioButton rdoMulti2;
        private System.Windows.Forms.RadioButton rdoMulti1;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.TextBox txtMT4InstallFolder2;
        private System.Windows.Forms.CheckBox chkClear;
        private System.Windows.Forms.Label lblSpread;
        private System.Windows.Forms.ComboBox cboSpread;
        private System.Windows.Forms.Button btnSetting1;
        private System.Windows.Forms.CheckBox chkChangeSettingFile;
        private System.Windows.Forms.CheckBox chkOneYearEach;
        private System.Windows.Forms.Button btnDataFolder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel lnkTorroliaShop;
    }
}
