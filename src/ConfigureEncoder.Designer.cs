namespace SolveTix
{
    partial class ConfigureEncoder
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls. Events are wired last, so building raises none of them; the
        /// Dispose override and the components field are in the other parts.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_selected = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tp_dvri = new System.Windows.Forms.TabPage();
            this.tp_dvrihd = new System.Windows.Forms.TabPage();
            this.tp_ddlr = new System.Windows.Forms.TabPage();
            this.tp_monops = new System.Windows.Forms.TabPage();
            this.tp_xops1 = new System.Windows.Forms.TabPage();
            this.tp_xops2 = new System.Windows.Forms.TabPage();
            this.tp_xops3 = new System.Windows.Forms.TabPage();
            this.tp_xops4 = new System.Windows.Forms.TabPage();
            this.tp_streamer = new System.Windows.Forms.TabPage();
            this.cbx_enableDVRiIP = new System.Windows.Forms.CheckBox();
            this.sle_dvri_ipaddress = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ddlb_dvriOsdDevice = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rb_dvri_ntsc = new System.Windows.Forms.RadioButton();
            this.rb_dvri_pal = new System.Windows.Forms.RadioButton();
            this.rb_dvri_yc = new System.Windows.Forms.RadioButton();
            this.rb_dvri_sdi = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.rb_dvri_6m = new System.Windows.Forms.RadioButton();
            this.rb_dvri_5m = new System.Windows.Forms.RadioButton();
            this.rb_dvri_4m = new System.Windows.Forms.RadioButton();
            this.rb_dvri_3m = new System.Windows.Forms.RadioButton();
            this.rb_dvri_adhoc = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.rb_dvri_mpeg1 = new System.Windows.Forms.RadioButton();
            this.rb_dvri_mpeg2 = new System.Windows.Forms.RadioButton();
            this.rb_dvri_mpeg2pkt = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.sle_dvri_videorate = new System.Windows.Forms.TextBox();
            this.cbx_enableDVRiHDIP = new System.Windows.Forms.CheckBox();
            this.sle_dvrihd_ipaddress = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ddlb_dvriHDOsdDevice = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rb_dvrihd_ntsc = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_pal = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_1080 = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_720p = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.rb_dvrihd_20m = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_15m = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_12m = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_10m = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_8m = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.rb_dvrihd_h264mp4 = new System.Windows.Forms.RadioButton();
            this.rb_dvrihd_h264ts = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.ddlb_dvriOsdDevice2 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btn_check_ddlr = new System.Windows.Forms.Button();
            this.cbx_enableMonopsIP = new System.Windows.Forms.CheckBox();
            this.sle_monops_ipaddress = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ddlb_monopsOsdDevice = new System.Windows.Forms.ComboBox();
            this.gb_videoConfig = new System.Windows.Forms.GroupBox();
            this.rb_monops_ntsc = new System.Windows.Forms.RadioButton();
            this.rb_monops_pal = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rb_monops_3m = new System.Windows.Forms.RadioButton();
            this.rb_monops_2m5 = new System.Windows.Forms.RadioButton();
            this.rb_monops_2m = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rb_monops_h264 = new System.Windows.Forms.RadioButton();
            this.rb_monops_mpeg4 = new System.Windows.Forms.RadioButton();
            this.btn_check_ddlrm = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.cbx_enableXops1IP = new System.Windows.Forms.CheckBox();
            this.sle_xops1_ipaddress = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ddlb_xops1OsdDevice = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rb_xops1_ntsc = new System.Windows.Forms.RadioButton();
            this.rb_xops1_pal = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.rb_xops1_3m = new System.Windows.Forms.RadioButton();
            this.rb_xops1_2m5 = new System.Windows.Forms.RadioButton();
            this.rb_xops1_2m = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rb_xops1_h264 = new System.Windows.Forms.RadioButton();
            this.rb_xops1_mpeg4 = new System.Windows.Forms.RadioButton();
            this.cbx_enableXops2IP = new System.Windows.Forms.CheckBox();
            this.sle_xops2_ipaddress = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ddlb_xops2OsdDevice = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rb_xops2_ntsc = new System.Windows.Forms.RadioButton();
            this.rb_xops2_pal = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.rb_xops2_3m = new System.Windows.Forms.RadioButton();
            this.rb_xops2_2m5 = new System.Windows.Forms.RadioButton();
            this.rb_xops2_2m = new System.Windows.Forms.RadioButton();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.rb_xops2_h264 = new System.Windows.Forms.RadioButton();
            this.rb_xops2_mpeg4 = new System.Windows.Forms.RadioButton();
            this.cbx_enableXops3IP = new System.Windows.Forms.CheckBox();
            this.sle_xops3_ipaddress = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ddlb_xops3OsdDevice = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rb_xops3_ntsc = new System.Windows.Forms.RadioButton();
            this.rb_xops3_pal = new System.Windows.Forms.RadioButton();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.rb_xops3_3m = new System.Windows.Forms.RadioButton();
            this.rb_xops3_2m5 = new System.Windows.Forms.RadioButton();
            this.rb_xops3_2 = new System.Windows.Forms.RadioButton();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.rb_xops3_h264 = new System.Windows.Forms.RadioButton();
            this.rb_xops3_mpeg4 = new System.Windows.Forms.RadioButton();
            this.cbx_enableXops4IP = new System.Windows.Forms.CheckBox();
            this.sle_xops4_ipaddress = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ddlb_xops4OsdDevice = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rb_xops4_ntsc = new System.Windows.Forms.RadioButton();
            this.rb_xops4_pal = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.rb_xops4_3m = new System.Windows.Forms.RadioButton();
            this.rb_xops4_2m5 = new System.Windows.Forms.RadioButton();
            this.rb_xops4_2m = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.rb_xops4_h264 = new System.Windows.Forms.RadioButton();
            this.rb_xops4_mpeg4 = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.ddlb_xopsxOsdDevice = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sle_target = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.sle_ipAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.sle_userName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sle_passwd = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.sle_authPort = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.sle_cmdPort = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.sle_videoStream = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.sle_audioStream = new System.Windows.Forms.TextBox();
            this.btn_check = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sle_filePath = new System.Windows.Forms.TextBox();
            this.pb_helpMaster = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rb_singlefile = new System.Windows.Forms.RadioButton();
            this.rb_multifile = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_segmentSize = new System.Windows.Forms.ComboBox();
            this.st_recordPath = new System.Windows.Forms.Label();
            this.sle_recordPath = new System.Windows.Forms.TextBox();
            this.pb_helpRecord = new System.Windows.Forms.Button();
            this.cbx_recAddDate = new System.Windows.Forms.CheckBox();
            this.cbx_recAddTime = new System.Windows.Forms.CheckBox();
            this.cbx_recAddFileno = new System.Windows.Forms.CheckBox();
            this.st_clipPath = new System.Windows.Forms.Label();
            this.sle_clipPath = new System.Windows.Forms.TextBox();
            this.pb_helpClip = new System.Windows.Forms.Button();
            this.cbx_clipAddDate = new System.Windows.Forms.CheckBox();
            this.cbx_clipAddTime = new System.Windows.Forms.CheckBox();
            this.cbx_clipAddFileno = new System.Windows.Forms.CheckBox();
            this.st_stillPath = new System.Windows.Forms.Label();
            this.sle_stillPath = new System.Windows.Forms.TextBox();
            this.pb_helpStill = new System.Windows.Forms.Button();
            this.cbx_stillAddDate = new System.Windows.Forms.CheckBox();
            this.cbx_stillAddTime = new System.Windows.Forms.CheckBox();
            this.cbx_stillAddFileno = new System.Windows.Forms.CheckBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_clipNoLimit = new System.Windows.Forms.RadioButton();
            this.rb_clipLimit = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.cb_clipLimit = new System.Windows.Forms.ComboBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.rb_clipNoPreRoll = new System.Windows.Forms.RadioButton();
            this.rb_clipPreRoll = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.cb_clipPreRoll = new System.Windows.Forms.ComboBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.cbx_rec_stopOnSignalLoss = new System.Windows.Forms.CheckBox();
            this.cbx_rec_stopOnCritical = new System.Windows.Forms.CheckBox();
            this.cb_apply = new System.Windows.Forms.Button();
            this.cb_cancel = new System.Windows.Forms.Button();
            this.gb_selected.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tp_dvri.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tp_dvrihd.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tp_ddlr.SuspendLayout();
            this.tp_monops.SuspendLayout();
            this.gb_videoConfig.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tp_xops1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tp_xops2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tp_xops3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tp_xops4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tp_streamer.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_selected
            // 
            this.gb_selected.Location = new System.Drawing.Point(12, 12);
            this.gb_selected.Name = "gb_selected";
            this.gb_selected.Size = new System.Drawing.Size(740, 300);
            this.gb_selected.TabIndex = 0;
            this.gb_selected.Text = "Encoder Selection && Configuration";
            this.gb_selected.Controls.Add(this.tabControl1);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(10, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(720, 270);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Controls.Add(this.tp_dvri);
            this.tabControl1.Controls.Add(this.tp_dvrihd);
            this.tabControl1.Controls.Add(this.tp_ddlr);
            this.tabControl1.Controls.Add(this.tp_monops);
            this.tabControl1.Controls.Add(this.tp_xops1);
            this.tabControl1.Controls.Add(this.tp_xops2);
            this.tabControl1.Controls.Add(this.tp_xops3);
            this.tabControl1.Controls.Add(this.tp_xops4);
            this.tabControl1.Controls.Add(this.tp_streamer);
            // 
            // tp_dvri
            // 
            this.tp_dvri.Location = new System.Drawing.Point(4, 22);
            this.tp_dvri.Name = "tp_dvri";
            this.tp_dvri.Size = new System.Drawing.Size(712, 244);
            this.tp_dvri.TabIndex = 2;
            this.tp_dvri.Text = "DVRi";
            this.tp_dvri.UseVisualStyleBackColor = true;
            this.tp_dvri.Controls.Add(this.cbx_enableDVRiIP);
            this.tp_dvri.Controls.Add(this.sle_dvri_ipaddress);
            this.tp_dvri.Controls.Add(this.label11);
            this.tp_dvri.Controls.Add(this.ddlb_dvriOsdDevice);
            this.tp_dvri.Controls.Add(this.groupBox6);
            this.tp_dvri.Controls.Add(this.groupBox18);
            this.tp_dvri.Controls.Add(this.groupBox19);
            // 
            // tp_dvrihd
            // 
            this.tp_dvrihd.Location = new System.Drawing.Point(4, 22);
            this.tp_dvrihd.Name = "tp_dvrihd";
            this.tp_dvrihd.Size = new System.Drawing.Size(712, 244);
            this.tp_dvrihd.TabIndex = 3;
            this.tp_dvrihd.Text = "DVRi-HD";
            this.tp_dvrihd.UseVisualStyleBackColor = true;
            this.tp_dvrihd.Controls.Add(this.cbx_enableDVRiHDIP);
            this.tp_dvrihd.Controls.Add(this.sle_dvrihd_ipaddress);
            this.tp_dvrihd.Controls.Add(this.label12);
            this.tp_dvrihd.Controls.Add(this.ddlb_dvriHDOsdDevice);
            this.tp_dvrihd.Controls.Add(this.groupBox7);
            this.tp_dvrihd.Controls.Add(this.groupBox16);
            this.tp_dvrihd.Controls.Add(this.groupBox17);
            // 
            // tp_ddlr
            // 
            this.tp_ddlr.Location = new System.Drawing.Point(4, 22);
            this.tp_ddlr.Name = "tp_ddlr";
            this.tp_ddlr.Size = new System.Drawing.Size(712, 244);
            this.tp_ddlr.TabIndex = 4;
            this.tp_ddlr.Text = "DDLR";
            this.tp_ddlr.UseVisualStyleBackColor = true;
            this.tp_ddlr.Controls.Add(this.label20);
            this.tp_ddlr.Controls.Add(this.ddlb_dvriOsdDevice2);
            this.tp_ddlr.Controls.Add(this.label21);
            this.tp_ddlr.Controls.Add(this.btn_check_ddlr);
            // 
            // tp_monops
            // 
            this.tp_monops.Location = new System.Drawing.Point(4, 22);
            this.tp_monops.Name = "tp_monops";
            this.tp_monops.Size = new System.Drawing.Size(712, 244);
            this.tp_monops.TabIndex = 5;
            this.tp_monops.Text = "DDLR-M";
            this.tp_monops.UseVisualStyleBackColor = true;
            this.tp_monops.Controls.Add(this.cbx_enableMonopsIP);
            this.tp_monops.Controls.Add(this.sle_monops_ipaddress);
            this.tp_monops.Controls.Add(this.label13);
            this.tp_monops.Controls.Add(this.ddlb_monopsOsdDevice);
            this.tp_monops.Controls.Add(this.gb_videoConfig);
            this.tp_monops.Controls.Add(this.groupBox13);
            this.tp_monops.Controls.Add(this.groupBox12);
            this.tp_monops.Controls.Add(this.btn_check_ddlrm);
            this.tp_monops.Controls.Add(this.label23);
            // 
            // tp_xops1
            // 
            this.tp_xops1.Location = new System.Drawing.Point(4, 22);
            this.tp_xops1.Name = "tp_xops1";
            this.tp_xops1.Size = new System.Drawing.Size(712, 244);
            this.tp_xops1.TabIndex = 6;
            this.tp_xops1.Text = "XOPS-CH1";
            this.tp_xops1.UseVisualStyleBackColor = true;
            this.tp_xops1.Controls.Add(this.cbx_enableXops1IP);
            this.tp_xops1.Controls.Add(this.sle_xops1_ipaddress);
            this.tp_xops1.Controls.Add(this.label14);
            this.tp_xops1.Controls.Add(this.ddlb_xops1OsdDevice);
            this.tp_xops1.Controls.Add(this.groupBox8);
            this.tp_xops1.Controls.Add(this.groupBox14);
            this.tp_xops1.Controls.Add(this.groupBox15);
            // 
            // tp_xops2
            // 
            this.tp_xops2.Location = new System.Drawing.Point(4, 22);
            this.tp_xops2.Name = "tp_xops2";
            this.tp_xops2.Size = new System.Drawing.Size(712, 244);
            this.tp_xops2.TabIndex = 7;
            this.tp_xops2.Text = "XOPS-CH2";
            this.tp_xops2.UseVisualStyleBackColor = true;
            this.tp_xops2.Controls.Add(this.cbx_enableXops2IP);
            this.tp_xops2.Controls.Add(this.sle_xops2_ipaddress);
            this.tp_xops2.Controls.Add(this.label15);
            this.tp_xops2.Controls.Add(this.ddlb_xops2OsdDevice);
            this.tp_xops2.Controls.Add(this.groupBox9);
            this.tp_xops2.Controls.Add(this.groupBox20);
            this.tp_xops2.Controls.Add(this.groupBox21);
            // 
            // tp_xops3
            // 
            this.tp_xops3.Location = new System.Drawing.Point(4, 22);
            this.tp_xops3.Name = "tp_xops3";
            this.tp_xops3.Size = new System.Drawing.Size(712, 244);
            this.tp_xops3.TabIndex = 8;
            this.tp_xops3.Text = "XOPS-CH3";
            this.tp_xops3.UseVisualStyleBackColor = true;
            this.tp_xops3.Controls.Add(this.cbx_enableXops3IP);
            this.tp_xops3.Controls.Add(this.sle_xops3_ipaddress);
            this.tp_xops3.Controls.Add(this.label16);
            this.tp_xops3.Controls.Add(this.ddlb_xops3OsdDevice);
            this.tp_xops3.Controls.Add(this.groupBox10);
            this.tp_xops3.Controls.Add(this.groupBox22);
            this.tp_xops3.Controls.Add(this.groupBox23);
            // 
            // tp_xops4
            // 
            this.tp_xops4.Location = new System.Drawing.Point(4, 22);
            this.tp_xops4.Name = "tp_xops4";
            this.tp_xops4.Size = new System.Drawing.Size(712, 244);
            this.tp_xops4.TabIndex = 9;
            this.tp_xops4.Text = "XOPS-CH4";
            this.tp_xops4.UseVisualStyleBackColor = true;
            this.tp_xops4.Controls.Add(this.cbx_enableXops4IP);
            this.tp_xops4.Controls.Add(this.sle_xops4_ipaddress);
            this.tp_xops4.Controls.Add(this.label17);
            this.tp_xops4.Controls.Add(this.ddlb_xops4OsdDevice);
            this.tp_xops4.Controls.Add(this.groupBox11);
            this.tp_xops4.Controls.Add(this.groupBox24);
            this.tp_xops4.Controls.Add(this.groupBox25);
            // 
            // tp_streamer
            // 
            this.tp_streamer.Location = new System.Drawing.Point(4, 22);
            this.tp_streamer.Name = "tp_streamer";
            this.tp_streamer.Size = new System.Drawing.Size(712, 244);
            this.tp_streamer.TabIndex = 10;
            this.tp_streamer.Text = "XOPS-STREAMER";
            this.tp_streamer.UseVisualStyleBackColor = true;
            this.tp_streamer.Controls.Add(this.label18);
            this.tp_streamer.Controls.Add(this.ddlb_xopsxOsdDevice);
            this.tp_streamer.Controls.Add(this.label24);
            // 
            // cbx_enableDVRiIP
            // 
            this.cbx_enableDVRiIP.Location = new System.Drawing.Point(10, 12);
            this.cbx_enableDVRiIP.Name = "cbx_enableDVRiIP";
            this.cbx_enableDVRiIP.Size = new System.Drawing.Size(140, 20);
            this.cbx_enableDVRiIP.TabIndex = 11;
            this.cbx_enableDVRiIP.Text = "Use Fixed IP Address";
            this.cbx_enableDVRiIP.Checked = true;
            // 
            // sle_dvri_ipaddress
            // 
            this.sle_dvri_ipaddress.Location = new System.Drawing.Point(160, 10);
            this.sle_dvri_ipaddress.Name = "sle_dvri_ipaddress";
            this.sle_dvri_ipaddress.Size = new System.Drawing.Size(140, 20);
            this.sle_dvri_ipaddress.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(330, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Overlay Device";
            this.label11.AutoSize = true;
            // 
            // ddlb_dvriOsdDevice
            // 
            this.ddlb_dvriOsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_dvriOsdDevice.Name = "ddlb_dvriOsdDevice";
            this.ddlb_dvriOsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_dvriOsdDevice.TabIndex = 14;
            this.ddlb_dvriOsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(10, 45);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(220, 136);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.Text = "Video Standard";
            this.groupBox6.Controls.Add(this.rb_dvri_ntsc);
            this.groupBox6.Controls.Add(this.rb_dvri_pal);
            this.groupBox6.Controls.Add(this.rb_dvri_yc);
            this.groupBox6.Controls.Add(this.rb_dvri_sdi);
            // 
            // rb_dvri_ntsc
            // 
            this.rb_dvri_ntsc.Location = new System.Drawing.Point(12, 20);
            this.rb_dvri_ntsc.Name = "rb_dvri_ntsc";
            this.rb_dvri_ntsc.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_ntsc.TabIndex = 16;
            this.rb_dvri_ntsc.Text = "NTSC";
            // 
            // rb_dvri_pal
            // 
            this.rb_dvri_pal.Location = new System.Drawing.Point(12, 44);
            this.rb_dvri_pal.Name = "rb_dvri_pal";
            this.rb_dvri_pal.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_pal.TabIndex = 17;
            this.rb_dvri_pal.Text = "PAL";
            // 
            // rb_dvri_yc
            // 
            this.rb_dvri_yc.Location = new System.Drawing.Point(12, 68);
            this.rb_dvri_yc.Name = "rb_dvri_yc";
            this.rb_dvri_yc.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_yc.TabIndex = 18;
            this.rb_dvri_yc.Text = "Y/C";
            // 
            // rb_dvri_sdi
            // 
            this.rb_dvri_sdi.Location = new System.Drawing.Point(12, 92);
            this.rb_dvri_sdi.Name = "rb_dvri_sdi";
            this.rb_dvri_sdi.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_sdi.TabIndex = 19;
            this.rb_dvri_sdi.Text = "SDI";
            // 
            // groupBox18
            // 
            this.groupBox18.Location = new System.Drawing.Point(240, 45);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(220, 160);
            this.groupBox18.TabIndex = 20;
            this.groupBox18.Text = "Video Bitrate";
            this.groupBox18.Controls.Add(this.rb_dvri_6m);
            this.groupBox18.Controls.Add(this.rb_dvri_5m);
            this.groupBox18.Controls.Add(this.rb_dvri_4m);
            this.groupBox18.Controls.Add(this.rb_dvri_3m);
            this.groupBox18.Controls.Add(this.rb_dvri_adhoc);
            this.groupBox18.Controls.Add(this.label2);
            this.groupBox18.Controls.Add(this.sle_dvri_videorate);
            // 
            // rb_dvri_6m
            // 
            this.rb_dvri_6m.Location = new System.Drawing.Point(12, 20);
            this.rb_dvri_6m.Name = "rb_dvri_6m";
            this.rb_dvri_6m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_6m.TabIndex = 21;
            this.rb_dvri_6m.Text = "6 Mbit/s";
            // 
            // rb_dvri_5m
            // 
            this.rb_dvri_5m.Location = new System.Drawing.Point(12, 44);
            this.rb_dvri_5m.Name = "rb_dvri_5m";
            this.rb_dvri_5m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_5m.TabIndex = 22;
            this.rb_dvri_5m.Text = "5 Mbit/s";
            // 
            // rb_dvri_4m
            // 
            this.rb_dvri_4m.Location = new System.Drawing.Point(12, 68);
            this.rb_dvri_4m.Name = "rb_dvri_4m";
            this.rb_dvri_4m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_4m.TabIndex = 23;
            this.rb_dvri_4m.Text = "4 Mbit/s";
            // 
            // rb_dvri_3m
            // 
            this.rb_dvri_3m.Location = new System.Drawing.Point(12, 92);
            this.rb_dvri_3m.Name = "rb_dvri_3m";
            this.rb_dvri_3m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_3m.TabIndex = 24;
            this.rb_dvri_3m.Text = "3 Mbit/s";
            // 
            // rb_dvri_adhoc
            // 
            this.rb_dvri_adhoc.Location = new System.Drawing.Point(12, 116);
            this.rb_dvri_adhoc.Name = "rb_dvri_adhoc";
            this.rb_dvri_adhoc.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_adhoc.TabIndex = 25;
            this.rb_dvri_adhoc.Text = "Other";
            // 
            // groupBox19
            // 
            this.groupBox19.Location = new System.Drawing.Point(470, 45);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(220, 112);
            this.groupBox19.TabIndex = 26;
            this.groupBox19.Text = "Video Codec";
            this.groupBox19.Controls.Add(this.rb_dvri_mpeg1);
            this.groupBox19.Controls.Add(this.rb_dvri_mpeg2);
            this.groupBox19.Controls.Add(this.rb_dvri_mpeg2pkt);
            // 
            // rb_dvri_mpeg1
            // 
            this.rb_dvri_mpeg1.Location = new System.Drawing.Point(12, 20);
            this.rb_dvri_mpeg1.Name = "rb_dvri_mpeg1";
            this.rb_dvri_mpeg1.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_mpeg1.TabIndex = 27;
            this.rb_dvri_mpeg1.Text = "MPEG-1";
            // 
            // rb_dvri_mpeg2
            // 
            this.rb_dvri_mpeg2.Location = new System.Drawing.Point(12, 44);
            this.rb_dvri_mpeg2.Name = "rb_dvri_mpeg2";
            this.rb_dvri_mpeg2.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_mpeg2.TabIndex = 28;
            this.rb_dvri_mpeg2.Text = "MPEG-2";
            // 
            // rb_dvri_mpeg2pkt
            // 
            this.rb_dvri_mpeg2pkt.Location = new System.Drawing.Point(12, 68);
            this.rb_dvri_mpeg2pkt.Name = "rb_dvri_mpeg2pkt";
            this.rb_dvri_mpeg2pkt.Size = new System.Drawing.Size(190, 20);
            this.rb_dvri_mpeg2pkt.TabIndex = 29;
            this.rb_dvri_mpeg2pkt.Text = "MPEG-2 Packet";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(100, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "kbit/s";
            this.label2.AutoSize = true;
            // 
            // sle_dvri_videorate
            // 
            this.sle_dvri_videorate.Location = new System.Drawing.Point(150, 137);
            this.sle_dvri_videorate.Name = "sle_dvri_videorate";
            this.sle_dvri_videorate.Size = new System.Drawing.Size(60, 20);
            this.sle_dvri_videorate.TabIndex = 31;
            this.sle_dvri_videorate.Enabled = false;
            // 
            // cbx_enableDVRiHDIP
            // 
            this.cbx_enableDVRiHDIP.Location = new System.Drawing.Point(10, 12);
            this.cbx_enableDVRiHDIP.Name = "cbx_enableDVRiHDIP";
            this.cbx_enableDVRiHDIP.Size = new System.Drawing.Size(140, 20);
            this.cbx_enableDVRiHDIP.TabIndex = 32;
            this.cbx_enableDVRiHDIP.Text = "Use Fixed IP Address";
            this.cbx_enableDVRiHDIP.Checked = true;
            // 
            // sle_dvrihd_ipaddress
            // 
            this.sle_dvrihd_ipaddress.Location = new System.Drawing.Point(160, 10);
            this.sle_dvrihd_ipaddress.Name = "sle_dvrihd_ipaddress";
            this.sle_dvrihd_ipaddress.Size = new System.Drawing.Size(140, 20);
            this.sle_dvrihd_ipaddress.TabIndex = 33;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(330, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Overlay Device";
            this.label12.AutoSize = true;
            // 
            // ddlb_dvriHDOsdDevice
            // 
            this.ddlb_dvriHDOsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_dvriHDOsdDevice.Name = "ddlb_dvriHDOsdDevice";
            this.ddlb_dvriHDOsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_dvriHDOsdDevice.TabIndex = 35;
            this.ddlb_dvriHDOsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(10, 45);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(220, 136);
            this.groupBox7.TabIndex = 36;
            this.groupBox7.Text = "Video Standard";
            this.groupBox7.Controls.Add(this.rb_dvrihd_ntsc);
            this.groupBox7.Controls.Add(this.rb_dvrihd_pal);
            this.groupBox7.Controls.Add(this.rb_dvrihd_1080);
            this.groupBox7.Controls.Add(this.rb_dvrihd_720p);
            // 
            // rb_dvrihd_ntsc
            // 
            this.rb_dvrihd_ntsc.Location = new System.Drawing.Point(12, 20);
            this.rb_dvrihd_ntsc.Name = "rb_dvrihd_ntsc";
            this.rb_dvrihd_ntsc.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_ntsc.TabIndex = 37;
            this.rb_dvrihd_ntsc.Text = "NTSC";
            // 
            // rb_dvrihd_pal
            // 
            this.rb_dvrihd_pal.Location = new System.Drawing.Point(12, 44);
            this.rb_dvrihd_pal.Name = "rb_dvrihd_pal";
            this.rb_dvrihd_pal.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_pal.TabIndex = 38;
            this.rb_dvrihd_pal.Text = "PAL";
            // 
            // rb_dvrihd_1080
            // 
            this.rb_dvrihd_1080.Location = new System.Drawing.Point(12, 68);
            this.rb_dvrihd_1080.Name = "rb_dvrihd_1080";
            this.rb_dvrihd_1080.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_1080.TabIndex = 39;
            this.rb_dvrihd_1080.Text = "1080i";
            // 
            // rb_dvrihd_720p
            // 
            this.rb_dvrihd_720p.Location = new System.Drawing.Point(12, 92);
            this.rb_dvrihd_720p.Name = "rb_dvrihd_720p";
            this.rb_dvrihd_720p.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_720p.TabIndex = 40;
            this.rb_dvrihd_720p.Text = "720p";
            // 
            // groupBox16
            // 
            this.groupBox16.Location = new System.Drawing.Point(240, 45);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(220, 160);
            this.groupBox16.TabIndex = 41;
            this.groupBox16.Text = "Video Bitrate";
            this.groupBox16.Controls.Add(this.rb_dvrihd_20m);
            this.groupBox16.Controls.Add(this.rb_dvrihd_15m);
            this.groupBox16.Controls.Add(this.rb_dvrihd_12m);
            this.groupBox16.Controls.Add(this.rb_dvrihd_10m);
            this.groupBox16.Controls.Add(this.rb_dvrihd_8m);
            // 
            // rb_dvrihd_20m
            // 
            this.rb_dvrihd_20m.Location = new System.Drawing.Point(12, 20);
            this.rb_dvrihd_20m.Name = "rb_dvrihd_20m";
            this.rb_dvrihd_20m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_20m.TabIndex = 42;
            this.rb_dvrihd_20m.Text = "20 Mbit/s";
            // 
            // rb_dvrihd_15m
            // 
            this.rb_dvrihd_15m.Location = new System.Drawing.Point(12, 44);
            this.rb_dvrihd_15m.Name = "rb_dvrihd_15m";
            this.rb_dvrihd_15m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_15m.TabIndex = 43;
            this.rb_dvrihd_15m.Text = "15 Mbit/s";
            // 
            // rb_dvrihd_12m
            // 
            this.rb_dvrihd_12m.Location = new System.Drawing.Point(12, 68);
            this.rb_dvrihd_12m.Name = "rb_dvrihd_12m";
            this.rb_dvrihd_12m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_12m.TabIndex = 44;
            this.rb_dvrihd_12m.Text = "12 Mbit/s";
            // 
            // rb_dvrihd_10m
            // 
            this.rb_dvrihd_10m.Location = new System.Drawing.Point(12, 92);
            this.rb_dvrihd_10m.Name = "rb_dvrihd_10m";
            this.rb_dvrihd_10m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_10m.TabIndex = 45;
            this.rb_dvrihd_10m.Text = "10 Mbit/s";
            // 
            // rb_dvrihd_8m
            // 
            this.rb_dvrihd_8m.Location = new System.Drawing.Point(12, 116);
            this.rb_dvrihd_8m.Name = "rb_dvrihd_8m";
            this.rb_dvrihd_8m.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_8m.TabIndex = 46;
            this.rb_dvrihd_8m.Text = "8 Mbit/s";
            // 
            // groupBox17
            // 
            this.groupBox17.Location = new System.Drawing.Point(470, 45);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(220, 88);
            this.groupBox17.TabIndex = 47;
            this.groupBox17.Text = "Video Codec";
            this.groupBox17.Controls.Add(this.rb_dvrihd_h264mp4);
            this.groupBox17.Controls.Add(this.rb_dvrihd_h264ts);
            // 
            // rb_dvrihd_h264mp4
            // 
            this.rb_dvrihd_h264mp4.Location = new System.Drawing.Point(12, 20);
            this.rb_dvrihd_h264mp4.Name = "rb_dvrihd_h264mp4";
            this.rb_dvrihd_h264mp4.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_h264mp4.TabIndex = 48;
            this.rb_dvrihd_h264mp4.Text = "H.264 MP4";
            // 
            // rb_dvrihd_h264ts
            // 
            this.rb_dvrihd_h264ts.Location = new System.Drawing.Point(12, 44);
            this.rb_dvrihd_h264ts.Name = "rb_dvrihd_h264ts";
            this.rb_dvrihd_h264ts.Size = new System.Drawing.Size(190, 20);
            this.rb_dvrihd_h264ts.TabIndex = 49;
            this.rb_dvrihd_h264ts.Text = "H.264 TS";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(330, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Overlay Device";
            this.label20.AutoSize = true;
            // 
            // ddlb_dvriOsdDevice2
            // 
            this.ddlb_dvriOsdDevice2.Location = new System.Drawing.Point(420, 10);
            this.ddlb_dvriOsdDevice2.Name = "ddlb_dvriOsdDevice2";
            this.ddlb_dvriOsdDevice2.Size = new System.Drawing.Size(140, 21);
            this.ddlb_dvriOsdDevice2.TabIndex = 51;
            this.ddlb_dvriOsdDevice2.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(400, 13);
            this.label21.TabIndex = 52;
            this.label21.Text = "The DDLR records through the DVRi address.";
            this.label21.AutoSize = true;
            // 
            // btn_check_ddlr
            // 
            this.btn_check_ddlr.Location = new System.Drawing.Point(10, 80);
            this.btn_check_ddlr.Name = "btn_check_ddlr";
            this.btn_check_ddlr.Size = new System.Drawing.Size(120, 23);
            this.btn_check_ddlr.TabIndex = 53;
            this.btn_check_ddlr.Text = "CHECK DDLR";
            // 
            // cbx_enableMonopsIP
            // 
            this.cbx_enableMonopsIP.Location = new System.Drawing.Point(10, 12);
            this.cbx_enableMonopsIP.Name = "cbx_enableMonopsIP";
            this.cbx_enableMonopsIP.Size = new System.Drawing.Size(140, 20);
            this.cbx_enableMonopsIP.TabIndex = 54;
            this.cbx_enableMonopsIP.Text = "Use Fixed IP Address";
            this.cbx_enableMonopsIP.Checked = true;
            // 
            // sle_monops_ipaddress
            // 
            this.sle_monops_ipaddress.Location = new System.Drawing.Point(160, 10);
            this.sle_monops_ipaddress.Name = "sle_monops_ipaddress";
            this.sle_monops_ipaddress.Size = new System.Drawing.Size(140, 20);
            this.sle_monops_ipaddress.TabIndex = 55;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(330, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 56;
            this.label13.Text = "Overlay Device";
            this.label13.AutoSize = true;
            // 
            // ddlb_monopsOsdDevice
            // 
            this.ddlb_monopsOsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_monopsOsdDevice.Name = "ddlb_monopsOsdDevice";
            this.ddlb_monopsOsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_monopsOsdDevice.TabIndex = 57;
            this.ddlb_monopsOsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // gb_videoConfig
            // 
            this.gb_videoConfig.Location = new System.Drawing.Point(10, 45);
            this.gb_videoConfig.Name = "gb_videoConfig";
            this.gb_videoConfig.Size = new System.Drawing.Size(220, 88);
            this.gb_videoConfig.TabIndex = 58;
            this.gb_videoConfig.Text = "Video Standard";
            this.gb_videoConfig.Controls.Add(this.rb_monops_ntsc);
            this.gb_videoConfig.Controls.Add(this.rb_monops_pal);
            // 
            // rb_monops_ntsc
            // 
            this.rb_monops_ntsc.Location = new System.Drawing.Point(12, 20);
            this.rb_monops_ntsc.Name = "rb_monops_ntsc";
            this.rb_monops_ntsc.Size = new System.Drawing.Size(190, 20);
            this.rb_monops_ntsc.TabIndex = 59;
            this.rb_monops_ntsc.Text = "NTSC";
            // 
            // rb_monops_pal
            // 
            this.rb_monops_pal.Location = new System.Drawing.Point(12, 44);
            this.rb_monops_pal.Name = "rb_monops_pal";
            this.rb_monops_pal.Size = new System.Drawing.Size(190, 20);
            this.rb_monops_pal.TabIndex = 60;
            this.rb_monops_pal.Text = "PAL";
            // 
            // groupBox13
            // 
            this.groupBox13.Location = new System.Drawing.Point(240, 45);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(220, 112);
            this.groupBox13.TabIndex = 61;
            this.groupBox13.Text = "Video Bitrate";
            this.groupBox13.Controls.Add(this.rb_monops_3m);
            this.groupBox13.Controls.Add(this.rb_monops_2m5);
            this.groupBox13.Controls.Add(this.rb_monops_2m);
            // 
            // rb_monops_3m
            // 
            this.rb_monops_3m.Location = new System.Drawing.Point(12, 20);
            this.rb_monops_3m.Name = "rb_monops_3m";
            this.rb_monops_3m.Size = new System.Drawing.Size(190, 20);
            this.rb_monops_3m.TabIndex = 62;
            this.rb_monops_3m.Text = "3 Mbit/s";
            // 
            // rb_monops_2m5
            // 
            this.rb_monops_2m5.Location = new System.Drawing.Point(12, 44);
            this.rb_monops_2m5.Name = "rb_monops_2m5";
            this.rb_monops_2m5.Size = new System.Drawing.Size(190, 20);
            this.rb_monops_2m5.TabIndex = 63;
            this.rb_monops_2m5.Text = "2.5 Mbit/s";
            // 
            // rb_monops_2m
            // 
            this.rb_monops_2m.Location = new System.Drawing.Point(12, 68);
            this.rb_monops_2m.Name = "rb_monops_2m";
            this.rb_monops_2m.Size = new System.Drawing.Size(190, 20);
            this.rb_monops_2m.TabIndex = 64;
            this.rb_monops_2m.Text = "2 Mbit/s";
            // 
            // groupBox12
            // 
            this.groupBox12.Location = new System.Drawing.Point(470, 45);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(220, 88);
            this.groupBox12.TabIndex = 65;
            this.groupBox12.Text = "Video Codec";
            this.groupBox12.Controls.Add(this.rb_monops_h264);
            this.groupBox12.Controls.Add(this.rb_monops_mpeg4);
            // 
            // rb_monops_h264
            // 
            this.rb_monops_h264.Location = new System.Drawing.Point(12, 20);
            this.rb_monops_h264.Name = "rb_monops_h264";
            this.rb_monops_h264.Size = new System.Drawing.Size(190, 20);
            this.rb_monops_h264.TabIndex = 66;
            this.rb_monops_h264.Text = "H.264";
            // 
            // rb_monops_mpeg4
            // 
            this.rb_monops_mpeg4.Location = new System.Drawing.Point(12, 44);
            this.rb_monops_mpeg4.Name = "rb_monops_mpeg4";
            this.rb_monops_mpeg4.Size = new System.Drawing.Size(190, 20);
            this.rb_monops_mpeg4.TabIndex = 67;
            this.rb_monops_mpeg4.Text = "MPEG-4";
            // 
            // btn_check_ddlrm
            // 
            this.btn_check_ddlrm.Location = new System.Drawing.Point(10, 200);
            this.btn_check_ddlrm.Name = "btn_check_ddlrm";
            this.btn_check_ddlrm.Size = new System.Drawing.Size(120, 23);
            this.btn_check_ddlrm.TabIndex = 68;
            this.btn_check_ddlrm.Text = "CHECK DDLR-M";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(140, 205);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(300, 13);
            this.label23.TabIndex = 69;
            this.label23.Text = "DDLR-M: single channel recorder.";
            this.label23.AutoSize = true;
            // 
            // cbx_enableXops1IP
            // 
            this.cbx_enableXops1IP.Location = new System.Drawing.Point(10, 12);
            this.cbx_enableXops1IP.Name = "cbx_enableXops1IP";
            this.cbx_enableXops1IP.Size = new System.Drawing.Size(140, 20);
            this.cbx_enableXops1IP.TabIndex = 70;
            this.cbx_enableXops1IP.Text = "Use Fixed IP Address";
            this.cbx_enableXops1IP.Checked = true;
            // 
            // sle_xops1_ipaddress
            // 
            this.sle_xops1_ipaddress.Location = new System.Drawing.Point(160, 10);
            this.sle_xops1_ipaddress.Name = "sle_xops1_ipaddress";
            this.sle_xops1_ipaddress.Size = new System.Drawing.Size(140, 20);
            this.sle_xops1_ipaddress.TabIndex = 71;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(330, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 72;
            this.label14.Text = "Overlay Device";
            this.label14.AutoSize = true;
            // 
            // ddlb_xops1OsdDevice
            // 
            this.ddlb_xops1OsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_xops1OsdDevice.Name = "ddlb_xops1OsdDevice";
            this.ddlb_xops1OsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_xops1OsdDevice.TabIndex = 73;
            this.ddlb_xops1OsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(10, 45);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(220, 88);
            this.groupBox8.TabIndex = 74;
            this.groupBox8.Text = "Video Standard";
            this.groupBox8.Controls.Add(this.rb_xops1_ntsc);
            this.groupBox8.Controls.Add(this.rb_xops1_pal);
            // 
            // rb_xops1_ntsc
            // 
            this.rb_xops1_ntsc.Location = new System.Drawing.Point(12, 20);
            this.rb_xops1_ntsc.Name = "rb_xops1_ntsc";
            this.rb_xops1_ntsc.Size = new System.Drawing.Size(190, 20);
            this.rb_xops1_ntsc.TabIndex = 75;
            this.rb_xops1_ntsc.Text = "NTSC";
            // 
            // rb_xops1_pal
            // 
            this.rb_xops1_pal.Location = new System.Drawing.Point(12, 44);
            this.rb_xops1_pal.Name = "rb_xops1_pal";
            this.rb_xops1_pal.Size = new System.Drawing.Size(190, 20);
            this.rb_xops1_pal.TabIndex = 76;
            this.rb_xops1_pal.Text = "PAL";
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(240, 45);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(220, 112);
            this.groupBox14.TabIndex = 77;
            this.groupBox14.Text = "Video Bitrate";
            this.groupBox14.Controls.Add(this.rb_xops1_3m);
            this.groupBox14.Controls.Add(this.rb_xops1_2m5);
            this.groupBox14.Controls.Add(this.rb_xops1_2m);
            // 
            // rb_xops1_3m
            // 
            this.rb_xops1_3m.Location = new System.Drawing.Point(12, 20);
            this.rb_xops1_3m.Name = "rb_xops1_3m";
            this.rb_xops1_3m.Size = new System.Drawing.Size(190, 20);
            this.rb_xops1_3m.TabIndex = 78;
            this.rb_xops1_3m.Text = "3 Mbit/s";
            // 
            // rb_xops1_2m5
            // 
            this.rb_xops1_2m5.Location = new System.Drawing.Point(12, 44);
            this.rb_xops1_2m5.Name = "rb_xops1_2m5";
            this.rb_xops1_2m5.Size = new System.Drawing.Size(190, 20);
            this.rb_xops1_2m5.TabIndex = 79;
            this.rb_xops1_2m5.Text = "2.5 Mbit/s";
            // 
            // rb_xops1_2m
            // 
            this.rb_xops1_2m.Location = new System.Drawing.Point(12, 68);
            this.rb_xops1_2m.Name = "rb_xops1_2m";
            this.rb_xops1_2m.Size = new System.Drawing.Size(190, 20);
            this.rb_xops1_2m.TabIndex = 80;
            this.rb_xops1_2m.Text = "2 Mbit/s";
            // 
            // groupBox15
            // 
            this.groupBox15.Location = new System.Drawing.Point(470, 45);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(220, 88);
            this.groupBox15.TabIndex = 81;
            this.groupBox15.Text = "Video Codec";
            this.groupBox15.Controls.Add(this.rb_xops1_h264);
            this.groupBox15.Controls.Add(this.rb_xops1_mpeg4);
            // 
            // rb_xops1_h264
            // 
            this.rb_xops1_h264.Location = new System.Drawing.Point(12, 20);
            this.rb_xops1_h264.Name = "rb_xops1_h264";
            this.rb_xops1_h264.Size = new System.Drawing.Size(190, 20);
            this.rb_xops1_h264.TabIndex = 82;
            this.rb_xops1_h264.Text = "H.264";
            // 
            // rb_xops1_mpeg4
            // 
            this.rb_xops1_mpeg4.Location = new System.Drawing.Point(12, 44);
            this.rb_xops1_mpeg4.Name = "rb_xops1_mpeg4";
            this.rb_xops1_mpeg4.Size = new System.Drawing.Size(190, 20);
            this.rb_xops1_mpeg4.TabIndex = 83;
            this.rb_xops1_mpeg4.Text = "MPEG-4";
            // 
            // cbx_enableXops2IP
            // 
            this.cbx_enableXops2IP.Location = new System.Drawing.Point(10, 12);
            this.cbx_enableXops2IP.Name = "cbx_enableXops2IP";
            this.cbx_enableXops2IP.Size = new System.Drawing.Size(140, 20);
            this.cbx_enableXops2IP.TabIndex = 84;
            this.cbx_enableXops2IP.Text = "Use Fixed IP Address";
            this.cbx_enableXops2IP.Checked = true;
            // 
            // sle_xops2_ipaddress
            // 
            this.sle_xops2_ipaddress.Location = new System.Drawing.Point(160, 10);
            this.sle_xops2_ipaddress.Name = "sle_xops2_ipaddress";
            this.sle_xops2_ipaddress.Size = new System.Drawing.Size(140, 20);
            this.sle_xops2_ipaddress.TabIndex = 85;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(330, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 86;
            this.label15.Text = "Overlay Device";
            this.label15.AutoSize = true;
            // 
            // ddlb_xops2OsdDevice
            // 
            this.ddlb_xops2OsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_xops2OsdDevice.Name = "ddlb_xops2OsdDevice";
            this.ddlb_xops2OsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_xops2OsdDevice.TabIndex = 87;
            this.ddlb_xops2OsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(10, 45);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(220, 88);
            this.groupBox9.TabIndex = 88;
            this.groupBox9.Text = "Video Standard";
            this.groupBox9.Controls.Add(this.rb_xops2_ntsc);
            this.groupBox9.Controls.Add(this.rb_xops2_pal);
            // 
            // rb_xops2_ntsc
            // 
            this.rb_xops2_ntsc.Location = new System.Drawing.Point(12, 20);
            this.rb_xops2_ntsc.Name = "rb_xops2_ntsc";
            this.rb_xops2_ntsc.Size = new System.Drawing.Size(190, 20);
            this.rb_xops2_ntsc.TabIndex = 89;
            this.rb_xops2_ntsc.Text = "NTSC";
            // 
            // rb_xops2_pal
            // 
            this.rb_xops2_pal.Location = new System.Drawing.Point(12, 44);
            this.rb_xops2_pal.Name = "rb_xops2_pal";
            this.rb_xops2_pal.Size = new System.Drawing.Size(190, 20);
            this.rb_xops2_pal.TabIndex = 90;
            this.rb_xops2_pal.Text = "PAL";
            // 
            // groupBox20
            // 
            this.groupBox20.Location = new System.Drawing.Point(240, 45);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(220, 112);
            this.groupBox20.TabIndex = 91;
            this.groupBox20.Text = "Video Bitrate";
            this.groupBox20.Controls.Add(this.rb_xops2_3m);
            this.groupBox20.Controls.Add(this.rb_xops2_2m5);
            this.groupBox20.Controls.Add(this.rb_xops2_2m);
            // 
            // rb_xops2_3m
            // 
            this.rb_xops2_3m.Location = new System.Drawing.Point(12, 20);
            this.rb_xops2_3m.Name = "rb_xops2_3m";
            this.rb_xops2_3m.Size = new System.Drawing.Size(190, 20);
            this.rb_xops2_3m.TabIndex = 92;
            this.rb_xops2_3m.Text = "3 Mbit/s";
            // 
            // rb_xops2_2m5
            // 
            this.rb_xops2_2m5.Location = new System.Drawing.Point(12, 44);
            this.rb_xops2_2m5.Name = "rb_xops2_2m5";
            this.rb_xops2_2m5.Size = new System.Drawing.Size(190, 20);
            this.rb_xops2_2m5.TabIndex = 93;
            this.rb_xops2_2m5.Text = "2.5 Mbit/s";
            // 
            // rb_xops2_2m
            // 
            this.rb_xops2_2m.Location = new System.Drawing.Point(12, 68);
            this.rb_xops2_2m.Name = "rb_xops2_2m";
            this.rb_xops2_2m.Size = new System.Drawing.Size(190, 20);
            this.rb_xops2_2m.TabIndex = 94;
            this.rb_xops2_2m.Text = "2 Mbit/s";
            // 
            // groupBox21
            // 
            this.groupBox21.Location = new System.Drawing.Point(470, 45);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(220, 88);
            this.groupBox21.TabIndex = 95;
            this.groupBox21.Text = "Video Codec";
            this.groupBox21.Controls.Add(this.rb_xops2_h264);
            this.groupBox21.Controls.Add(this.rb_xops2_mpeg4);
            // 
            // rb_xops2_h264
            // 
            this.rb_xops2_h264.Location = new System.Drawing.Point(12, 20);
            this.rb_xops2_h264.Name = "rb_xops2_h264";
            this.rb_xops2_h264.Size = new System.Drawing.Size(190, 20);
            this.rb_xops2_h264.TabIndex = 96;
            this.rb_xops2_h264.Text = "H.264";
            // 
            // rb_xops2_mpeg4
            // 
            this.rb_xops2_mpeg4.Location = new System.Drawing.Point(12, 44);
            this.rb_xops2_mpeg4.Name = "rb_xops2_mpeg4";
            this.rb_xops2_mpeg4.Size = new System.Drawing.Size(190, 20);
            this.rb_xops2_mpeg4.TabIndex = 97;
            this.rb_xops2_mpeg4.Text = "MPEG-4";
            // 
            // cbx_enableXops3IP
            // 
            this.cbx_enableXops3IP.Location = new System.Drawing.Point(10, 12);
            this.cbx_enableXops3IP.Name = "cbx_enableXops3IP";
            this.cbx_enableXops3IP.Size = new System.Drawing.Size(140, 20);
            this.cbx_enableXops3IP.TabIndex = 98;
            this.cbx_enableXops3IP.Text = "Use Fixed IP Address";
            this.cbx_enableXops3IP.Checked = true;
            // 
            // sle_xops3_ipaddress
            // 
            this.sle_xops3_ipaddress.Location = new System.Drawing.Point(160, 10);
            this.sle_xops3_ipaddress.Name = "sle_xops3_ipaddress";
            this.sle_xops3_ipaddress.Size = new System.Drawing.Size(140, 20);
            this.sle_xops3_ipaddress.TabIndex = 99;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(330, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 100;
            this.label16.Text = "Overlay Device";
            this.label16.AutoSize = true;
            // 
            // ddlb_xops3OsdDevice
            // 
            this.ddlb_xops3OsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_xops3OsdDevice.Name = "ddlb_xops3OsdDevice";
            this.ddlb_xops3OsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_xops3OsdDevice.TabIndex = 101;
            this.ddlb_xops3OsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(10, 45);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(220, 88);
            this.groupBox10.TabIndex = 102;
            this.groupBox10.Text = "Video Standard";
            this.groupBox10.Controls.Add(this.rb_xops3_ntsc);
            this.groupBox10.Controls.Add(this.rb_xops3_pal);
            // 
            // rb_xops3_ntsc
            // 
            this.rb_xops3_ntsc.Location = new System.Drawing.Point(12, 20);
            this.rb_xops3_ntsc.Name = "rb_xops3_ntsc";
            this.rb_xops3_ntsc.Size = new System.Drawing.Size(190, 20);
            this.rb_xops3_ntsc.TabIndex = 103;
            this.rb_xops3_ntsc.Text = "NTSC";
            // 
            // rb_xops3_pal
            // 
            this.rb_xops3_pal.Location = new System.Drawing.Point(12, 44);
            this.rb_xops3_pal.Name = "rb_xops3_pal";
            this.rb_xops3_pal.Size = new System.Drawing.Size(190, 20);
            this.rb_xops3_pal.TabIndex = 104;
            this.rb_xops3_pal.Text = "PAL";
            // 
            // groupBox22
            // 
            this.groupBox22.Location = new System.Drawing.Point(240, 45);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(220, 112);
            this.groupBox22.TabIndex = 105;
            this.groupBox22.Text = "Video Bitrate";
            this.groupBox22.Controls.Add(this.rb_xops3_3m);
            this.groupBox22.Controls.Add(this.rb_xops3_2m5);
            this.groupBox22.Controls.Add(this.rb_xops3_2);
            // 
            // rb_xops3_3m
            // 
            this.rb_xops3_3m.Location = new System.Drawing.Point(12, 20);
            this.rb_xops3_3m.Name = "rb_xops3_3m";
            this.rb_xops3_3m.Size = new System.Drawing.Size(190, 20);
            this.rb_xops3_3m.TabIndex = 106;
            this.rb_xops3_3m.Text = "3 Mbit/s";
            // 
            // rb_xops3_2m5
            // 
            this.rb_xops3_2m5.Location = new System.Drawing.Point(12, 44);
            this.rb_xops3_2m5.Name = "rb_xops3_2m5";
            this.rb_xops3_2m5.Size = new System.Drawing.Size(190, 20);
            this.rb_xops3_2m5.TabIndex = 107;
            this.rb_xops3_2m5.Text = "2.5 Mbit/s";
            // 
            // rb_xops3_2
            // 
            this.rb_xops3_2.Location = new System.Drawing.Point(12, 68);
            this.rb_xops3_2.Name = "rb_xops3_2";
            this.rb_xops3_2.Size = new System.Drawing.Size(190, 20);
            this.rb_xops3_2.TabIndex = 108;
            this.rb_xops3_2.Text = "2 Mbit/s";
            // 
            // groupBox23
            // 
            this.groupBox23.Location = new System.Drawing.Point(470, 45);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(220, 88);
            this.groupBox23.TabIndex = 109;
            this.groupBox23.Text = "Video Codec";
            this.groupBox23.Controls.Add(this.rb_xops3_h264);
            this.groupBox23.Controls.Add(this.rb_xops3_mpeg4);
            // 
            // rb_xops3_h264
            // 
            this.rb_xops3_h264.Location = new System.Drawing.Point(12, 20);
            this.rb_xops3_h264.Name = "rb_xops3_h264";
            this.rb_xops3_h264.Size = new System.Drawing.Size(190, 20);
            this.rb_xops3_h264.TabIndex = 110;
            this.rb_xops3_h264.Text = "H.264";
            // 
            // rb_xops3_mpeg4
            // 
            this.rb_xops3_mpeg4.Location = new System.Drawing.Point(12, 44);
            this.rb_xops3_mpeg4.Name = "rb_xops3_mpeg4";
            this.rb_xops3_mpeg4.Size = new System.Drawing.Size(190, 20);
            this.rb_xops3_mpeg4.TabIndex = 111;
            this.rb_xops3_mpeg4.Text = "MPEG-4";
            // 
            // cbx_enableXops4IP
            // 
            this.cbx_enableXops4IP.Location = new System.Drawing.Point(10, 12);
            this.cbx_enableXops4IP.Name = "cbx_enableXops4IP";
            this.cbx_enableXops4IP.Size = new System.Drawing.Size(140, 20);
            this.cbx_enableXops4IP.TabIndex = 112;
            this.cbx_enableXops4IP.Text = "Use Fixed IP Address";
            this.cbx_enableXops4IP.Checked = true;
            // 
            // sle_xops4_ipaddress
            // 
            this.sle_xops4_ipaddress.Location = new System.Drawing.Point(160, 10);
            this.sle_xops4_ipaddress.Name = "sle_xops4_ipaddress";
            this.sle_xops4_ipaddress.Size = new System.Drawing.Size(140, 20);
            this.sle_xops4_ipaddress.TabIndex = 113;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(330, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "Overlay Device";
            this.label17.AutoSize = true;
            // 
            // ddlb_xops4OsdDevice
            // 
            this.ddlb_xops4OsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_xops4OsdDevice.Name = "ddlb_xops4OsdDevice";
            this.ddlb_xops4OsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_xops4OsdDevice.TabIndex = 115;
            this.ddlb_xops4OsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(10, 45);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(220, 88);
            this.groupBox11.TabIndex = 116;
            this.groupBox11.Text = "Video Standard";
            this.groupBox11.Controls.Add(this.rb_xops4_ntsc);
            this.groupBox11.Controls.Add(this.rb_xops4_pal);
            // 
            // rb_xops4_ntsc
            // 
            this.rb_xops4_ntsc.Location = new System.Drawing.Point(12, 20);
            this.rb_xops4_ntsc.Name = "rb_xops4_ntsc";
            this.rb_xops4_ntsc.Size = new System.Drawing.Size(190, 20);
            this.rb_xops4_ntsc.TabIndex = 117;
            this.rb_xops4_ntsc.Text = "NTSC";
            // 
            // rb_xops4_pal
            // 
            this.rb_xops4_pal.Location = new System.Drawing.Point(12, 44);
            this.rb_xops4_pal.Name = "rb_xops4_pal";
            this.rb_xops4_pal.Size = new System.Drawing.Size(190, 20);
            this.rb_xops4_pal.TabIndex = 118;
            this.rb_xops4_pal.Text = "PAL";
            // 
            // groupBox24
            // 
            this.groupBox24.Location = new System.Drawing.Point(240, 45);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(220, 112);
            this.groupBox24.TabIndex = 119;
            this.groupBox24.Text = "Video Bitrate";
            this.groupBox24.Controls.Add(this.rb_xops4_3m);
            this.groupBox24.Controls.Add(this.rb_xops4_2m5);
            this.groupBox24.Controls.Add(this.rb_xops4_2m);
            // 
            // rb_xops4_3m
            // 
            this.rb_xops4_3m.Location = new System.Drawing.Point(12, 20);
            this.rb_xops4_3m.Name = "rb_xops4_3m";
            this.rb_xops4_3m.Size = new System.Drawing.Size(190, 20);
            this.rb_xops4_3m.TabIndex = 120;
            this.rb_xops4_3m.Text = "3 Mbit/s";
            // 
            // rb_xops4_2m5
            // 
            this.rb_xops4_2m5.Location = new System.Drawing.Point(12, 44);
            this.rb_xops4_2m5.Name = "rb_xops4_2m5";
            this.rb_xops4_2m5.Size = new System.Drawing.Size(190, 20);
            this.rb_xops4_2m5.TabIndex = 121;
            this.rb_xops4_2m5.Text = "2.5 Mbit/s";
            // 
            // rb_xops4_2m
            // 
            this.rb_xops4_2m.Location = new System.Drawing.Point(12, 68);
            this.rb_xops4_2m.Name = "rb_xops4_2m";
            this.rb_xops4_2m.Size = new System.Drawing.Size(190, 20);
            this.rb_xops4_2m.TabIndex = 122;
            this.rb_xops4_2m.Text = "2 Mbit/s";
            // 
            // groupBox25
            // 
            this.groupBox25.Location = new System.Drawing.Point(470, 45);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(220, 88);
            this.groupBox25.TabIndex = 123;
            this.groupBox25.Text = "Video Codec";
            this.groupBox25.Controls.Add(this.rb_xops4_h264);
            this.groupBox25.Controls.Add(this.rb_xops4_mpeg4);
            // 
            // rb_xops4_h264
            // 
            this.rb_xops4_h264.Location = new System.Drawing.Point(12, 20);
            this.rb_xops4_h264.Name = "rb_xops4_h264";
            this.rb_xops4_h264.Size = new System.Drawing.Size(190, 20);
            this.rb_xops4_h264.TabIndex = 124;
            this.rb_xops4_h264.Text = "H.264";
            // 
            // rb_xops4_mpeg4
            // 
            this.rb_xops4_mpeg4.Location = new System.Drawing.Point(12, 44);
            this.rb_xops4_mpeg4.Name = "rb_xops4_mpeg4";
            this.rb_xops4_mpeg4.Size = new System.Drawing.Size(190, 20);
            this.rb_xops4_mpeg4.TabIndex = 125;
            this.rb_xops4_mpeg4.Text = "MPEG-4";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(330, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 126;
            this.label18.Text = "Overlay Device";
            this.label18.AutoSize = true;
            // 
            // ddlb_xopsxOsdDevice
            // 
            this.ddlb_xopsxOsdDevice.Location = new System.Drawing.Point(420, 10);
            this.ddlb_xopsxOsdDevice.Name = "ddlb_xopsxOsdDevice";
            this.ddlb_xopsxOsdDevice.Size = new System.Drawing.Size(140, 21);
            this.ddlb_xopsxOsdDevice.TabIndex = 127;
            this.ddlb_xopsxOsdDevice.Items.AddRange(new object[] { "NONE", "INTERNAL", "EXTERNAL" });
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(500, 13);
            this.label24.TabIndex = 128;
            this.label24.Text = "The streamer uses the Device Identification below.";
            this.label24.AutoSize = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(12, 318);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(740, 84);
            this.groupBox5.TabIndex = 129;
            this.groupBox5.Text = "Device Identification";
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.sle_target);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.sle_ipAddress);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.sle_userName);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.sle_passwd);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.sle_authPort);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.sle_cmdPort);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.sle_videoStream);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.sle_audioStream);
            this.groupBox5.Controls.Add(this.btn_check);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 130;
            this.label3.Text = "Target";
            this.label3.AutoSize = true;
            // 
            // sle_target
            // 
            this.sle_target.Location = new System.Drawing.Point(80, 22);
            this.sle_target.Name = "sle_target";
            this.sle_target.Size = new System.Drawing.Size(90, 20);
            this.sle_target.TabIndex = 131;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(180, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "IP Address";
            this.label4.AutoSize = true;
            // 
            // sle_ipAddress
            // 
            this.sle_ipAddress.Location = new System.Drawing.Point(250, 22);
            this.sle_ipAddress.Name = "sle_ipAddress";
            this.sle_ipAddress.Size = new System.Drawing.Size(90, 20);
            this.sle_ipAddress.TabIndex = 133;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(350, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 134;
            this.label5.Text = "User";
            this.label5.AutoSize = true;
            // 
            // sle_userName
            // 
            this.sle_userName.Location = new System.Drawing.Point(420, 22);
            this.sle_userName.Name = "sle_userName";
            this.sle_userName.Size = new System.Drawing.Size(90, 20);
            this.sle_userName.TabIndex = 135;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(520, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 136;
            this.label6.Text = "Password";
            this.label6.AutoSize = true;
            // 
            // sle_passwd
            // 
            this.sle_passwd.Location = new System.Drawing.Point(590, 22);
            this.sle_passwd.Name = "sle_passwd";
            this.sle_passwd.Size = new System.Drawing.Size(90, 20);
            this.sle_passwd.TabIndex = 137;
            this.sle_passwd.PasswordChar = '*';
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 138;
            this.label10.Text = "Auth Port";
            this.label10.AutoSize = true;
            // 
            // sle_authPort
            // 
            this.sle_authPort.Location = new System.Drawing.Point(80, 50);
            this.sle_authPort.Name = "sle_authPort";
            this.sle_authPort.Size = new System.Drawing.Size(90, 20);
            this.sle_authPort.TabIndex = 139;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(180, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 140;
            this.label9.Text = "Cmd Port";
            this.label9.AutoSize = true;
            // 
            // sle_cmdPort
            // 
            this.sle_cmdPort.Location = new System.Drawing.Point(250, 50);
            this.sle_cmdPort.Name = "sle_cmdPort";
            this.sle_cmdPort.Size = new System.Drawing.Size(90, 20);
            this.sle_cmdPort.TabIndex = 141;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(350, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 142;
            this.label8.Text = "Video Port";
            this.label8.AutoSize = true;
            // 
            // sle_videoStream
            // 
            this.sle_videoStream.Location = new System.Drawing.Point(420, 50);
            this.sle_videoStream.Name = "sle_videoStream";
            this.sle_videoStream.Size = new System.Drawing.Size(90, 20);
            this.sle_videoStream.TabIndex = 143;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(520, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 144;
            this.label7.Text = "Audio Port";
            this.label7.AutoSize = true;
            // 
            // sle_audioStream
            // 
            this.sle_audioStream.Location = new System.Drawing.Point(590, 50);
            this.sle_audioStream.Name = "sle_audioStream";
            this.sle_audioStream.Size = new System.Drawing.Size(90, 20);
            this.sle_audioStream.TabIndex = 145;
            // 
            // btn_check
            // 
            this.btn_check.Location = new System.Drawing.Point(690, 20);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(45, 50);
            this.btn_check.TabIndex = 146;
            this.btn_check.Text = "CHECK";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 408);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(740, 50);
            this.groupBox1.TabIndex = 147;
            this.groupBox1.Text = "Master Store Path";
            this.groupBox1.Controls.Add(this.sle_filePath);
            this.groupBox1.Controls.Add(this.pb_helpMaster);
            // 
            // sle_filePath
            // 
            this.sle_filePath.Location = new System.Drawing.Point(10, 20);
            this.sle_filePath.Name = "sle_filePath";
            this.sle_filePath.Size = new System.Drawing.Size(660, 20);
            this.sle_filePath.TabIndex = 148;
            // 
            // pb_helpMaster
            // 
            this.pb_helpMaster.Location = new System.Drawing.Point(680, 18);
            this.pb_helpMaster.Name = "pb_helpMaster";
            this.pb_helpMaster.Size = new System.Drawing.Size(50, 23);
            this.pb_helpMaster.TabIndex = 149;
            this.pb_helpMaster.Text = "?";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 464);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(170, 130);
            this.groupBox3.TabIndex = 150;
            this.groupBox3.Text = "Recording Mode";
            this.groupBox3.Controls.Add(this.rb_singlefile);
            this.groupBox3.Controls.Add(this.rb_multifile);
            // 
            // rb_singlefile
            // 
            this.rb_singlefile.Location = new System.Drawing.Point(12, 25);
            this.rb_singlefile.Name = "rb_singlefile";
            this.rb_singlefile.Size = new System.Drawing.Size(150, 20);
            this.rb_singlefile.TabIndex = 151;
            this.rb_singlefile.Text = "Single File";
            // 
            // rb_multifile
            // 
            this.rb_multifile.Location = new System.Drawing.Point(12, 50);
            this.rb_multifile.Name = "rb_multifile";
            this.rb_multifile.Size = new System.Drawing.Size(150, 20);
            this.rb_multifile.TabIndex = 152;
            this.rb_multifile.Text = "Multiple Files";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(190, 464);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(562, 130);
            this.groupBox4.TabIndex = 153;
            this.groupBox4.Text = "Recording Files";
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cb_segmentSize);
            this.groupBox4.Controls.Add(this.st_recordPath);
            this.groupBox4.Controls.Add(this.sle_recordPath);
            this.groupBox4.Controls.Add(this.pb_helpRecord);
            this.groupBox4.Controls.Add(this.cbx_recAddDate);
            this.groupBox4.Controls.Add(this.cbx_recAddTime);
            this.groupBox4.Controls.Add(this.cbx_recAddFileno);
            this.groupBox4.Controls.Add(this.st_clipPath);
            this.groupBox4.Controls.Add(this.sle_clipPath);
            this.groupBox4.Controls.Add(this.pb_helpClip);
            this.groupBox4.Controls.Add(this.cbx_clipAddDate);
            this.groupBox4.Controls.Add(this.cbx_clipAddTime);
            this.groupBox4.Controls.Add(this.cbx_clipAddFileno);
            this.groupBox4.Controls.Add(this.st_stillPath);
            this.groupBox4.Controls.Add(this.sle_stillPath);
            this.groupBox4.Controls.Add(this.pb_helpStill);
            this.groupBox4.Controls.Add(this.cbx_stillAddDate);
            this.groupBox4.Controls.Add(this.cbx_stillAddTime);
            this.groupBox4.Controls.Add(this.cbx_stillAddFileno);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 154;
            this.label1.Text = "Segment Length (seconds)";
            this.label1.AutoSize = true;
            // 
            // cb_segmentSize
            // 
            this.cb_segmentSize.Location = new System.Drawing.Point(180, 20);
            this.cb_segmentSize.Name = "cb_segmentSize";
            this.cb_segmentSize.Size = new System.Drawing.Size(80, 21);
            this.cb_segmentSize.TabIndex = 155;
            this.cb_segmentSize.Items.AddRange(new object[] { "30", "60", "120", "300", "600", "900", "1800", "3600", "5400" });
            // 
            // st_recordPath
            // 
            this.st_recordPath.Location = new System.Drawing.Point(10, 51);
            this.st_recordPath.Name = "st_recordPath";
            this.st_recordPath.Size = new System.Drawing.Size(50, 13);
            this.st_recordPath.TabIndex = 156;
            this.st_recordPath.Text = "Record";
            this.st_recordPath.AutoSize = true;
            // 
            // sle_recordPath
            // 
            this.sle_recordPath.Location = new System.Drawing.Point(60, 48);
            this.sle_recordPath.Name = "sle_recordPath";
            this.sle_recordPath.Size = new System.Drawing.Size(150, 20);
            this.sle_recordPath.TabIndex = 157;
            // 
            // pb_helpRecord
            // 
            this.pb_helpRecord.Location = new System.Drawing.Point(215, 47);
            this.pb_helpRecord.Name = "pb_helpRecord";
            this.pb_helpRecord.Size = new System.Drawing.Size(25, 22);
            this.pb_helpRecord.TabIndex = 158;
            this.pb_helpRecord.Text = "?";
            // 
            // cbx_recAddDate
            // 
            this.cbx_recAddDate.Location = new System.Drawing.Point(250, 48);
            this.cbx_recAddDate.Name = "cbx_recAddDate";
            this.cbx_recAddDate.Size = new System.Drawing.Size(95, 20);
            this.cbx_recAddDate.TabIndex = 159;
            this.cbx_recAddDate.Text = "Add Date";
            // 
            // cbx_recAddTime
            // 
            this.cbx_recAddTime.Location = new System.Drawing.Point(350, 48);
            this.cbx_recAddTime.Name = "cbx_recAddTime";
            this.cbx_recAddTime.Size = new System.Drawing.Size(95, 20);
            this.cbx_recAddTime.TabIndex = 160;
            this.cbx_recAddTime.Text = "Add Time";
            // 
            // cbx_recAddFileno
            // 
            this.cbx_recAddFileno.Location = new System.Drawing.Point(450, 48);
            this.cbx_recAddFileno.Name = "cbx_recAddFileno";
            this.cbx_recAddFileno.Size = new System.Drawing.Size(95, 20);
            this.cbx_recAddFileno.TabIndex = 161;
            this.cbx_recAddFileno.Text = "Add File No";
            // 
            // st_clipPath
            // 
            this.st_clipPath.Location = new System.Drawing.Point(10, 77);
            this.st_clipPath.Name = "st_clipPath";
            this.st_clipPath.Size = new System.Drawing.Size(50, 13);
            this.st_clipPath.TabIndex = 162;
            this.st_clipPath.Text = "Clip";
            this.st_clipPath.AutoSize = true;
            // 
            // sle_clipPath
            // 
            this.sle_clipPath.Location = new System.Drawing.Point(60, 74);
            this.sle_clipPath.Name = "sle_clipPath";
            this.sle_clipPath.Size = new System.Drawing.Size(150, 20);
            this.sle_clipPath.TabIndex = 163;
            // 
            // pb_helpClip
            // 
            this.pb_helpClip.Location = new System.Drawing.Point(215, 73);
            this.pb_helpClip.Name = "pb_helpClip";
            this.pb_helpClip.Size = new System.Drawing.Size(25, 22);
            this.pb_helpClip.TabIndex = 164;
            this.pb_helpClip.Text = "?";
            // 
            // cbx_clipAddDate
            // 
            this.cbx_clipAddDate.Location = new System.Drawing.Point(250, 74);
            this.cbx_clipAddDate.Name = "cbx_clipAddDate";
            this.cbx_clipAddDate.Size = new System.Drawing.Size(95, 20);
            this.cbx_clipAddDate.TabIndex = 165;
            this.cbx_clipAddDate.Text = "Add Date";
            // 
            // cbx_clipAddTime
            // 
            this.cbx_clipAddTime.Location = new System.Drawing.Point(350, 74);
            this.cbx_clipAddTime.Name = "cbx_clipAddTime";
            this.cbx_clipAddTime.Size = new System.Drawing.Size(95, 20);
            this.cbx_clipAddTime.TabIndex = 166;
            this.cbx_clipAddTime.Text = "Add Time";
            // 
            // cbx_clipAddFileno
            // 
            this.cbx_clipAddFileno.Location = new System.Drawing.Point(450, 74);
            this.cbx_clipAddFileno.Name = "cbx_clipAddFileno";
            this.cbx_clipAddFileno.Size = new System.Drawing.Size(95, 20);
            this.cbx_clipAddFileno.TabIndex = 167;
            this.cbx_clipAddFileno.Text = "Add File No";
            // 
            // st_stillPath
            // 
            this.st_stillPath.Location = new System.Drawing.Point(10, 103);
            this.st_stillPath.Name = "st_stillPath";
            this.st_stillPath.Size = new System.Drawing.Size(50, 13);
            this.st_stillPath.TabIndex = 168;
            this.st_stillPath.Text = "Still";
            this.st_stillPath.AutoSize = true;
            // 
            // sle_stillPath
            // 
            this.sle_stillPath.Location = new System.Drawing.Point(60, 100);
            this.sle_stillPath.Name = "sle_stillPath";
            this.sle_stillPath.Size = new System.Drawing.Size(150, 20);
            this.sle_stillPath.TabIndex = 169;
            // 
            // pb_helpStill
            // 
            this.pb_helpStill.Location = new System.Drawing.Point(215, 99);
            this.pb_helpStill.Name = "pb_helpStill";
            this.pb_helpStill.Size = new System.Drawing.Size(25, 22);
            this.pb_helpStill.TabIndex = 170;
            this.pb_helpStill.Text = "?";
            // 
            // cbx_stillAddDate
            // 
            this.cbx_stillAddDate.Location = new System.Drawing.Point(250, 100);
            this.cbx_stillAddDate.Name = "cbx_stillAddDate";
            this.cbx_stillAddDate.Size = new System.Drawing.Size(95, 20);
            this.cbx_stillAddDate.TabIndex = 171;
            this.cbx_stillAddDate.Text = "Add Date";
            // 
            // cbx_stillAddTime
            // 
            this.cbx_stillAddTime.Location = new System.Drawing.Point(350, 100);
            this.cbx_stillAddTime.Name = "cbx_stillAddTime";
            this.cbx_stillAddTime.Size = new System.Drawing.Size(95, 20);
            this.cbx_stillAddTime.TabIndex = 172;
            this.cbx_stillAddTime.Text = "Add Time";
            // 
            // cbx_stillAddFileno
            // 
            this.cbx_stillAddFileno.Location = new System.Drawing.Point(450, 100);
            this.cbx_stillAddFileno.Name = "cbx_stillAddFileno";
            this.cbx_stillAddFileno.Size = new System.Drawing.Size(95, 20);
            this.cbx_stillAddFileno.TabIndex = 173;
            this.cbx_stillAddFileno.Text = "Add File No";
            // 
            // groupBox26
            // 
            this.groupBox26.Location = new System.Drawing.Point(12, 600);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(480, 110);
            this.groupBox26.TabIndex = 174;
            this.groupBox26.Text = "Clip Options";
            this.groupBox26.Controls.Add(this.groupBox2);
            this.groupBox26.Controls.Add(this.groupBox27);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(10, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 85);
            this.groupBox2.TabIndex = 175;
            this.groupBox2.Text = "Clip Length Limit";
            this.groupBox2.Controls.Add(this.rb_clipNoLimit);
            this.groupBox2.Controls.Add(this.rb_clipLimit);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.cb_clipLimit);
            // 
            // rb_clipNoLimit
            // 
            this.rb_clipNoLimit.Location = new System.Drawing.Point(10, 18);
            this.rb_clipNoLimit.Name = "rb_clipNoLimit";
            this.rb_clipNoLimit.Size = new System.Drawing.Size(100, 20);
            this.rb_clipNoLimit.TabIndex = 176;
            this.rb_clipNoLimit.Text = "No Limit";
            // 
            // rb_clipLimit
            // 
            this.rb_clipLimit.Location = new System.Drawing.Point(115, 18);
            this.rb_clipLimit.Name = "rb_clipLimit";
            this.rb_clipLimit.Size = new System.Drawing.Size(100, 20);
            this.rb_clipLimit.TabIndex = 177;
            this.rb_clipLimit.Text = "Limit";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 178;
            this.label19.Text = "Seconds";
            this.label19.AutoSize = true;
            // 
            // cb_clipLimit
            // 
            this.cb_clipLimit.Location = new System.Drawing.Point(75, 50);
            this.cb_clipLimit.Name = "cb_clipLimit";
            this.cb_clipLimit.Size = new System.Drawing.Size(80, 21);
            this.cb_clipLimit.TabIndex = 179;
            this.cb_clipLimit.Items.AddRange(new object[] { "30", "60", "120", "300", "600", "900", "1800", "3600", "5400" });
            // 
            // groupBox27
            // 
            this.groupBox27.Location = new System.Drawing.Point(245, 18);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(225, 85);
            this.groupBox27.TabIndex = 180;
            this.groupBox27.Text = "Clip Pre-Roll";
            this.groupBox27.Controls.Add(this.rb_clipNoPreRoll);
            this.groupBox27.Controls.Add(this.rb_clipPreRoll);
            this.groupBox27.Controls.Add(this.label22);
            this.groupBox27.Controls.Add(this.cb_clipPreRoll);
            // 
            // rb_clipNoPreRoll
            // 
            this.rb_clipNoPreRoll.Location = new System.Drawing.Point(10, 18);
            this.rb_clipNoPreRoll.Name = "rb_clipNoPreRoll";
            this.rb_clipNoPreRoll.Size = new System.Drawing.Size(100, 20);
            this.rb_clipNoPreRoll.TabIndex = 181;
            this.rb_clipNoPreRoll.Text = "No Pre-Roll";
            // 
            // rb_clipPreRoll
            // 
            this.rb_clipPreRoll.Location = new System.Drawing.Point(115, 18);
            this.rb_clipPreRoll.Name = "rb_clipPreRoll";
            this.rb_clipPreRoll.Size = new System.Drawing.Size(100, 20);
            this.rb_clipPreRoll.TabIndex = 182;
            this.rb_clipPreRoll.Text = "Pre-Roll";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 183;
            this.label22.Text = "Pre-Roll";
            this.label22.AutoSize = true;
            // 
            // cb_clipPreRoll
            // 
            this.cb_clipPreRoll.Location = new System.Drawing.Point(75, 50);
            this.cb_clipPreRoll.Name = "cb_clipPreRoll";
            this.cb_clipPreRoll.Size = new System.Drawing.Size(80, 21);
            this.cb_clipPreRoll.TabIndex = 184;
            this.cb_clipPreRoll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_clipPreRoll.Items.AddRange(new object[] { "0 secs", "1 secs", "2 secs", "3 secs", "4 secs", "5 secs", "6 secs", "7 secs", "8 secs", "9 secs" });
            // 
            // groupBox28
            // 
            this.groupBox28.Location = new System.Drawing.Point(500, 600);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(252, 110);
            this.groupBox28.TabIndex = 185;
            this.groupBox28.Text = "Recording Options";
            this.groupBox28.Controls.Add(this.cbx_rec_stopOnSignalLoss);
            this.groupBox28.Controls.Add(this.cbx_rec_stopOnCritical);
            // 
            // cbx_rec_stopOnSignalLoss
            // 
            this.cbx_rec_stopOnSignalLoss.Location = new System.Drawing.Point(10, 25);
            this.cbx_rec_stopOnSignalLoss.Name = "cbx_rec_stopOnSignalLoss";
            this.cbx_rec_stopOnSignalLoss.Size = new System.Drawing.Size(230, 20);
            this.cbx_rec_stopOnSignalLoss.TabIndex = 186;
            this.cbx_rec_stopOnSignalLoss.Text = "Stop Recording on Signal Loss";
            // 
            // cbx_rec_stopOnCritical
            // 
            this.cbx_rec_stopOnCritical.Location = new System.Drawing.Point(10, 50);
            this.cbx_rec_stopOnCritical.Name = "cbx_rec_stopOnCritical";
            this.cbx_rec_stopOnCritical.Size = new System.Drawing.Size(230, 20);
            this.cbx_rec_stopOnCritical.TabIndex = 187;
            this.cbx_rec_stopOnCritical.Text = "Stop Recording on Critical Error";
            // 
            // cb_apply
            // 
            this.cb_apply.Location = new System.Drawing.Point(560, 720);
            this.cb_apply.Name = "cb_apply";
            this.cb_apply.Size = new System.Drawing.Size(90, 28);
            this.cb_apply.TabIndex = 188;
            this.cb_apply.Text = "Apply";
            // 
            // cb_cancel
            // 
            this.cb_cancel.Location = new System.Drawing.Point(662, 720);
            this.cb_cancel.Name = "cb_cancel";
            this.cb_cancel.Size = new System.Drawing.Size(90, 28);
            this.cb_cancel.TabIndex = 189;
            this.cb_cancel.Text = "Cancel";
            // 
            // ConfigureEncoder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 760);
            this.Controls.Add(this.gb_selected);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox26);
            this.Controls.Add(this.groupBox28);
            this.Controls.Add(this.cb_apply);
            this.Controls.Add(this.cb_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigureEncoder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Encoder";
            this.cbx_enableDVRiIP.CheckedChanged += new System.EventHandler(this.cbx_enableIP_CheckedChanged);
            this.sle_dvri_ipaddress.TextChanged += new System.EventHandler(this.sle_ipaddress_TextChanged);
            this.ddlb_dvriOsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.rb_dvri_adhoc.CheckedChanged += new System.EventHandler(this.rb_dvri_adhoc_CheckedChanged);
            this.cbx_enableDVRiHDIP.CheckedChanged += new System.EventHandler(this.cbx_enableIP_CheckedChanged);
            this.sle_dvrihd_ipaddress.TextChanged += new System.EventHandler(this.sle_ipaddress_TextChanged);
            this.ddlb_dvriHDOsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.ddlb_dvriOsdDevice2.SelectedIndexChanged += new System.EventHandler(this.ddlb_dvriOsdDevice2_SelectedIndexChanged);
            this.cbx_enableMonopsIP.CheckedChanged += new System.EventHandler(this.cbx_enableIP_CheckedChanged);
            this.sle_monops_ipaddress.TextChanged += new System.EventHandler(this.sle_ipaddress_TextChanged);
            this.ddlb_monopsOsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_enableXops1IP.CheckedChanged += new System.EventHandler(this.cbx_enableIP_CheckedChanged);
            this.sle_xops1_ipaddress.TextChanged += new System.EventHandler(this.sle_ipaddress_TextChanged);
            this.ddlb_xops1OsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_enableXops2IP.CheckedChanged += new System.EventHandler(this.cbx_enableIP_CheckedChanged);
            this.sle_xops2_ipaddress.TextChanged += new System.EventHandler(this.sle_ipaddress_TextChanged);
            this.ddlb_xops2OsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_enableXops3IP.CheckedChanged += new System.EventHandler(this.cbx_enableIP_CheckedChanged);
            this.sle_xops3_ipaddress.TextChanged += new System.EventHandler(this.sle_ipaddress_TextChanged);
            this.ddlb_xops3OsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_enableXops4IP.CheckedChanged += new System.EventHandler(this.cbx_enableIP_CheckedChanged);
            this.sle_xops4_ipaddress.TextChanged += new System.EventHandler(this.sle_ipaddress_TextChanged);
            this.ddlb_xops4OsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.ddlb_xopsxOsdDevice.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_target.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_ipAddress.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_userName.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_passwd.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_authPort.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_cmdPort.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_videoStream.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_audioStream.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.btn_check.Click += new System.EventHandler(this.btn_checkEncoder_Click);
            this.sle_filePath.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.pb_helpMaster.Click += new System.EventHandler(this.pb_helpMaster_Click);
            this.rb_singlefile.CheckedChanged += new System.EventHandler(this.rb_singlefile_CheckedChanged);
            this.rb_multifile.CheckedChanged += new System.EventHandler(this.rb_multifile_CheckedChanged);
            this.rb_multifile.LostFocus += new System.EventHandler(this.rb_multifile_LostFocus);
            this.cb_segmentSize.SelectedIndexChanged += new System.EventHandler(this.cb_segmentSize_SelectedIndexChanged);
            this.cb_segmentSize.TextChanged += new System.EventHandler(this.cb_segmentSize_TextChanged);
            this.cb_segmentSize.LostFocus += new System.EventHandler(this.cb_segmentSize_LostFocus);
            this.sle_recordPath.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.pb_helpRecord.Click += new System.EventHandler(this.pb_help_Click);
            this.cbx_recAddDate.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_recAddTime.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_recAddFileno.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_clipPath.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.pb_helpClip.Click += new System.EventHandler(this.pb_help_Click);
            this.cbx_clipAddDate.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_clipAddTime.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_clipAddFileno.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.sle_stillPath.TextChanged += new System.EventHandler(this.cf_genericChanged);
            this.pb_helpStill.Click += new System.EventHandler(this.pb_help_Click);
            this.cbx_stillAddDate.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_stillAddTime.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.cbx_stillAddFileno.CheckedChanged += new System.EventHandler(this.cf_genericChanged);
            this.rb_clipNoLimit.CheckedChanged += new System.EventHandler(this.rb_clipNoLimit_CheckedChanged);
            this.rb_clipLimit.CheckedChanged += new System.EventHandler(this.rb_clipLimit_CheckedChanged);
            this.rb_clipPreRoll.CheckedChanged += new System.EventHandler(this.rb_clipPreRoll_CheckedChanged);
            this.rb_clipNoPreRoll.CheckedChanged += new System.EventHandler(this.rb_clipNoPreRoll_CheckedChanged);
            this.cb_clipLimit.SelectedIndexChanged += new System.EventHandler(this.cb_clipLimit_SelectedIndexChanged);
            this.cb_clipLimit.TextChanged += new System.EventHandler(this.cb_clipLimit_TextChanged);
            this.cb_clipLimit.LostFocus += new System.EventHandler(this.cb_clipLimit_LostFocus);
            this.cb_clipPreRoll.SelectedIndexChanged += new System.EventHandler(this.cb_clipPreRoll_SelectedIndexChanged);
            this.cbx_rec_stopOnSignalLoss.CheckedChanged += new System.EventHandler(this.cbx_rec_stopOnSignalLoss_CheckedChanged);
            this.cb_apply.Click += new System.EventHandler(this.cb_apply_Click);
            this.cb_cancel.Click += new System.EventHandler(this.cb_cancel_Click);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.ConfigureEncoder_Load);
            this.groupBox28.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tp_streamer.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.tp_xops4.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.tp_xops3.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tp_xops2.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tp_xops1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.gb_videoConfig.ResumeLayout(false);
            this.tp_monops.ResumeLayout(false);
            this.tp_ddlr.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tp_dvrihd.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tp_dvri.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.gb_selected.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
