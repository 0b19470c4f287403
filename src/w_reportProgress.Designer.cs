namespace SolveTix
{
    partial class w_reportProgress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(w_reportProgress));
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_record = new System.Windows.Forms.Label();
            this.cbx_1 = new System.Windows.Forms.CheckBox();
            this.cbx_2 = new System.Windows.Forms.CheckBox();
            this.cbx_4 = new System.Windows.Forms.CheckBox();
            this.cbx_3 = new System.Windows.Forms.CheckBox();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.cbx_5 = new System.Windows.Forms.CheckBox();
            this.lbl_5 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Writing Report Please Wait...";
            // 
            // lbl_record
            // 
            this.lbl_record.AutoSize = true;
            this.lbl_record.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_record.Location = new System.Drawing.Point(157, 108);
            this.lbl_record.Name = "lbl_record";
            this.lbl_record.Size = new System.Drawing.Size(29, 16);
            this.lbl_record.TabIndex = 1;
            this.lbl_record.Text = "000";
            // 
            // cbx_1
            // 
            this.cbx_1.AutoSize = true;
            this.cbx_1.Location = new System.Drawing.Point(29, 38);
            this.cbx_1.Name = "cbx_1";
            this.cbx_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_1.Size = new System.Drawing.Size(113, 17);
            this.cbx_1.TabIndex = 2;
            this.cbx_1.Text = "Template Initialise:";
            this.cbx_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_1.UseVisualStyleBackColor = true;
            // 
            // cbx_2
            // 
            this.cbx_2.AutoSize = true;
            this.cbx_2.Location = new System.Drawing.Point(15, 61);
            this.cbx_2.Name = "cbx_2";
            this.cbx_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_2.Size = new System.Drawing.Size(127, 17);
            this.cbx_2.TabIndex = 2;
            this.cbx_2.Text = "PropertyBag Initialise:";
            this.cbx_2.UseVisualStyleBackColor = true;
            // 
            // cbx_4
            // 
            this.cbx_4.AutoSize = true;
            this.cbx_4.Location = new System.Drawing.Point(34, 107);
            this.cbx_4.Name = "cbx_4";
            this.cbx_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_4.Size = new System.Drawing.Size(108, 17);
            this.cbx_4.TabIndex = 2;
            this.cbx_4.Text = "Processing Log...";
            this.cbx_4.UseVisualStyleBackColor = true;
            // 
            // cbx_3
            // 
            this.cbx_3.AutoSize = true;
            this.cbx_3.Location = new System.Drawing.Point(33, 84);
            this.cbx_3.Name = "cbx_3";
            this.cbx_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_3.Size = new System.Drawing.Size(109, 17);
            this.cbx_3.TabIndex = 2;
            this.cbx_3.Text = "Headers/Footers:";
            this.cbx_3.UseVisualStyleBackColor = true;
            // 
            // lbl_1
            // 
            this.lbl_1.AutoSize = true;
            this.lbl_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_1.Location = new System.Drawing.Point(199, 38);
            this.lbl_1.MinimumSize = new System.Drawing.Size(250, 0);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.Size = new System.Drawing.Size(250, 16);
            this.lbl_1.TabIndex = 3;
            this.lbl_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_2
            // 
            this.lbl_2.AutoSize = true;
            this.lbl_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_2.Location = new System.Drawing.Point(199, 61);
            this.lbl_2.MinimumSize = new System.Drawing.Size(250, 0);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.Size = new System.Drawing.Size(250, 16);
            this.lbl_2.TabIndex = 3;
            this.lbl_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_3
            // 
            this.lbl_3.AutoSize = true;
            this.lbl_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_3.Location = new System.Drawing.Point(199, 84);
            this.lbl_3.MinimumSize = new System.Drawing.Size(250, 0);
            this.lbl_3.Name = "lbl_3";
            this.lbl_3.Size = new System.Drawing.Size(250, 16);
            this.lbl_3.TabIndex = 3;
            this.lbl_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_5
            // 
            this.cbx_5.AutoSize = true;
            this.cbx_5.Location = new System.Drawing.Point(83, 130);
            this.cbx_5.Name = "cbx_5";
            this.cbx_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_5.Size = new System.Drawing.Size(59, 17);
            this.cbx_5.TabIndex = 2;
            this.cbx_5.Text = "Saving";
            this.cbx_5.UseVisualStyleBackColor = true;
            // 
            // lbl_5
            // 
            this.lbl_5.AutoSize = true;
            this.lbl_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_5.Location = new System.Drawing.Point(199, 130);
            this.lbl_5.MinimumSize = new System.Drawing.Size(250, 0);
            this.lbl_5.Name = "lbl_5";
            this.lbl_5.Size = new System.Drawing.Size(250, 16);
            this.lbl_5.TabIndex = 3;
            this.lbl_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_4
            // 
            this.lbl_4.AutoSize = true;
            this.lbl_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_4.Location = new System.Drawing.Point(199, 107);
            this.lbl_4.MinimumSize = new System.Drawing.Size(250, 0);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.Size = new System.Drawing.Size(250, 16);
            this.lbl_4.TabIndex = 3;
            this.lbl_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // w_reportProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 181);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_4);
            this.Controls.Add(this.lbl_5);
            this.Controls.Add(this.lbl_3);
            this.Controls.Add(this.lbl_2);
            this.Controls.Add(this.lbl_1);
            this.Controls.Add(this.cbx_5);
            this.Controls.Add(this.cbx_4);
            this.Controls.Add(this.cbx_3);
            this.Controls.Add(this.cbx_2);
            this.Controls.Add(this.cbx_1);
            this.Controls.Add(this.lbl_record);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "w_reportProgress";
            this.ShowInTaskbar = false;
            this.Text = "Report In Progress...";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_record;
        private System.Windows.Forms.CheckBox cbx_1;
        private System.Windows.Forms.CheckBox cbx_2;
        private System.Windows.Forms.CheckBox cbx_4;
        private System.Windows.Forms.CheckBox cbx_3;
        private System.Windows.Forms.Label lbl_1;
        private System.Windows.Forms.Label lbl_2;
        private System.Windows.Forms.Label lbl_3;
        private System.Windows.Forms.CheckBox cbx_5;
        private System.Windows.Forms.Label lbl_5;
        private System.Windows.Forms.Label lbl_4;
    }
}
