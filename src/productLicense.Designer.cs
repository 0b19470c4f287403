namespace SolveTix
{
    partial class productLicense
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(productLicense));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sle_productSerial = new System.Windows.Forms.TextBox();
            this.sle_productReleaseDate = new System.Windows.Forms.TextBox();
            this.sle_productRevision = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.sle_productName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbx_enableReporting = new System.Windows.Forms.CheckBox();
            this.cbx_isLicensed = new System.Windows.Forms.CheckBox();
            this.sle_encsupport = new System.Windows.Forms.TextBox();
            this.sle_expiry = new System.Windows.Forms.TextBox();
            this.sle_key = new System.Windows.Forms.TextBox();
            this.sle_type = new System.Windows.Forms.TextBox();
            this.sle_drive = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_rescan = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btn_makeSerial = new System.Windows.Forms.Button();
            this.btn_scanDrive = new System.Windows.Forms.Button();
            this.btn_makeKey = new System.Windows.Forms.Button();
            this.sle_licserial = new System.Windows.Forms.TextBox();
            this.sle_licDrive = new System.Windows.Forms.TextBox();
            this.sle_licDeviceId = new System.Windows.Forms.TextBox();
            this.sle_licKey = new System.Windows.Forms.TextBox();
            this.sle_checkKey = new System.Windows.Forms.TextBox();
            this.btn_checkKey = new System.Windows.Forms.Button();
            this.cbx_isOK = new System.Windows.Forms.CheckBox();
            this.btn_makeLic = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbx_enc_dvrihd = new System.Windows.Forms.CheckBox();
            this.cbx_enc_dvri = new System.Windows.Forms.CheckBox();
            this.cbx_enc_xops = new System.Windows.Forms.CheckBox();
            this.cbx_enc_ddlrm = new System.Windows.Forms.CheckBox();
            this.cbx_enc_ddlr = new System.Windows.Forms.CheckBox();
            this.rb_enc_select = new System.Windows.Forms.RadioButton();
            this.rb_enc_default = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sle_productSerial);
            this.groupBox1.Controls.Add(this.sle_productReleaseDate);
            this.groupBox1.Controls.Add(this.sle_productRevision);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.sle_productName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(346, 127);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PRODUCT";
            // 
            // sle_productSerial
            // 
            this.sle_productSerial.BackColor = System.Drawing.SystemColors.Window;
            this.sle_productSerial.Location = new System.Drawing.Point(137, 91);
            this.sle_productSerial.Margin = new System.Windows.Forms.Padding(2);
            this.sle_productSerial.Name = "sle_productSerial";
            this.sle_productSerial.ReadOnly = true;
            this.sle_productSerial.Size = new System.Drawing.Size(173, 20);
            this.sle_productSerial.TabIndex = 1;
            this.sle_productSerial.TabStop = false;
            // 
            // sle_productReleaseDate
            // 
            this.sle_productReleaseDate.BackColor = System.Drawing.SystemColors.Window;
            this.sle_productReleaseDate.Location = new System.Drawing.Point(137, 68);
            this.sle_productReleaseDate.Margin = new System.Windows.Forms.Padding(2);
            this.sle_productReleaseDate.Name = "sle_productReleaseDate";
            this.sle_productReleaseDate.ReadOnly = true;
            this.sle_productReleaseDate.Size = new System.Drawing.Size(173, 20);
            this.sle_productReleaseDate.TabIndex = 1;
            this.sle_productReleaseDate.TabStop = false;
            // 
            // sle_productRevision
            // 
            this.sle_productRevision.BackColor = System.Drawing.SystemColors.Window;
            this.sle_productRevision.Location = new System.Drawing.Point(137, 46);
            this.sle_productRevision.Margin = new System.Windows.Forms.Padding(2);
            this.sle_productRevision.Name = "sle_productRevision";
            this.sle_productRevision.ReadOnly = true;
            this.sle_productRevision.Size = new System.Drawing.Size(173, 20);
            this.sle_productRevision.TabIndex = 1;
            this.sle_productRevision.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 95);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "SERIAL:";
            // 
            // sle_productName
            // 
            this.sle_productName.BackColor = System.Drawing.SystemColors.Window;
            this.sle_productName.Location = new System.Drawing.Point(137, 23);
            this.sle_productName.Margin = new System.Windows.Forms.Padding(2);
            this.sle_productName.Name = "sle_productName";
            this.sle_productName.ReadOnly = true;
            this.sle_productName.Size = new System.Drawing.Size(173, 20);
            this.sle_productName.TabIndex = 1;
            this.sle_productName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 72);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "DATE:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "REVISION:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "NAME:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbx_enableReporting);
            this.groupBox2.Controls.Add(this.cbx_isLicensed);
            this.groupBox2.Controls.Add(this.sle_encsupport);
            this.groupBox2.Controls.Add(this.sle_expiry);
            this.groupBox2.Controls.Add(this.sle_key);
            this.groupBox2.Controls.Add(this.sle_type);
            this.groupBox2.Controls.Add(this.sle_drive);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(9, 141);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(346, 200);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "LICENSE";
            // 
            // cbx_enableReporting
            // 
            this.cbx_enableReporting.AutoSize = true;
            this.cbx_enableReporting.Enabled = false;
            this.cbx_enableReporting.Location = new System.Drawing.Point(295, 168);
            this.cbx_enableReporting.Name = "cbx_enableReporting";
            this.cbx_enableReporting.Size = new System.Drawing.Size(15, 14);
            this.cbx_enableReporting.TabIndex = 4;
            this.cbx_enableReporting.UseVisualStyleBackColor = true;
            // 
            // cbx_isLicensed
            // 
            this.cbx_isLicensed.AutoSize = true;
            this.cbx_isLicensed.Enabled = false;
            this.cbx_isLicensed.Location = new System.Drawing.Point(295, 146);
            this.cbx_isLicensed.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_isLicensed.Name = "cbx_isLicensed";
            this.cbx_isLicensed.Size = new System.Drawing.Size(15, 14);
            this.cbx_isLicensed.TabIndex = 2;
            this.cbx_isLicensed.TabStop = false;
            this.cbx_isLicensed.UseVisualStyleBackColor = true;
            // 
            // sle_encsupport
            // 
            this.sle_encsupport.BackColor = System.Drawing.SystemColors.Window;
            this.sle_encsupport.Location = new System.Drawing.Point(137, 115);
            this.sle_encsupport.Margin = new System.Windows.Forms.Padding(2);
            this.sle_encsupport.Name = "sle_encsupport";
            this.sle_encsupport.Size = new System.Drawing.Size(173, 20);
            this.sle_encsupport.TabIndex = 1;
            this.sle_encsupport.TabStop = false;
            // 
            // sle_expiry
            // 
            this.sle_expiry.BackColor = System.Drawing.SystemColors.Window;
            this.sle_expiry.Location = new System.Drawing.Point(137, 92);
            this.sle_expiry.Margin = new System.Windows.Forms.Padding(2);
            this.sle_expiry.Name = "sle_expiry";
            this.sle_expiry.Size = new System.Drawing.Size(173, 20);
            this.sle_expiry.TabIndex = 1;
            this.sle_expiry.TabStop = false;
            // 
            // sle_key
            // 
            this.sle_key.BackColor = System.Drawing.SystemColors.Window;
            this.sle_key.Location = new System.Drawing.Point(137, 69);
            this.sle_key.Margin = new System.Windows.Forms.Padding(2);
            this.sle_key.Name = "sle_key";
            this.sle_key.ReadOnly = true;
            this.sle_key.Size = new System.Drawing.Size(173, 20);
            this.sle_key.TabIndex = 1;
            this.sle_key.TabStop = false;
            // 
            // sle_type
            // 
            this.sle_type.BackColor = System.Drawing.SystemColors.Window;
            this.sle_type.Location = new System.Drawing.Point(137, 46);
            this.sle_type.Margin = new System.Windows.Forms.Padding(2);
            this.sle_type.Name = "sle_type";
            this.sle_type.Size = new System.Drawing.Size(173, 20);
            this.sle_type.TabIndex = 1;
            this.sle_type.TabStop = false;
            // 
            // sle_drive
            // 
            this.sle_drive.BackColor = System.Drawing.SystemColors.Window;
            this.sle_drive.Location = new System.Drawing.Point(137, 23);
            this.sle_drive.Margin = new System.Windows.Forms.Padding(2);
            this.sle_drive.Name = "sle_drive";
            this.sle_drive.ReadOnly = true;
            this.sle_drive.Size = new System.Drawing.Size(173, 20);
            this.sle_drive.TabIndex = 1;
            this.sle_drive.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(134, 169);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "REPORTING MODULE:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(134, 147);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "CORE:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(28, 147);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "LICENSED:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 118);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "ENC SUPPORT:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 95);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "EXPIRY:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 72);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "KEY:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 49);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "TYPE:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 26);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "LICENSE FILE:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(205, 354);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "CLOSE";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_rescan
            // 
            this.btn_rescan.Location = new System.Drawing.Point(90, 354);
            this.btn_rescan.Margin = new System.Windows.Forms.Padding(2);
            this.btn_rescan.Name = "btn_rescan";
            this.btn_rescan.Size = new System.Drawing.Size(75, 23);
            this.btn_rescan.TabIndex = 3;
            this.btn_rescan.Text = "RESCAN";
            this.btn_rescan.UseVisualStyleBackColor = true;
            this.btn_rescan.Click += new System.EventHandler(this.btn_rescan_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(389, 10);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "PRODUCT SERIAL:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(389, 76);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "DEVICE ID:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(389, 222);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "KEY";
            // 
            // btn_makeSerial
            // 
            this.btn_makeSerial.Location = new System.Drawing.Point(398, 49);
            this.btn_makeSerial.Margin = new System.Windows.Forms.Padding(2);
            this.btn_makeSerial.Name = "btn_makeSerial";
            this.btn_makeSerial.Size = new System.Drawing.Size(90, 23);
            this.btn_makeSerial.TabIndex = 5;
            this.btn_makeSerial.Text = "MAKE SERIAL";
            this.btn_makeSerial.UseVisualStyleBackColor = true;
            this.btn_makeSerial.Click += new System.EventHandler(this.btn_makeSerial_Click);
            // 
            // btn_scanDrive
            // 
            this.btn_scanDrive.Location = new System.Drawing.Point(398, 115);
            this.btn_scanDrive.Margin = new System.Windows.Forms.Padding(2);
            this.btn_scanDrive.Name = "btn_scanDrive";
            this.btn_scanDrive.Size = new System.Drawing.Size(90, 23);
            this.btn_scanDrive.TabIndex = 5;
            this.btn_scanDrive.Text = "SCAN DRIVE";
            this.btn_scanDrive.UseVisualStyleBackColor = true;
            this.btn_scanDrive.Click += new System.EventHandler(this.btn_scanDrive_Click);
            // 
            // btn_makeKey
            // 
            this.btn_makeKey.Location = new System.Drawing.Point(398, 261);
            this.btn_makeKey.Margin = new System.Windows.Forms.Padding(2);
            this.btn_makeKey.Name = "btn_makeKey";
            this.btn_makeKey.Size = new System.Drawing.Size(90, 23);
            this.btn_makeKey.TabIndex = 5;
            this.btn_makeKey.Text = "MAKE KEY";
            this.btn_makeKey.UseVisualStyleBackColor = true;
            this.btn_makeKey.Click += new System.EventHandler(this.btn_makeKey_Click);
            // 
            // sle_licserial
            // 
            this.sle_licserial.Location = new System.Drawing.Point(398, 26);
            this.sle_licserial.Margin = new System.Windows.Forms.Padding(2);
            this.sle_licserial.Name = "sle_licserial";
            this.sle_licserial.Size = new System.Drawing.Size(174, 20);
            this.sle_licserial.TabIndex = 6;
            // 
            // sle_licDrive
            // 
            this.sle_licDrive.Location = new System.Drawing.Point(493, 117);
            this.sle_licDrive.Margin = new System.Windows.Forms.Padding(2);
            this.sle_licDrive.Name = "sle_licDrive";
            this.sle_licDrive.Size = new System.Drawing.Size(76, 20);
            this.sle_licDrive.TabIndex = 7;
            // 
            // sle_licDeviceId
            // 
            this.sle_licDeviceId.Location = new System.Drawing.Point(398, 92);
            this.sle_licDeviceId.Margin = new System.Windows.Forms.Padding(2);
            this.sle_licDeviceId.Name = "sle_licDeviceId";
            this.sle_licDeviceId.Size = new System.Drawing.Size(174, 20);
            this.sle_licDeviceId.TabIndex = 6;
            // 
            // sle_licKey
            // 
            this.sle_licKey.Location = new System.Drawing.Point(398, 239);
            this.sle_licKey.Margin = new System.Windows.Forms.Padding(2);
            this.sle_licKey.Name = "sle_licKey";
            this.sle_licKey.Size = new System.Drawing.Size(174, 20);
            this.sle_licKey.TabIndex = 6;
            // 
            // sle_checkKey
            // 
            this.sle_checkKey.Location = new System.Drawing.Point(398, 293);
            this.sle_checkKey.Margin = new System.Windows.Forms.Padding(2);
            this.sle_checkKey.Name = "sle_checkKey";
            this.sle_checkKey.Size = new System.Drawing.Size(174, 20);
            this.sle_checkKey.TabIndex = 6;
            // 
            // btn_checkKey
            // 
            this.btn_checkKey.Location = new System.Drawing.Point(398, 316);
            this.btn_checkKey.Margin = new System.Windows.Forms.Padding(2);
            this.btn_checkKey.Name = "btn_checkKey";
            this.btn_checkKey.Size = new System.Drawing.Size(90, 23);
            this.btn_checkKey.TabIndex = 8;
            this.btn_checkKey.Text = "CHECK KEY";
            this.btn_checkKey.UseVisualStyleBackColor = true;
            this.btn_checkKey.Click += new System.EventHandler(this.btn_checkKey_Click);
            // 
            // cbx_isOK
            // 
            this.cbx_isOK.AutoSize = true;
            this.cbx_isOK.Location = new System.Drawing.Point(506, 320);
            this.cbx_isOK.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_isOK.Name = "cbx_isOK";
            this.cbx_isOK.Size = new System.Drawing.Size(60, 17);
            this.cbx_isOK.TabIndex = 9;
            this.cbx_isOK.Text = "LIC OK";
            this.cbx_isOK.UseVisualStyleBackColor = true;
            // 
            // btn_makeLic
            // 
            this.btn_makeLic.Location = new System.Drawing.Point(482, 354);
            this.btn_makeLic.Margin = new System.Windows.Forms.Padding(2);
            this.btn_makeLic.Name = "btn_makeLic";
            this.btn_makeLic.Size = new System.Drawing.Size(90, 24);
            this.btn_makeLic.TabIndex = 10;
            this.btn_makeLic.Text = "MAKE LIC FILE";
            this.btn_makeLic.UseVisualStyleBackColor = true;
            this.btn_makeLic.Click += new System.EventHandler(this.btn_makeLic_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbx_enc_dvrihd);
            this.groupBox3.Controls.Add(this.cbx_enc_dvri);
            this.groupBox3.Controls.Add(this.cbx_enc_xops);
            this.groupBox3.Controls.Add(this.cbx_enc_ddlrm);
            this.groupBox3.Controls.Add(this.cbx_enc_ddlr);
            this.groupBox3.Controls.Add(this.rb_enc_select);
            this.groupBox3.Controls.Add(this.rb_enc_default);
            this.groupBox3.Location = new System.Drawing.Point(384, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(205, 75);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ENCODER SUPPORT";
            // 
            // cbx_enc_dvrihd
            // 
            this.cbx_enc_dvrihd.AutoSize = true;
            this.cbx_enc_dvrihd.Location = new System.Drawing.Point(134, 57);
            this.cbx_enc_dvrihd.Name = "cbx_enc_dvrihd";
            this.cbx_enc_dvrihd.Size = new System.Drawing.Size(67, 17);
            this.cbx_enc_dvrihd.TabIndex = 1;
            this.cbx_enc_dvrihd.Text = "DVRiHD";
            this.cbx_enc_dvrihd.UseVisualStyleBackColor = true;
            // 
            // cbx_enc_dvri
            // 
            this.cbx_enc_dvri.AutoSize = true;
            this.cbx_enc_dvri.Location = new System.Drawing.Point(77, 57);
            this.cbx_enc_dvri.Name = "cbx_enc_dvri";
            this.cbx_enc_dvri.Size = new System.Drawing.Size(51, 17);
            this.cbx_enc_dvri.TabIndex = 1;
            this.cbx_enc_dvri.Text = "DVRi";
            this.cbx_enc_dvri.UseVisualStyleBackColor = true;
            // 
            // cbx_enc_xops
            // 
            this.cbx_enc_xops.AutoSize = true;
            this.cbx_enc_xops.Location = new System.Drawing.Point(77, 38);
            this.cbx_enc_xops.Name = "cbx_enc_xops";
            this.cbx_enc_xops.Size = new System.Drawing.Size(55, 17);
            this.cbx_enc_xops.TabIndex = 1;
            this.cbx_enc_xops.Text = "XOPS";
            this.cbx_enc_xops.UseVisualStyleBackColor = true;
            // 
            // cbx_enc_ddlrm
            // 
            this.cbx_enc_ddlrm.AutoSize = true;
            this.cbx_enc_ddlrm.Location = new System.Drawing.Point(134, 19);
            this.cbx_enc_ddlrm.Name = "cbx_enc_ddlrm";
            this.cbx_enc_ddlrm.Size = new System.Drawing.Size(68, 17);
            this.cbx_enc_ddlrm.TabIndex = 1;
            this.cbx_enc_ddlrm.Text = "DDLR-M";
            this.cbx_enc_ddlrm.UseVisualStyleBackColor = true;
            // 
            // cbx_enc_ddlr
            // 
            this.cbx_enc_ddlr.AutoSize = true;
            this.cbx_enc_ddlr.Location = new System.Drawing.Point(77, 19);
            this.cbx_enc_ddlr.Name = "cbx_enc_ddlr";
            this.cbx_enc_ddlr.Size = new System.Drawing.Size(56, 17);
            this.cbx_enc_ddlr.TabIndex = 1;
            this.cbx_enc_ddlr.Text = "DDLR";
            this.cbx_enc_ddlr.UseVisualStyleBackColor = true;
            // 
            // rb_enc_select
            // 
            this.rb_enc_select.AutoSize = true;
            this.rb_enc_select.Location = new System.Drawing.Point(14, 38);
            this.rb_enc_select.Name = "rb_enc_select";
            this.rb_enc_select.Size = new System.Drawing.Size(56, 17);
            this.rb_enc_select.TabIndex = 0;
            this.rb_enc_select.Text = "Use ->";
            this.rb_enc_select.UseVisualStyleBackColor = true;
            this.rb_enc_select.CheckedChanged += new System.EventHandler(this.rb_enc_select_CheckedChanged);
            // 
            // rb_enc_default
            // 
            this.rb_enc_default.AutoSize = true;
            this.rb_enc_default.Checked = true;
            this.rb_enc_default.Location = new System.Drawing.Point(14, 17);
            this.rb_enc_default.Name = "rb_enc_default";
            this.rb_enc_default.Size = new System.Drawing.Size(59, 17);
            this.rb_enc_default.TabIndex = 0;
            this.rb_enc_default.TabStop = true;
            this.rb_enc_default.Text = "Default";
            this.rb_enc_default.UseVisualStyleBackColor = true;
            this.rb_enc_default.CheckedChanged += new System.EventHandler(this.rb_enc_default_CheckedChanged);
            // 
            // productLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 390);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_makeLic);
            this.Controls.Add(this.cbx_isOK);
            this.Controls.Add(this.btn_checkKey);
            this.Controls.Add(this.sle_licDrive);
            this.Controls.Add(this.sle_checkKey);
            this.Controls.Add(this.sle_licKey);
            this.Controls.Add(this.sle_licDeviceId);
            this.Controls.Add(this.sle_licserial);
            this.Controls.Add(this.btn_makeKey);
            this.Controls.Add(this.btn_scanDrive);
            this.Controls.Add(this.btn_makeSerial);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btn_rescan);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "productLicense";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "PelnoVo Marine Product Licensing";
            this.DoubleClick += new System.EventHandler(this.productLicense_DoubleClick);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sle_productReleaseDate;
        private System.Windows.Forms.TextBox sle_productRevision;
        private System.Windows.Forms.TextBox sle_productName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox sle_expiry;
        private System.Windows.Forms.TextBox sle_key;
        private System.Windows.Forms.TextBox sle_type;
        private System.Windows.Forms.TextBox sle_drive;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cbx_isLicensed;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn_rescan;
        private System.Windows.Forms.TextBox sle_productSerial;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_makeSerial;
        private System.Windows.Forms.Button btn_scanDrive;
        private System.Windows.Forms.Button btn_makeKey;
        private System.Windows.Forms.TextBox sle_licserial;
        private System.Windows.Forms.TextBox sle_licDrive;
        private System.Windows.Forms.TextBox sle_licDeviceId;
        private System.Windows.Forms.TextBox sle_licKey;
        private System.Windows.Forms.TextBox sle_checkKey;
        private System.Windows.Forms.Button btn_checkKey;
        private System.Windows.Forms.CheckBox cbx_isOK;
        private System.Windows.Forms.Button btn_makeLic;
        private System.Windows.Forms.CheckBox cbx_enableReporting;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rb_enc_default;
        private System.Windows.Forms.CheckBox cbx_enc_dvrihd;
        private System.Windows.Forms.CheckBox cbx_enc_dvri;
        private System.Windows.Forms.CheckBox cbx_enc_xops;
        private System.Windows.Forms.CheckBox cbx_enc_ddlr;
        private System.Windows.Forms.RadioButton rb_enc_select;
        private System.Windows.Forms.CheckBox cbx_enc_ddlrm;
        private System.Windows.Forms.TextBox sle_encsupport;
        private System.Windows.Forms.Label label16;
    }
}
