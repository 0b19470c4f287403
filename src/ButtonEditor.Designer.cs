namespace SolveTix
{
    partial class ButtonEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonEditor));
            this.cb_cancel = new System.Windows.Forms.Button();
            this.cb_reset = new System.Windows.Forms.Button();
            this.cb_apply = new System.Windows.Forms.Button();
            this.sle_summary = new System.Windows.Forms.TextBox();
            this.ddlb_eventType = new System.Windows.Forms.ComboBox();
            this.cbx_anomaly = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_comment = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.sle_message = new System.Windows.Forms.TextBox();
            this.sle_comment = new System.Windows.Forms.TextBox();
            this.buttonHasAction1 = new System.Windows.Forms.CheckBox();
            this.ddlb_action = new System.Windows.Forms.ComboBox();
            this.rb_workflow_none = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_workflow = new System.Windows.Forms.RadioButton();
            this.cbx_hasAction = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cb_cancel
            // 
            this.cb_cancel.Location = new System.Drawing.Point(421, 406);
            this.cb_cancel.Name = "cb_cancel";
            this.cb_cancel.Size = new System.Drawing.Size(95, 24);
            this.cb_cancel.TabIndex = 108;
            this.cb_cancel.Text = "Cancel";
            this.cb_cancel.UseVisualStyleBackColor = true;
            this.cb_cancel.Click += new System.EventHandler(this.cb_cancel_Click);
            // 
            // cb_reset
            // 
            this.cb_reset.Location = new System.Drawing.Point(264, 406);
            this.cb_reset.Name = "cb_reset";
            this.cb_reset.Size = new System.Drawing.Size(95, 24);
            this.cb_reset.TabIndex = 107;
            this.cb_reset.Text = "Reset";
            this.cb_reset.UseVisualStyleBackColor = true;
            this.cb_reset.Click += new System.EventHandler(this.cb_reset_Click);
            // 
            // cb_apply
            // 
            this.cb_apply.Location = new System.Drawing.Point(113, 406);
            this.cb_apply.Name = "cb_apply";
            this.cb_apply.Size = new System.Drawing.Size(95, 24);
            this.cb_apply.TabIndex = 106;
            this.cb_apply.Text = "Apply";
            this.cb_apply.UseVisualStyleBackColor = true;
            this.cb_apply.Click += new System.EventHandler(this.cb_apply_Click);
            // 
            // sle_summary
            // 
            this.sle_summary.Location = new System.Drawing.Point(141, 25);
            this.sle_summary.MaxLength = 20;
            this.sle_summary.Name = "sle_summary";
            this.sle_summary.Size = new System.Drawing.Size(400, 20);
            this.sle_summary.TabIndex = 111;
            this.sle_summary.TextChanged += new System.EventHandler(this.sle_summary_TextChanged);
            // 
            // ddlb_eventType
            // 
            this.ddlb_eventType.FormattingEnabled = true;
            this.ddlb_eventType.Items.AddRange(new object[] {
            "EV - GENERAL EVENT",
            "AN - ANOMALY",
            "PX - PICTURE/STILL REQUEST",
            "",
            "DO - DIVE LOG OPEN",
            "DS - DIVE START",
            "BS - BLACKBOX START",
            "RS - RECORD START",
            "CS - CLIP START",
            "RF - RECORD FILE",
            "CE - CLIP END",
            "RE - RECORD END",
            "BE - BLACKBOX END",
            "DE - DIVE END",
            "DC - DIVE LOG CLOSE"});
            this.ddlb_eventType.Location = new System.Drawing.Point(141, 57);
            this.ddlb_eventType.Name = "ddlb_eventType";
            this.ddlb_eventType.Size = new System.Drawing.Size(236, 21);
            this.ddlb_eventType.TabIndex = 109;
            this.ddlb_eventType.Text = "EV - GENERAL EVENT";
            this.ddlb_eventType.SelectedIndexChanged += new System.EventHandler(this.ddlb_eventType_SelectedIndexChanged);
            // 
            // cbx_anomaly
            // 
            this.cbx_anomaly.AutoSize = true;
            this.cbx_anomaly.Location = new System.Drawing.Point(445, 60);
            this.cbx_anomaly.Name = "cbx_anomaly";
            this.cbx_anomaly.Size = new System.Drawing.Size(96, 17);
            this.cbx_anomaly.TabIndex = 110;
            this.cbx_anomaly.Text = "Anomaly FLAG";
            this.cbx_anomaly.UseVisualStyleBackColor = true;
            this.cbx_anomaly.CheckedChanged += new System.EventHandler(this.cbx_anomaly_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(51, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 113;
            this.label14.Text = "EVENT NAME:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(51, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 114;
            this.label15.Text = "EVENT TYPE:";
            // 
            // lbl_comment
            // 
            this.lbl_comment.AutoSize = true;
            this.lbl_comment.Location = new System.Drawing.Point(51, 235);
            this.lbl_comment.Name = "lbl_comment";
            this.lbl_comment.Size = new System.Drawing.Size(290, 13);
            this.lbl_comment.TabIndex = 119;
            this.lbl_comment.Text = "FEEDBACK/COMMENT OR RESPONSE TO BE LOGGED:";
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = true;
            this.lbl_message.Location = new System.Drawing.Point(51, 128);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(187, 13);
            this.lbl_message.TabIndex = 118;
            this.lbl_message.Text = "MESSAGE / ACTION OR REQUEST:";
            // 
            // sle_message
            // 
            this.sle_message.BackColor = System.Drawing.SystemColors.Window;
            this.sle_message.Enabled = false;
            this.sle_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sle_message.Location = new System.Drawing.Point(141, 147);
            this.sle_message.Multiline = true;
            this.sle_message.Name = "sle_message";
            this.sle_message.Size = new System.Drawing.Size(400, 81);
            this.sle_message.TabIndex = 116;
            this.sle_message.TabStop = false;
            this.sle_message.TextChanged += new System.EventHandler(this.sle_message_TextChanged);
            // 
            // sle_comment
            // 
            this.sle_comment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sle_comment.Location = new System.Drawing.Point(141, 254);
            this.sle_comment.Multiline = true;
            this.sle_comment.Name = "sle_comment";
            this.sle_comment.Size = new System.Drawing.Size(400, 81);
            this.sle_comment.TabIndex = 117;
            this.sle_comment.TextChanged += new System.EventHandler(this.sle_comment_TextChanged);
            // 
            // buttonHasAction1
            // 
            this.buttonHasAction1.AutoSize = true;
            this.buttonHasAction1.Location = new System.Drawing.Point(317, 98);
            this.buttonHasAction1.Name = "buttonHasAction1";
            this.buttonHasAction1.Size = new System.Drawing.Size(15, 14);
            this.buttonHasAction1.TabIndex = 122;
            this.buttonHasAction1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonHasAction1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.buttonHasAction1.UseVisualStyleBackColor = true;
            // 
            // ddlb_action
            // 
            this.ddlb_action.FormattingEnabled = true;
            this.ddlb_action.Location = new System.Drawing.Point(194, 348);
            this.ddlb_action.Name = "ddlb_action";
            this.ddlb_action.Size = new System.Drawing.Size(183, 21);
            this.ddlb_action.TabIndex = 120;
            this.ddlb_action.SelectedIndexChanged += new System.EventHandler(this.ddlb_action_SelectedIndexChanged);
            // 
            // rb_workflow_none
            // 
            this.rb_workflow_none.AutoSize = true;
            this.rb_workflow_none.Checked = true;
            this.rb_workflow_none.Location = new System.Drawing.Point(141, 95);
            this.rb_workflow_none.Name = "rb_workflow_none";
            this.rb_workflow_none.Size = new System.Drawing.Size(56, 17);
            this.rb_workflow_none.TabIndex = 123;
            this.rb_workflow_none.TabStop = true;
            this.rb_workflow_none.Text = "NONE";
            this.rb_workflow_none.UseVisualStyleBackColor = true;
            this.rb_workflow_none.CheckedChanged += new System.EventHandler(this.rb_workflow_none_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "WORKFLOW:";
            // 
            // rb_workflow
            // 
            this.rb_workflow.AutoSize = true;
            this.rb_workflow.Location = new System.Drawing.Point(213, 95);
            this.rb_workflow.Name = "rb_workflow";
            this.rb_workflow.Size = new System.Drawing.Size(196, 17);
            this.rb_workflow.TabIndex = 123;
            this.rb_workflow.Text = "MESSAGE/ACTION OR REQUEST";
            this.rb_workflow.UseVisualStyleBackColor = true;
            this.rb_workflow.CheckedChanged += new System.EventHandler(this.rb_workflow_CheckedChanged);
            // 
            // cbx_hasAction
            // 
            this.cbx_hasAction.AutoSize = true;
            this.cbx_hasAction.Location = new System.Drawing.Point(54, 350);
            this.cbx_hasAction.Name = "cbx_hasAction";
            this.cbx_hasAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_hasAction.Size = new System.Drawing.Size(114, 17);
            this.cbx_hasAction.TabIndex = 124;
            this.cbx_hasAction.Text = "ENABLE ACTION:";
            this.cbx_hasAction.UseVisualStyleBackColor = true;
            this.cbx_hasAction.CheckedChanged += new System.EventHandler(this.cbx_hasAction_CheckedChanged);
            // 
            // ButtonEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 442);
            this.Controls.Add(this.cbx_hasAction);
            this.Controls.Add(this.rb_workflow);
            this.Controls.Add(this.rb_workflow_none);
            this.Controls.Add(this.buttonHasAction1);
            this.Controls.Add(this.ddlb_action);
            this.Controls.Add(this.lbl_comment);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.sle_comment);
            this.Controls.Add(this.sle_message);
            this.Controls.Add(this.sle_summary);
            this.Controls.Add(this.ddlb_eventType);
            this.Controls.Add(this.cbx_anomaly);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cb_cancel);
            this.Controls.Add(this.cb_reset);
            this.Controls.Add(this.cb_apply);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ButtonEditor";
            this.Text = "BUTTON CONFIGURATION EDITOR";
            this.Load += new System.EventHandler(this.ButtonEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cb_cancel;
        private System.Windows.Forms.Button cb_reset;
        private System.Windows.Forms.Button cb_apply;
        private System.Windows.Forms.TextBox sle_summary;
        private System.Windows.Forms.ComboBox ddlb_eventType;
        private System.Windows.Forms.CheckBox cbx_anomaly;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_comment;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.TextBox sle_message;
        private System.Windows.Forms.TextBox sle_comment;
        private System.Windows.Forms.CheckBox buttonHasAction1;
        private System.Windows.Forms.ComboBox ddlb_action;
        private System.Windows.Forms.RadioButton rb_workflow_none;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_workflow;
        private System.Windows.Forms.CheckBox cbx_hasAction;
    }
}
