namespace SolveTix
{
	partial class AnomalyPrefixSelect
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnomalyPrefixSelect));
			this.btn_apply = new System.Windows.Forms.Button();
			this.btn_reset = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.lvw_aprefix = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ddlb_projectAnomalies = new System.Windows.Forms.ComboBox();
			this.btn_add = new System.Windows.Forms.Button();
			this.sle_new = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btn_remove = new System.Windows.Forms.Button();
			this.sle_selected = new System.Windows.Forms.TextBox();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_apply
			// 
			this.btn_apply.Location = new System.Drawing.Point(13, 417);
			this.btn_apply.Name = "btn_apply";
			this.btn_apply.Size = new System.Drawing.Size(75, 23);
			this.btn_apply.TabIndex = 0;
			this.btn_apply.Text = "APPLY";
			this.btn_apply.UseVisualStyleBackColor = true;
			this.btn_apply.Click += new System.EventHandler(this.btn_apply_Click);
			// 
			// btn_reset
			// 
			this.btn_reset.Location = new System.Drawing.Point(152, 417);
			this.btn_reset.Name = "btn_reset";
			this.btn_reset.Size = new System.Drawing.Size(75, 23);
			this.btn_reset.TabIndex = 1;
			this.btn_reset.Text = "RESET";
			this.btn_reset.UseVisualStyleBackColor = true;
			this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.Location = new System.Drawing.Point(291, 417);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_cancel.TabIndex = 2;
			this.btn_cancel.Text = "CANCEL";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// lvw_aprefix
			// 
			this.lvw_aprefix.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.lvw_aprefix.Location = new System.Drawing.Point(12, 160);
			this.lvw_aprefix.Name = "lvw_aprefix";
			this.lvw_aprefix.Size = new System.Drawing.Size(354, 156);
			this.lvw_aprefix.TabIndex = 0;
			this.lvw_aprefix.UseCompatibleStateImageBehavior = false;
			this.lvw_aprefix.View = System.Windows.Forms.View.Details;
			this.lvw_aprefix.SelectedIndexChanged += new System.EventHandler(this.lvw_aprefix_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ANOMALY PREFIXES IN SELECTED DIVE";
			this.columnHeader1.Width = 349;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.ddlb_projectAnomalies);
			this.groupBox2.Controls.Add(this.btn_add);
			this.groupBox2.Controls.Add(this.sle_new);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(354, 142);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "CREATE NEW ANOMALY PREFIX";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(217, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "NEW (ADD TO THIS DIVE AND PROJECT)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "FROM PROJECT";
			// 
			// ddlb_projectAnomalies
			// 
			this.ddlb_projectAnomalies.FormattingEnabled = true;
			this.ddlb_projectAnomalies.Location = new System.Drawing.Point(25, 40);
			this.ddlb_projectAnomalies.Name = "ddlb_projectAnomalies";
			this.ddlb_projectAnomalies.Size = new System.Drawing.Size(300, 21);
			this.ddlb_projectAnomalies.TabIndex = 7;
			this.ddlb_projectAnomalies.SelectedIndexChanged += new System.EventHandler(this.ddlb_projectAnomalies_SelectedIndexChanged);
			// 
			// btn_add
			// 
			this.btn_add.Location = new System.Drawing.Point(227, 112);
			this.btn_add.Name = "btn_add";
			this.btn_add.Size = new System.Drawing.Size(121, 23);
			this.btn_add.TabIndex = 6;
			this.btn_add.Text = "CREATE NEW";
			this.btn_add.UseVisualStyleBackColor = true;
			this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
			// 
			// sle_new
			// 
			this.sle_new.Location = new System.Drawing.Point(25, 86);
			this.sle_new.Name = "sle_new";
			this.sle_new.Size = new System.Drawing.Size(300, 20);
			this.sle_new.TabIndex = 0;
			this.sle_new.TextChanged += new System.EventHandler(this.sle_new_TextChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btn_remove);
			this.groupBox3.Controls.Add(this.sle_selected);
			this.groupBox3.Location = new System.Drawing.Point(12, 322);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(354, 75);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "SELECTED ANOMALY PREFIX";
			// 
			// btn_remove
			// 
			this.btn_remove.Location = new System.Drawing.Point(273, 45);
			this.btn_remove.Name = "btn_remove";
			this.btn_remove.Size = new System.Drawing.Size(75, 23);
			this.btn_remove.TabIndex = 1;
			this.btn_remove.Text = "REMOVE";
			this.btn_remove.UseVisualStyleBackColor = true;
			this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
			// 
			// sle_selected
			// 
			this.sle_selected.Location = new System.Drawing.Point(25, 19);
			this.sle_selected.Name = "sle_selected";
			this.sle_selected.Size = new System.Drawing.Size(300, 20);
			this.sle_selected.TabIndex = 0;
			// 
			// AnomalyPrefixSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 457);
			this.Controls.Add(this.lvw_aprefix);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.btn_apply);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_reset);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AnomalyPrefixSelect";
			this.Text = "Anomaly Prefix Selector (Project = ?)";
			this.Load += new System.EventHandler(this.AnomalyPrefixSelect_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btn_apply;
		private System.Windows.Forms.Button btn_reset;
		private System.Windows.Forms.Button btn_cancel;
		private System.Windows.Forms.ListView lvw_aprefix;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btn_add;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btn_remove;
		private System.Windows.Forms.TextBox sle_selected;
		private System.Windows.Forms.ComboBox ddlb_projectAnomalies;
		private System.Windows.Forms.TextBox sle_new;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
	}
}
