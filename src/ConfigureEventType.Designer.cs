namespace SolveTix
{
    partial class ConfigureEventType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureEventType));
            this.cb_apply = new System.Windows.Forms.Button();
            this.cb_cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.sle_event = new System.Windows.Forms.TextBox();
            this.sle_description = new System.Windows.Forms.TextBox();
            this.cbx_include = new System.Windows.Forms.CheckBox();
            this.cbx_anomaly = new System.Windows.Forms.CheckBox();
            this.cbx_osd = new System.Windows.Forms.CheckBox();
            this.cbx_export = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbx_system = new System.Windows.Forms.CheckBox();
            this.lbl_inuse = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_apply
            // 
            this.cb_apply.Location = new System.Drawing.Point(97, 213);
            this.cb_apply.Name = "cb_apply";
            this.cb_apply.Size = new System.Drawing.Size(75, 23);
            this.cb_apply.TabIndex = 7;
            this.cb_apply.Text = "APPLY";
            this.cb_apply.UseVisualStyleBackColor = true;
            this.cb_apply.Click += new System.EventHandler(this.cb_apply_Click);
            // 
            // cb_cancel
            // 
            this.cb_cancel.Location = new System.Drawing.Point(237, 213);
            this.cb_cancel.Name = "cb_cancel";
            this.cb_cancel.Size = new System.Drawing.Size(75, 23);
            this.cb_cancel.TabIndex = 8;
            this.cb_cancel.Text = "CANCEL";
            this.cb_cancel.UseVisualStyleBackColor = true;
            this.cb_cancel.Click += new System.EventHandler(this.cb_cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "EVENT:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "DESCRIPTION:";
            // 
            // sle_event
            // 
            this.sle_event.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.sle_event.Location = new System.Drawing.Point(93, 8);
            this.sle_event.Name = "sle_event";
            this.sle_event.Size = new System.Drawing.Size(42, 20);
            this.sle_event.TabIndex = 1;
            this.sle_event.TextChanged += new System.EventHandler(this.sle_event_TextChanged);
            // 
            // sle_description
            // 
            this.sle_description.Location = new System.Drawing.Point(93, 34);
            this.sle_description.Name = "sle_description";
            this.sle_description.Size = new System.Drawing.Size(304, 20);
            this.sle_description.TabIndex = 2;
            // 
            // cbx_include
            // 
            this.cbx_include.AutoSize = true;
            this.cbx_include.Location = new System.Drawing.Point(28, 28);
            this.cbx_include.Name = "cbx_include";
            this.cbx_include.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_include.Size = new System.Drawing.Size(115, 17);
            this.cbx_include.TabIndex = 3;
            this.cbx_include.Text = "INCLUDE IN LOG:";
            this.cbx_include.UseVisualStyleBackColor = true;
            // 
            // cbx_anomaly
            // 
            this.cbx_anomaly.AutoSize = true;
            this.cbx_anomaly.Location = new System.Drawing.Point(49, 51);
            this.cbx_anomaly.Name = "cbx_anomaly";
            this.cbx_anomaly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_anomaly.Size = new System.Drawing.Size(94, 17);
            this.cbx_anomaly.TabIndex = 4;
            this.cbx_anomaly.Text = "IS ANOMALY:";
            this.cbx_anomaly.UseVisualStyleBackColor = true;
            // 
            // cbx_osd
            // 
            this.cbx_osd.AutoSize = true;
            this.cbx_osd.Location = new System.Drawing.Point(43, 74);
            this.cbx_osd.Name = "cbx_osd";
            this.cbx_osd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_osd.Size = new System.Drawing.Size(100, 17);
            this.cbx_osd.TabIndex = 5;
            this.cbx_osd.Text = "SHOW IN OSD";
            this.cbx_osd.UseVisualStyleBackColor = true;
            // 
            // cbx_export
            // 
            this.cbx_export.AutoSize = true;
            this.cbx_export.Location = new System.Drawing.Point(19, 97);
            this.cbx_export.Name = "cbx_export";
            this.cbx_export.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_export.Size = new System.Drawing.Size(124, 17);
            this.cbx_export.TabIndex = 6;
            this.cbx_export.Text = "SHOW IN EXPORT:";
            this.cbx_export.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbx_osd);
            this.groupBox1.Controls.Add(this.cbx_export);
            this.groupBox1.Controls.Add(this.cbx_include);
            this.groupBox1.Controls.Add(this.cbx_anomaly);
            this.groupBox1.Location = new System.Drawing.Point(12, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PROPERTIES";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(164, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "include this event type in reports";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(164, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "display events of this type in overlay";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(164, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(204, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "force eventType to always be an anomaly";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label3.Location = new System.Drawing.Point(164, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(206, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "include events of this type in the event log";
            // 
            // cbx_system
            // 
            this.cbx_system.AutoSize = true;
            this.cbx_system.Location = new System.Drawing.Point(309, 10);
            this.cbx_system.Name = "cbx_system";
            this.cbx_system.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_system.Size = new System.Drawing.Size(88, 17);
            this.cbx_system.TabIndex = 0;
            this.cbx_system.Text = "SystemEvent";
            this.cbx_system.UseVisualStyleBackColor = true;
            // 
            // lbl_inuse
            // 
            this.lbl_inuse.AutoSize = true;
            this.lbl_inuse.ForeColor = System.Drawing.Color.Red;
            this.lbl_inuse.Location = new System.Drawing.Point(141, 11);
            this.lbl_inuse.Name = "lbl_inuse";
            this.lbl_inuse.Size = new System.Drawing.Size(96, 13);
            this.lbl_inuse.TabIndex = 9;
            this.lbl_inuse.Text = "ALREADY IN-USE";
            this.lbl_inuse.Visible = false;
            // 
            // ConfigureEventType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 248);
            this.Controls.Add(this.lbl_inuse);
            this.Controls.Add(this.cbx_system);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sle_description);
            this.Controls.Add(this.sle_event);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_cancel);
            this.Controls.Add(this.cb_apply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigureEventType";
            this.Text = "ADD / EDIT EVENT TYPE";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button cb_apply;
        private System.Windows.Forms.Button cb_cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sle_event;
        private System.Windows.Forms.TextBox sle_description;
        private System.Windows.Forms.CheckBox cbx_include;
        private System.Windows.Forms.CheckBox cbx_anomaly;
        private System.Windows.Forms.CheckBox cbx_osd;
        private System.Windows.Forms.CheckBox cbx_export;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbx_system;
        private System.Windows.Forms.Label lbl_inuse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
