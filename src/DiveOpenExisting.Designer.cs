namespace SolveTix
{
    partial class DiveOpenExisting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiveOpenExisting));
            this.lv_dives = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.sle_contractor = new System.Windows.Forms.TextBox();
            this.sle_client = new System.Windows.Forms.TextBox();
            this.sle_diveName = new System.Windows.Forms.TextBox();
            this.sle_vessel = new System.Windows.Forms.TextBox();
            this.sle_system = new System.Windows.Forms.TextBox();
            this.st_diveName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_projectStillAddTime = new System.Windows.Forms.CheckBox();
            this.cbx_projectClipAddTime = new System.Windows.Forms.CheckBox();
            this.cbx_projectRecordAddTime = new System.Windows.Forms.CheckBox();
            this.sle_diveStillTemplate = new System.Windows.Forms.TextBox();
            this.sle_diveClipTemplate = new System.Windows.Forms.TextBox();
            this.sle_diveStillFileNo = new System.Windows.Forms.TextBox();
            this.sle_diveClipFileNo = new System.Windows.Forms.TextBox();
            this.sle_diveRecordFileNo = new System.Windows.Forms.TextBox();
            this.sle_diveRecordTemplate = new System.Windows.Forms.TextBox();
            this.sle_projectStillTemplate = new System.Windows.Forms.TextBox();
            this.sle_projectClipTemplate = new System.Windows.Forms.TextBox();
            this.sle_projectRecordTemplate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_cancel = new System.Windows.Forms.Button();
            this.cb_select = new System.Windows.Forms.Button();
            this.gb_project = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cb_reset = new System.Windows.Forms.Button();
            this.cb_apply = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gb_project.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv_dives
            // 
            this.lv_dives.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7});
            this.lv_dives.FullRowSelect = true;
            this.lv_dives.GridLines = true;
            this.lv_dives.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_dives.HideSelection = false;
            this.lv_dives.Location = new System.Drawing.Point(32, 19);
            this.lv_dives.MultiSelect = false;
            this.lv_dives.Name = "lv_dives";
            this.lv_dives.Size = new System.Drawing.Size(437, 137);
            this.lv_dives.TabIndex = 1;
            this.lv_dives.UseCompatibleStateImageBehavior = false;
            this.lv_dives.View = System.Windows.Forms.View.Details;
            this.lv_dives.SelectedIndexChanged += new System.EventHandler(this.lv_dives_SelectedIndexChanged);
            this.lv_dives.DoubleClick += new System.EventHandler(this.lv_dives_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "          DIVE NAME";
            this.columnHeader1.Width = 299;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "V";
            this.columnHeader2.Width = 28;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "C";
            this.columnHeader3.Width = 28;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "S";
            this.columnHeader4.Width = 28;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ID";
            this.columnHeader5.Width = 28;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 0;
            // 
            // sle_contractor
            // 
            this.sle_contractor.Location = new System.Drawing.Point(103, 134);
            this.sle_contractor.Name = "sle_contractor";
            this.sle_contractor.Size = new System.Drawing.Size(349, 20);
            this.sle_contractor.TabIndex = 6;
            this.sle_contractor.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_client
            // 
            this.sle_client.Location = new System.Drawing.Point(103, 108);
            this.sle_client.Name = "sle_client";
            this.sle_client.Size = new System.Drawing.Size(349, 20);
            this.sle_client.TabIndex = 5;
            this.sle_client.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_diveName
            // 
            this.sle_diveName.Location = new System.Drawing.Point(191, 30);
            this.sle_diveName.Name = "sle_diveName";
            this.sle_diveName.Size = new System.Drawing.Size(261, 20);
            this.sle_diveName.TabIndex = 2;
            this.sle_diveName.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_vessel
            // 
            this.sle_vessel.Location = new System.Drawing.Point(103, 82);
            this.sle_vessel.Name = "sle_vessel";
            this.sle_vessel.Size = new System.Drawing.Size(349, 20);
            this.sle_vessel.TabIndex = 4;
            this.sle_vessel.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_system
            // 
            this.sle_system.Location = new System.Drawing.Point(103, 56);
            this.sle_system.Name = "sle_system";
            this.sle_system.Size = new System.Drawing.Size(349, 20);
            this.sle_system.TabIndex = 3;
            this.sle_system.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // st_diveName
            // 
            this.st_diveName.Location = new System.Drawing.Point(103, 30);
            this.st_diveName.Name = "st_diveName";
            this.st_diveName.ReadOnly = true;
            this.st_diveName.Size = new System.Drawing.Size(82, 20);
            this.st_diveName.TabIndex = 0;
            this.st_diveName.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(251, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(122, 13);
            this.label8.TabIndex = 89;
            this.label8.Text = "DIVE FRIENDLY NAME";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 137);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "CONTRACTOR:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 111);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 86;
            this.label5.Text = "CLIENT:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 85);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "VESSEL:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 59);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "SYSTEM/ROV:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 33);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "DIVE:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_refresh);
            this.groupBox1.Controls.Add(this.cbx_projectStillAddTime);
            this.groupBox1.Controls.Add(this.cbx_projectClipAddTime);
            this.groupBox1.Controls.Add(this.cbx_projectRecordAddTime);
            this.groupBox1.Controls.Add(this.sle_diveStillTemplate);
            this.groupBox1.Controls.Add(this.sle_diveClipTemplate);
            this.groupBox1.Controls.Add(this.sle_diveStillFileNo);
            this.groupBox1.Controls.Add(this.sle_diveClipFileNo);
            this.groupBox1.Controls.Add(this.sle_diveRecordFileNo);
            this.groupBox1.Controls.Add(this.sle_diveRecordTemplate);
            this.groupBox1.Controls.Add(this.sle_projectStillTemplate);
            this.groupBox1.Controls.Add(this.sle_projectClipTemplate);
            this.groupBox1.Controls.Add(this.sle_projectRecordTemplate);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.sle_diveName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.sle_contractor);
            this.groupBox1.Controls.Add(this.sle_client);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.sle_vessel);
            this.groupBox1.Controls.Add(this.st_diveName);
            this.groupBox1.Controls.Add(this.sle_system);
            this.groupBox1.Location = new System.Drawing.Point(12, 193);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 345);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SELECTED DIVE DETAILS";
            // 
            // cbx_projectStillAddTime
            // 
            this.cbx_projectStillAddTime.AutoSize = true;
            this.cbx_projectStillAddTime.Checked = true;
            this.cbx_projectStillAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_projectStillAddTime.Enabled = false;
            this.cbx_projectStillAddTime.Location = new System.Drawing.Point(340, 276);
            this.cbx_projectStillAddTime.Name = "cbx_projectStillAddTime";
            this.cbx_projectStillAddTime.Size = new System.Drawing.Size(112, 17);
            this.cbx_projectStillAddTime.TabIndex = 0;
            this.cbx_projectStillAddTime.TabStop = false;
            this.cbx_projectStillAddTime.Text = "ADD DATE/TIME";
            this.cbx_projectStillAddTime.UseVisualStyleBackColor = true;
            // 
            // cbx_projectClipAddTime
            // 
            this.cbx_projectClipAddTime.AutoSize = true;
            this.cbx_projectClipAddTime.Checked = true;
            this.cbx_projectClipAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_projectClipAddTime.Enabled = false;
            this.cbx_projectClipAddTime.Location = new System.Drawing.Point(340, 222);
            this.cbx_projectClipAddTime.Name = "cbx_projectClipAddTime";
            this.cbx_projectClipAddTime.Size = new System.Drawing.Size(112, 17);
            this.cbx_projectClipAddTime.TabIndex = 0;
            this.cbx_projectClipAddTime.TabStop = false;
            this.cbx_projectClipAddTime.Text = "ADD DATE/TIME";
            this.cbx_projectClipAddTime.UseVisualStyleBackColor = true;
            // 
            // cbx_projectRecordAddTime
            // 
            this.cbx_projectRecordAddTime.AutoSize = true;
            this.cbx_projectRecordAddTime.Checked = true;
            this.cbx_projectRecordAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_projectRecordAddTime.Enabled = false;
            this.cbx_projectRecordAddTime.Location = new System.Drawing.Point(340, 166);
            this.cbx_projectRecordAddTime.Name = "cbx_projectRecordAddTime";
            this.cbx_projectRecordAddTime.Size = new System.Drawing.Size(112, 17);
            this.cbx_projectRecordAddTime.TabIndex = 0;
            this.cbx_projectRecordAddTime.TabStop = false;
            this.cbx_projectRecordAddTime.Text = "ADD DATE/TIME";
            this.cbx_projectRecordAddTime.UseVisualStyleBackColor = true;
            // 
            // sle_diveStillTemplate
            // 
            this.sle_diveStillTemplate.Location = new System.Drawing.Point(176, 300);
            this.sle_diveStillTemplate.Name = "sle_diveStillTemplate";
            this.sle_diveStillTemplate.Size = new System.Drawing.Size(236, 20);
            this.sle_diveStillTemplate.TabIndex = 9;
            this.sle_diveStillTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_diveClipTemplate
            // 
            this.sle_diveClipTemplate.Location = new System.Drawing.Point(176, 246);
            this.sle_diveClipTemplate.Name = "sle_diveClipTemplate";
            this.sle_diveClipTemplate.Size = new System.Drawing.Size(236, 20);
            this.sle_diveClipTemplate.TabIndex = 8;
            this.sle_diveClipTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_diveStillFileNo
            // 
            this.sle_diveStillFileNo.Location = new System.Drawing.Point(418, 300);
            this.sle_diveStillFileNo.Name = "sle_diveStillFileNo";
            this.sle_diveStillFileNo.Size = new System.Drawing.Size(34, 20);
            this.sle_diveStillFileNo.TabIndex = 7;
            this.sle_diveStillFileNo.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_diveClipFileNo
            // 
            this.sle_diveClipFileNo.Location = new System.Drawing.Point(418, 246);
            this.sle_diveClipFileNo.Name = "sle_diveClipFileNo";
            this.sle_diveClipFileNo.Size = new System.Drawing.Size(34, 20);
            this.sle_diveClipFileNo.TabIndex = 7;
            this.sle_diveClipFileNo.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_diveRecordFileNo
            // 
            this.sle_diveRecordFileNo.Location = new System.Drawing.Point(418, 190);
            this.sle_diveRecordFileNo.Name = "sle_diveRecordFileNo";
            this.sle_diveRecordFileNo.Size = new System.Drawing.Size(34, 20);
            this.sle_diveRecordFileNo.TabIndex = 7;
            this.sle_diveRecordFileNo.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_diveRecordTemplate
            // 
            this.sle_diveRecordTemplate.Location = new System.Drawing.Point(176, 190);
            this.sle_diveRecordTemplate.Name = "sle_diveRecordTemplate";
            this.sle_diveRecordTemplate.Size = new System.Drawing.Size(236, 20);
            this.sle_diveRecordTemplate.TabIndex = 7;
            this.sle_diveRecordTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_projectStillTemplate
            // 
            this.sle_projectStillTemplate.Location = new System.Drawing.Point(176, 274);
            this.sle_projectStillTemplate.Name = "sle_projectStillTemplate";
            this.sle_projectStillTemplate.ReadOnly = true;
            this.sle_projectStillTemplate.Size = new System.Drawing.Size(153, 20);
            this.sle_projectStillTemplate.TabIndex = 0;
            this.sle_projectStillTemplate.TabStop = false;
            this.sle_projectStillTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_projectClipTemplate
            // 
            this.sle_projectClipTemplate.Location = new System.Drawing.Point(176, 220);
            this.sle_projectClipTemplate.Name = "sle_projectClipTemplate";
            this.sle_projectClipTemplate.ReadOnly = true;
            this.sle_projectClipTemplate.Size = new System.Drawing.Size(153, 20);
            this.sle_projectClipTemplate.TabIndex = 0;
            this.sle_projectClipTemplate.TabStop = false;
            this.sle_projectClipTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // sle_projectRecordTemplate
            // 
            this.sle_projectRecordTemplate.Location = new System.Drawing.Point(176, 164);
            this.sle_projectRecordTemplate.Name = "sle_projectRecordTemplate";
            this.sle_projectRecordTemplate.ReadOnly = true;
            this.sle_projectRecordTemplate.Size = new System.Drawing.Size(153, 20);
            this.sle_projectRecordTemplate.TabIndex = 0;
            this.sle_projectRecordTemplate.TabStop = false;
            this.sle_projectRecordTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(50, 303);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(108, 13);
            this.label13.TabIndex = 103;
            this.label13.Text = "DIVE STILL PREFIX:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(26, 277);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(132, 13);
            this.label12.TabIndex = 102;
            this.label12.Text = "PROJECT STILL PREFIX:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(56, 249);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(102, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "DIVE CLIP PREFIX:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 223);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(126, 13);
            this.label10.TabIndex = 106;
            this.label10.Text = "PROJECT CLIP PREFIX:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(33, 193);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(125, 13);
            this.label9.TabIndex = 105;
            this.label9.Text = "DIVE RECORD PREFIX:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 167);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "PROJECT RECORD PREFIX:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_cancel
            // 
            this.cb_cancel.Location = new System.Drawing.Point(390, 544);
            this.cb_cancel.Name = "cb_cancel";
            this.cb_cancel.Size = new System.Drawing.Size(95, 24);
            this.cb_cancel.TabIndex = 11;
            this.cb_cancel.Text = "Close";
            this.cb_cancel.UseVisualStyleBackColor = true;
            this.cb_cancel.Click += new System.EventHandler(this.cb_cancel_Click);
            // 
            // cb_select
            // 
            this.cb_select.Location = new System.Drawing.Point(47, 544);
            this.cb_select.Name = "cb_select";
            this.cb_select.Size = new System.Drawing.Size(95, 24);
            this.cb_select.TabIndex = 10;
            this.cb_select.Text = "Select";
            this.cb_select.UseVisualStyleBackColor = true;
            this.cb_select.Click += new System.EventHandler(this.cb_select_Click);
            // 
            // gb_project
            // 
            this.gb_project.Controls.Add(this.lv_dives);
            this.gb_project.Location = new System.Drawing.Point(12, 16);
            this.gb_project.Name = "gb_project";
            this.gb_project.Size = new System.Drawing.Size(505, 171);
            this.gb_project.TabIndex = 0;
            this.gb_project.TabStop = false;
            this.gb_project.Text = "EXISTING DIVES";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cb_reset
            // 
            this.cb_reset.Location = new System.Drawing.Point(273, 544);
            this.cb_reset.Name = "cb_reset";
            this.cb_reset.Size = new System.Drawing.Size(95, 23);
            this.cb_reset.TabIndex = 12;
            this.cb_reset.Text = "Reset";
            this.cb_reset.UseVisualStyleBackColor = true;
            this.cb_reset.Click += new System.EventHandler(this.cb_reset_Click);
            // 
            // cb_apply
            // 
            this.cb_apply.Enabled = false;
            this.cb_apply.Location = new System.Drawing.Point(172, 544);
            this.cb_apply.Name = "cb_apply";
            this.cb_apply.Size = new System.Drawing.Size(95, 23);
            this.cb_apply.TabIndex = 12;
            this.cb_apply.Text = "Apply";
            this.cb_apply.UseVisualStyleBackColor = true;
            this.cb_apply.Click += new System.EventHandler(this.cb_select_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(458, 56);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(27, 98);
            this.btn_refresh.TabIndex = 107;
            this.btn_refresh.Text = "R  E  F  R  E  S  H  ";
            this.btn_refresh.UseCompatibleTextRendering = true;
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // DiveOpenExisting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 579);
            this.Controls.Add(this.cb_apply);
            this.Controls.Add(this.cb_reset);
            this.Controls.Add(this.gb_project);
            this.Controls.Add(this.cb_cancel);
            this.Controls.Add(this.cb_select);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DiveOpenExisting";
            this.Text = "Open/Edit Existing Dive";
            this.Load += new System.EventHandler(this.DiveOpenExisting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiveOpenExisting_UnLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_project.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lv_dives;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TextBox sle_contractor;
        private System.Windows.Forms.TextBox sle_client;
        private System.Windows.Forms.TextBox sle_diveName;
        private System.Windows.Forms.TextBox sle_vessel;
        private System.Windows.Forms.TextBox sle_system;
        private System.Windows.Forms.TextBox st_diveName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cb_cancel;
        private System.Windows.Forms.Button cb_select;
        private System.Windows.Forms.GroupBox gb_project;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox cbx_projectStillAddTime;
        private System.Windows.Forms.CheckBox cbx_projectClipAddTime;
        private System.Windows.Forms.CheckBox cbx_projectRecordAddTime;
        private System.Windows.Forms.TextBox sle_diveStillTemplate;
        private System.Windows.Forms.TextBox sle_diveClipTemplate;
        private System.Windows.Forms.TextBox sle_diveRecordTemplate;
        private System.Windows.Forms.TextBox sle_projectStillTemplate;
        private System.Windows.Forms.TextBox sle_projectClipTemplate;
        private System.Windows.Forms.TextBox sle_projectRecordTemplate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox sle_diveStillFileNo;
        private System.Windows.Forms.TextBox sle_diveClipFileNo;
        private System.Windows.Forms.TextBox sle_diveRecordFileNo;
        private System.Windows.Forms.Button cb_reset;
        private System.Windows.Forms.Button cb_apply;
        private System.Windows.Forms.Button btn_refresh;
    }
}
