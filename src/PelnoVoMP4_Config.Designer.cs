namespace SolveTix
{
    partial class PelnoVoMP4_Config
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelnoVoMP4_Config));
            this.btn_apply = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.sle_wanSpeed = new System.Windows.Forms.TextBox();
            this.sle_qos = new System.Windows.Forms.TextBox();
            this.sle_ipMode = new System.Windows.Forms.TextBox();
            this.sle_staticIP = new System.Windows.Forms.TextBox();
            this.sle_staticMask = new System.Windows.Forms.TextBox();
            this.sle_staticGW = new System.Windows.Forms.TextBox();
            this.sle_hostname = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sle_streamMode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.sle_audioSensitivity = new System.Windows.Forms.TextBox();
            this.sle_audioEnabled = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.sle_flickerless = new System.Windows.Forms.TextBox();
            this.sle_bitrate = new System.Windows.Forms.TextBox();
            this.sle_name = new System.Windows.Forms.TextBox();
            this.sle_encoder = new System.Windows.Forms.TextBox();
            this.sle_hue = new System.Windows.Forms.TextBox();
            this.sle_fps = new System.Windows.Forms.TextBox();
            this.sle_saturation = new System.Windows.Forms.TextBox();
            this.sle_frameMode = new System.Windows.Forms.TextBox();
            this.sle_contrast = new System.Windows.Forms.TextBox();
            this.sle_resolution = new System.Windows.Forms.TextBox();
            this.sle_brightness = new System.Windows.Forms.TextBox();
            this.sle_videoSystem = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.st_brightness = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.st_hue = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btn_reset = new System.Windows.Forms.Button();
            this.delayedReset = new System.Windows.Forms.Timer(this.components);
            this.btn_fix = new System.Windows.Forms.Button();
            this.st_updateInfo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_apply
            // 
            this.btn_apply.Enabled = false;
            this.btn_apply.Location = new System.Drawing.Point(76, 416);
            this.btn_apply.Name = "btn_apply";
            this.btn_apply.Size = new System.Drawing.Size(75, 23);
            this.btn_apply.TabIndex = 5;
            this.btn_apply.Text = "Apply";
            this.btn_apply.UseVisualStyleBackColor = true;
            this.btn_apply.Click += new System.EventHandler(this.btn_apply_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(465, 416);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "WAN SPEED:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "QOS SETTING:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "HOSTNAME:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(295, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "IP MODE:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(295, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "STATIC IP:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(295, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "STATIC GW:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(295, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "STATIC MASK:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "SENSITIVITY:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "ENABLED:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "RESOLUTION:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "DETECTED:";
            // 
            // sle_wanSpeed
            // 
            this.sle_wanSpeed.BackColor = System.Drawing.SystemColors.Window;
            this.sle_wanSpeed.Location = new System.Drawing.Point(161, 54);
            this.sle_wanSpeed.Name = "sle_wanSpeed";
            this.sle_wanSpeed.ReadOnly = true;
            this.sle_wanSpeed.Size = new System.Drawing.Size(119, 20);
            this.sle_wanSpeed.TabIndex = 3;
            this.sle_wanSpeed.TabStop = false;
            // 
            // sle_qos
            // 
            this.sle_qos.BackColor = System.Drawing.SystemColors.Window;
            this.sle_qos.Location = new System.Drawing.Point(161, 81);
            this.sle_qos.Name = "sle_qos";
            this.sle_qos.ReadOnly = true;
            this.sle_qos.Size = new System.Drawing.Size(119, 20);
            this.sle_qos.TabIndex = 3;
            this.sle_qos.TabStop = false;
            // 
            // sle_ipMode
            // 
            this.sle_ipMode.BackColor = System.Drawing.SystemColors.Window;
            this.sle_ipMode.Location = new System.Drawing.Point(384, 29);
            this.sle_ipMode.Name = "sle_ipMode";
            this.sle_ipMode.ReadOnly = true;
            this.sle_ipMode.Size = new System.Drawing.Size(144, 20);
            this.sle_ipMode.TabIndex = 3;
            this.sle_ipMode.TabStop = false;
            // 
            // sle_staticIP
            // 
            this.sle_staticIP.BackColor = System.Drawing.SystemColors.Window;
            this.sle_staticIP.Location = new System.Drawing.Point(384, 55);
            this.sle_staticIP.Name = "sle_staticIP";
            this.sle_staticIP.ReadOnly = true;
            this.sle_staticIP.Size = new System.Drawing.Size(144, 20);
            this.sle_staticIP.TabIndex = 3;
            this.sle_staticIP.TabStop = false;
            // 
            // sle_staticMask
            // 
            this.sle_staticMask.BackColor = System.Drawing.SystemColors.Window;
            this.sle_staticMask.Location = new System.Drawing.Point(384, 81);
            this.sle_staticMask.Name = "sle_staticMask";
            this.sle_staticMask.ReadOnly = true;
            this.sle_staticMask.Size = new System.Drawing.Size(144, 20);
            this.sle_staticMask.TabIndex = 3;
            this.sle_staticMask.TabStop = false;
            // 
            // sle_staticGW
            // 
            this.sle_staticGW.BackColor = System.Drawing.SystemColors.Window;
            this.sle_staticGW.Location = new System.Drawing.Point(384, 107);
            this.sle_staticGW.Name = "sle_staticGW";
            this.sle_staticGW.ReadOnly = true;
            this.sle_staticGW.Size = new System.Drawing.Size(144, 20);
            this.sle_staticGW.TabIndex = 3;
            this.sle_staticGW.TabStop = false;
            // 
            // sle_hostname
            // 
            this.sle_hostname.BackColor = System.Drawing.SystemColors.Window;
            this.sle_hostname.Location = new System.Drawing.Point(97, 29);
            this.sle_hostname.Name = "sle_hostname";
            this.sle_hostname.ReadOnly = true;
            this.sle_hostname.Size = new System.Drawing.Size(183, 20);
            this.sle_hostname.TabIndex = 3;
            this.sle_hostname.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sle_streamMode);
            this.groupBox1.Controls.Add(this.sle_hostname);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.sle_staticGW);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.sle_staticMask);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sle_staticIP);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.sle_ipMode);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.sle_qos);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.sle_wanSpeed);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 143);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PelnoVoMP4SVR CONFIGURATION";
            // 
            // sle_streamMode
            // 
            this.sle_streamMode.BackColor = System.Drawing.SystemColors.Window;
            this.sle_streamMode.Location = new System.Drawing.Point(97, 107);
            this.sle_streamMode.Name = "sle_streamMode";
            this.sle_streamMode.ReadOnly = true;
            this.sle_streamMode.Size = new System.Drawing.Size(183, 20);
            this.sle_streamMode.TabIndex = 6;
            this.sle_streamMode.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 110);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "SVR MODE:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.sle_audioSensitivity);
            this.groupBox2.Controls.Add(this.sle_audioEnabled);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(298, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 97);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "AUDIO INPUT";
            // 
            // sle_audioSensitivity
            // 
            this.sle_audioSensitivity.BackColor = System.Drawing.SystemColors.Window;
            this.sle_audioSensitivity.Location = new System.Drawing.Point(108, 60);
            this.sle_audioSensitivity.Name = "sle_audioSensitivity";
            this.sle_audioSensitivity.ReadOnly = true;
            this.sle_audioSensitivity.Size = new System.Drawing.Size(100, 20);
            this.sle_audioSensitivity.TabIndex = 6;
            this.sle_audioSensitivity.TabStop = false;
            // 
            // sle_audioEnabled
            // 
            this.sle_audioEnabled.BackColor = System.Drawing.SystemColors.Window;
            this.sle_audioEnabled.Location = new System.Drawing.Point(108, 34);
            this.sle_audioEnabled.Name = "sle_audioEnabled";
            this.sle_audioEnabled.ReadOnly = true;
            this.sle_audioEnabled.Size = new System.Drawing.Size(100, 20);
            this.sle_audioEnabled.TabIndex = 6;
            this.sle_audioEnabled.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.sle_flickerless);
            this.groupBox3.Controls.Add(this.sle_bitrate);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.sle_name);
            this.groupBox3.Controls.Add(this.sle_encoder);
            this.groupBox3.Controls.Add(this.sle_hue);
            this.groupBox3.Controls.Add(this.sle_fps);
            this.groupBox3.Controls.Add(this.sle_saturation);
            this.groupBox3.Controls.Add(this.sle_frameMode);
            this.groupBox3.Controls.Add(this.sle_contrast);
            this.groupBox3.Controls.Add(this.sle_resolution);
            this.groupBox3.Controls.Add(this.sle_brightness);
            this.groupBox3.Controls.Add(this.sle_videoSystem);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.st_brightness);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.st_hue);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(12, 161);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(540, 233);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "VIDEO";
            // 
            // sle_flickerless
            // 
            this.sle_flickerless.BackColor = System.Drawing.SystemColors.Window;
            this.sle_flickerless.Location = new System.Drawing.Point(124, 175);
            this.sle_flickerless.Name = "sle_flickerless";
            this.sle_flickerless.ReadOnly = true;
            this.sle_flickerless.Size = new System.Drawing.Size(156, 20);
            this.sle_flickerless.TabIndex = 3;
            this.sle_flickerless.TabStop = false;
            // 
            // sle_bitrate
            // 
            this.sle_bitrate.BackColor = System.Drawing.SystemColors.Window;
            this.sle_bitrate.Location = new System.Drawing.Point(124, 149);
            this.sle_bitrate.Name = "sle_bitrate";
            this.sle_bitrate.ReadOnly = true;
            this.sle_bitrate.Size = new System.Drawing.Size(156, 20);
            this.sle_bitrate.TabIndex = 3;
            this.sle_bitrate.TabStop = false;
            // 
            // sle_name
            // 
            this.sle_name.BackColor = System.Drawing.SystemColors.Window;
            this.sle_name.Location = new System.Drawing.Point(124, 203);
            this.sle_name.Name = "sle_name";
            this.sle_name.ReadOnly = true;
            this.sle_name.Size = new System.Drawing.Size(156, 20);
            this.sle_name.TabIndex = 3;
            this.sle_name.TabStop = false;
            // 
            // sle_encoder
            // 
            this.sle_encoder.BackColor = System.Drawing.SystemColors.Window;
            this.sle_encoder.Location = new System.Drawing.Point(124, 123);
            this.sle_encoder.Name = "sle_encoder";
            this.sle_encoder.ReadOnly = true;
            this.sle_encoder.Size = new System.Drawing.Size(156, 20);
            this.sle_encoder.TabIndex = 3;
            this.sle_encoder.TabStop = false;
            // 
            // sle_hue
            // 
            this.sle_hue.BackColor = System.Drawing.Color.Aquamarine;
            this.sle_hue.Location = new System.Drawing.Point(384, 97);
            this.sle_hue.Name = "sle_hue";
            this.sle_hue.Size = new System.Drawing.Size(144, 20);
            this.sle_hue.TabIndex = 4;
            this.sle_hue.TextChanged += new System.EventHandler(this.generic_changed);
            // 
            // sle_fps
            // 
            this.sle_fps.BackColor = System.Drawing.SystemColors.Window;
            this.sle_fps.Location = new System.Drawing.Point(124, 97);
            this.sle_fps.Name = "sle_fps";
            this.sle_fps.ReadOnly = true;
            this.sle_fps.Size = new System.Drawing.Size(156, 20);
            this.sle_fps.TabIndex = 3;
            this.sle_fps.TabStop = false;
            // 
            // sle_saturation
            // 
            this.sle_saturation.BackColor = System.Drawing.Color.Aquamarine;
            this.sle_saturation.Location = new System.Drawing.Point(384, 71);
            this.sle_saturation.Name = "sle_saturation";
            this.sle_saturation.Size = new System.Drawing.Size(144, 20);
            this.sle_saturation.TabIndex = 3;
            this.sle_saturation.TextChanged += new System.EventHandler(this.generic_changed);
            // 
            // sle_frameMode
            // 
            this.sle_frameMode.BackColor = System.Drawing.SystemColors.Window;
            this.sle_frameMode.Location = new System.Drawing.Point(124, 71);
            this.sle_frameMode.Name = "sle_frameMode";
            this.sle_frameMode.ReadOnly = true;
            this.sle_frameMode.Size = new System.Drawing.Size(156, 20);
            this.sle_frameMode.TabIndex = 3;
            this.sle_frameMode.TabStop = false;
            // 
            // sle_contrast
            // 
            this.sle_contrast.BackColor = System.Drawing.Color.Aquamarine;
            this.sle_contrast.Location = new System.Drawing.Point(384, 45);
            this.sle_contrast.Name = "sle_contrast";
            this.sle_contrast.Size = new System.Drawing.Size(144, 20);
            this.sle_contrast.TabIndex = 2;
            this.sle_contrast.TextChanged += new System.EventHandler(this.generic_changed);
            // 
            // sle_resolution
            // 
            this.sle_resolution.BackColor = System.Drawing.SystemColors.Window;
            this.sle_resolution.Location = new System.Drawing.Point(124, 45);
            this.sle_resolution.Name = "sle_resolution";
            this.sle_resolution.ReadOnly = true;
            this.sle_resolution.Size = new System.Drawing.Size(156, 20);
            this.sle_resolution.TabIndex = 3;
            this.sle_resolution.TabStop = false;
            // 
            // sle_brightness
            // 
            this.sle_brightness.BackColor = System.Drawing.Color.Aquamarine;
            this.sle_brightness.Location = new System.Drawing.Point(384, 19);
            this.sle_brightness.Name = "sle_brightness";
            this.sle_brightness.Size = new System.Drawing.Size(144, 20);
            this.sle_brightness.TabIndex = 1;
            this.sle_brightness.TextChanged += new System.EventHandler(this.generic_changed);
            // 
            // sle_videoSystem
            // 
            this.sle_videoSystem.BackColor = System.Drawing.SystemColors.Window;
            this.sle_videoSystem.Location = new System.Drawing.Point(124, 19);
            this.sle_videoSystem.Name = "sle_videoSystem";
            this.sle_videoSystem.ReadOnly = true;
            this.sle_videoSystem.Size = new System.Drawing.Size(156, 20);
            this.sle_videoSystem.TabIndex = 3;
            this.sle_videoSystem.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 178);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "FLICKERLESS";
            // 
            // st_brightness
            // 
            this.st_brightness.AutoSize = true;
            this.st_brightness.Location = new System.Drawing.Point(295, 22);
            this.st_brightness.Name = "st_brightness";
            this.st_brightness.Size = new System.Drawing.Size(77, 13);
            this.st_brightness.TabIndex = 2;
            this.st_brightness.Text = "BRIGHTNESS";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 203);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "NAME";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 152);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "BITRATE";
            // 
            // st_hue
            // 
            this.st_hue.AutoSize = true;
            this.st_hue.Location = new System.Drawing.Point(295, 100);
            this.st_hue.Name = "st_hue";
            this.st_hue.Size = new System.Drawing.Size(30, 13);
            this.st_hue.TabIndex = 2;
            this.st_hue.Text = "HUE";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 126);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "ENCODER";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(295, 74);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "SATURATION";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "FPS";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(295, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "CONTRAST";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "MODE";
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(265, 416);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(75, 23);
            this.btn_reset.TabIndex = 7;
            this.btn_reset.Text = "Reset";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // delayedReset
            // 
            this.delayedReset.Tick += new System.EventHandler(this.delayedReset_Tick);
            // 
            // btn_fix
            // 
            this.btn_fix.Location = new System.Drawing.Point(171, 416);
            this.btn_fix.Name = "btn_fix";
            this.btn_fix.Size = new System.Drawing.Size(75, 23);
            this.btn_fix.TabIndex = 6;
            this.btn_fix.Text = "FIX";
            this.btn_fix.UseVisualStyleBackColor = true;
            this.btn_fix.Visible = false;
            this.btn_fix.Click += new System.EventHandler(this.btn_fix_Click);
            // 
            // st_updateInfo
            // 
            this.st_updateInfo.AutoSize = true;
            this.st_updateInfo.BackColor = System.Drawing.SystemColors.Info;
            this.st_updateInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.st_updateInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.st_updateInfo.Location = new System.Drawing.Point(37, 132);
            this.st_updateInfo.MinimumSize = new System.Drawing.Size(500, 50);
            this.st_updateInfo.Name = "st_updateInfo";
            this.st_updateInfo.Size = new System.Drawing.Size(500, 50);
            this.st_updateInfo.TabIndex = 9;
            this.st_updateInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.st_updateInfo.Visible = false;
            // 
            // PelnoVoMP4_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 462);
            this.Controls.Add(this.st_updateInfo);
            this.Controls.Add(this.btn_fix);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.btn_apply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PelnoVoMP4_Config";
            this.Text = "PelnoVoMP4";
            this.Load += new System.EventHandler(this.PelnoVoMP4_Config_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_apply;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox sle_wanSpeed;
        private System.Windows.Forms.TextBox sle_qos;
        private System.Windows.Forms.TextBox sle_ipMode;
        private System.Windows.Forms.TextBox sle_staticIP;
        private System.Windows.Forms.TextBox sle_staticMask;
        private System.Windows.Forms.TextBox sle_staticGW;
        private System.Windows.Forms.TextBox sle_hostname;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox sle_audioSensitivity;
        private System.Windows.Forms.TextBox sle_audioEnabled;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox sle_bitrate;
        private System.Windows.Forms.TextBox sle_encoder;
        private System.Windows.Forms.TextBox sle_fps;
        private System.Windows.Forms.TextBox sle_frameMode;
        private System.Windows.Forms.TextBox sle_resolution;
        private System.Windows.Forms.TextBox sle_videoSystem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox sle_streamMode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.TextBox sle_flickerless;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox sle_name;
        private System.Windows.Forms.TextBox sle_hue;
        private System.Windows.Forms.TextBox sle_saturation;
        private System.Windows.Forms.TextBox sle_contrast;
        private System.Windows.Forms.TextBox sle_brightness;
        private System.Windows.Forms.Label st_brightness;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label st_hue;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Timer delayedReset;
        private System.Windows.Forms.Button btn_fix;
        private System.Windows.Forms.Label st_updateInfo;
    }
}
