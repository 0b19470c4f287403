namespace SolveTix
{
    partial class DiveReOpen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_reOpen;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.CheckBox cbx_accept;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiveReOpen));
            this.btn_reOpen = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.cbx_accept = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_reOpen
            // 
            this.btn_reOpen.Enabled = false;
            this.btn_reOpen.Location = new System.Drawing.Point(67, 201);
            this.btn_reOpen.Name = "btn_reOpen";
            this.btn_reOpen.Size = new System.Drawing.Size(114, 28);
            this.btn_reOpen.TabIndex = 0;
            this.btn_reOpen.Text = "RE-OPEN-DIVE";
            this.btn_reOpen.UseVisualStyleBackColor = true;
            this.btn_reOpen.Click += new System.EventHandler(this.btn_reOpen_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(227, 201);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(114, 28);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "CANCEL";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // cbx_accept
            // 
            this.cbx_accept.AutoSize = true;
            this.cbx_accept.Location = new System.Drawing.Point(110, 169);
            this.cbx_accept.Name = "cbx_accept";
            this.cbx_accept.Size = new System.Drawing.Size(208, 17);
            this.cbx_accept.TabIndex = 2;
            this.cbx_accept.Text = "I have read and understood the above";
            this.cbx_accept.UseVisualStyleBackColor = true;
            this.cbx_accept.CheckedChanged += new System.EventHandler(this.cbx_accept_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "The dive you have selected has been ended using the DIVE-END(DE) event.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(283, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "You may only add further events if you RE-OPEN this dive.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(359, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "If you re-open this dive a DIVE-START (DS) will be added to the event log.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(350, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "You must then RE-CLOSE this dive later using the DIVE-END(DE) event.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(375, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "To accept the consequences of RE-OPENEING a Dive check the box below.";
            // 
            // DiveReOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.ControlBox = false;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbx_accept);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_reOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DiveReOpen";
            this.Text = "**WARNING** RE-OPEN ENDED DIVE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
