namespace SolveTix
{
    partial class ConfigureUserEvents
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureUserEvents));
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_apply = new System.Windows.Forms.Button();
            this.toolTip_LOGMESSAGE = new System.Windows.Forms.ToolTip(this.components);
            this.olv_events = new BrightIdeasSoftware.ObjectListView();
            this.lc_log = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lc_eventName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lc_eventDesc = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lc_anomaly = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lc_osd = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lc_export = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.cb_add = new System.Windows.Forms.Button();
            this.st_selected = new System.Windows.Forms.Label();
            this.cb_delete = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_edit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.olv_events)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(550, 376);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 52;
            this.btn_close.Text = "CLOSE";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Enabled = false;
            this.btn_reset.Location = new System.Drawing.Point(442, 376);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(75, 23);
            this.btn_reset.TabIndex = 54;
            this.btn_reset.Text = "RESET";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_apply
            // 
            this.btn_apply.Location = new System.Drawing.Point(327, 376);
            this.btn_apply.Name = "btn_apply";
            this.btn_apply.Size = new System.Drawing.Size(75, 23);
            this.btn_apply.TabIndex = 53;
            this.btn_apply.Text = "APPLY";
            this.btn_apply.UseVisualStyleBackColor = true;
            this.btn_apply.Click += new System.EventHandler(this.btn_apply_Click);
            // 
            // toolTip_LOGMESSAGE
            // 
            this.toolTip_LOGMESSAGE.AutoPopDelay = 10000;
            this.toolTip_LOGMESSAGE.InitialDelay = 500;
            this.toolTip_LOGMESSAGE.ReshowDelay = 100;
            // 
            // olv_events
            // 
            this.olv_events.AllColumns.Add(this.lc_log);
            this.olv_events.AllColumns.Add(this.lc_eventName);
            this.olv_events.AllColumns.Add(this.lc_eventDesc);
            this.olv_events.AllColumns.Add(this.lc_anomaly);
            this.olv_events.AllColumns.Add(this.lc_osd);
            this.olv_events.AllColumns.Add(this.lc_export);
            this.olv_events.AutoArrange = false;
            this.olv_events.CheckBoxes = true;
            this.olv_events.CheckedAspectName = "eventLog";
            this.olv_events.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lc_log,
            this.lc_eventName,
            this.lc_eventDesc,
            this.lc_anomaly,
            this.lc_osd,
            this.lc_export});
            this.olv_events.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olv_events.FullRowSelect = true;
            this.olv_events.GridLines = true;
            this.olv_events.HasCollapsibleGroups = false;
            this.olv_events.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olv_events.LabelEdit = true;
            this.olv_events.LabelWrap = false;
            this.olv_events.Location = new System.Drawing.Point(25, 25);
            this.olv_events.MultiSelect = false;
            this.olv_events.Name = "olv_events";
            this.olv_events.ShowGroups = false;
            this.olv_events.ShowImagesOnSubItems = true;
            this.olv_events.ShowSortIndicators = false;
            this.olv_events.Size = new System.Drawing.Size(789, 333);
            this.olv_events.SortGroupItemsByPrimaryColumn = false;
            this.olv_events.TabIndex = 55;
            this.olv_events.UseCompatibleStateImageBehavior = false;
            this.olv_events.UseSubItemCheckBoxes = true;
            this.olv_events.View = System.Windows.Forms.View.Details;
            this.olv_events.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.olv_Events_FormatRow);
            this.olv_events.SelectedIndexChanged += new System.EventHandler(this.olv_events_SelectedIndexChanged);
            this.olv_events.DoubleClick += new System.EventHandler(this.olv_events_DoubleClick);
            this.olv_events.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.olv_events_genericChanged);
            this.olv_events.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.olv_events_labelChanged);
            // 
            // lc_log
            // 
            this.lc_log.AspectName = "eventLog";
            this.lc_log.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_log.Text = "    Include";
            this.lc_log.Width = 81;
            // 
            // lc_eventName
            // 
            this.lc_eventName.AspectName = "eventName";
            this.lc_eventName.AutoCompleteEditor = false;
            this.lc_eventName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_eventName.IsEditable = false;
            this.lc_eventName.Text = "Event";
            this.lc_eventName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_eventName.Width = 49;
            // 
            // lc_eventDesc
            // 
            this.lc_eventDesc.AspectName = "eventDescription";
            this.lc_eventDesc.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_eventDesc.IsEditable = false;
            this.lc_eventDesc.Text = "Description";
            this.lc_eventDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_eventDesc.Width = 326;
            this.lc_eventDesc.FillsFreeSpace = true;
            // 
            // lc_anomaly
            // 
            this.lc_anomaly.AspectName = "eventIsAnomaly";
            this.lc_anomaly.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_anomaly.Text = "IsAnomaly";
            this.lc_anomaly.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_anomaly.Width = 64;
            // 
            // lc_osd
            // 
            this.lc_osd.AspectName = "eventShowOSD";
            this.lc_osd.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_osd.Text = "ShowIn Overlay";
            this.lc_osd.Width = 95;
            // 
            // lc_export
            // 
            this.lc_export.AspectName = "eventShowExport";
            this.lc_export.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_export.Text = "ShowIn Export";
            this.lc_export.Width = 95;
            // 
            // cb_add
            // 
            this.cb_add.Location = new System.Drawing.Point(6, 33);
            this.cb_add.Name = "cb_add";
            this.cb_add.Size = new System.Drawing.Size(75, 23);
            this.cb_add.TabIndex = 0;
            this.cb_add.Text = "ADD";
            this.cb_add.UseVisualStyleBackColor = true;
            this.cb_add.Click += new System.EventHandler(this.cb_add_Click);
            // 
            // st_selected
            // 
            this.st_selected.AutoSize = true;
            this.st_selected.BackColor = System.Drawing.SystemColors.Window;
            this.st_selected.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.st_selected.Location = new System.Drawing.Point(6, 192);
            this.st_selected.MinimumSize = new System.Drawing.Size(75, 21);
            this.st_selected.Name = "st_selected";
            this.st_selected.Size = new System.Drawing.Size(75, 21);
            this.st_selected.TabIndex = 1;
            this.st_selected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_delete
            // 
            this.cb_delete.Location = new System.Drawing.Point(6, 310);
            this.cb_delete.Name = "cb_delete";
            this.cb_delete.Size = new System.Drawing.Size(75, 23);
            this.cb_delete.TabIndex = 0;
            this.cb_delete.Text = "DELETE";
            this.cb_delete.UseVisualStyleBackColor = true;
            this.cb_delete.Click += new System.EventHandler(this.cb_delete_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_edit);
            this.groupBox2.Controls.Add(this.st_selected);
            this.groupBox2.Controls.Add(this.cb_add);
            this.groupBox2.Controls.Add(this.cb_delete);
            this.groupBox2.Location = new System.Drawing.Point(820, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(89, 339);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            // 
            // cb_edit
            // 
            this.cb_edit.Location = new System.Drawing.Point(6, 142);
            this.cb_edit.Name = "cb_edit";
            this.cb_edit.Size = new System.Drawing.Size(75, 23);
            this.cb_edit.TabIndex = 0;
            this.cb_edit.Text = "EDIT";
            this.cb_edit.UseVisualStyleBackColor = true;
            this.cb_edit.Click += new System.EventHandler(this.cb_edit_Click);
            // 
            // ConfigureUserEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 421);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.olv_events);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.btn_apply);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigureUserEvents";
            this.Text = "CUSTOMISE USER EVENTS";
            this.Load += new System.EventHandler(this.ConfigureUserEvents_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigureUserEvents_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.olv_events)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_apply;
        private System.Windows.Forms.ToolTip toolTip_LOGMESSAGE;
        private BrightIdeasSoftware.ObjectListView olv_events;
        private BrightIdeasSoftware.OLVColumn lc_eventName;
        private BrightIdeasSoftware.OLVColumn lc_eventDesc;
        private BrightIdeasSoftware.OLVColumn lc_log;
        private BrightIdeasSoftware.OLVColumn lc_osd;
        private BrightIdeasSoftware.OLVColumn lc_export;
        private BrightIdeasSoftware.OLVColumn lc_anomaly;
        private System.Windows.Forms.Button cb_add;
        private System.Windows.Forms.Label st_selected;
        private System.Windows.Forms.Button cb_delete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cb_edit;
    }
}
