namespace SolveTix
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mi_project = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_projectNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_projectOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_projectAnomaly = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_dive = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_diveNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_diveOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_diveAnomaly = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_diveLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_diveStructure = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_templates = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_templateNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_templateDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_templateSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mi_configure = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_settings = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_encoder = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_userEvents = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_systemEvents = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_help = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_licence = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_inspectionViewer = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_buttons = new SolveTix.PanelWithKeyPress();
            this.gb_button = new System.Windows.Forms.GroupBox();
            this.sle_btnName = new System.Windows.Forms.TextBox();
            this.ddlb_btnEvent = new System.Windows.Forms.ComboBox();
            this.cbx_btnAnomaly = new System.Windows.Forms.CheckBox();
            this.sle_btnComment = new System.Windows.Forms.TextBox();
            this.cbx_btnWorkflow = new System.Windows.Forms.CheckBox();
            this.cbx_btnHasAction = new System.Windows.Forms.CheckBox();
            this.ddlb_btnAction = new System.Windows.Forms.ComboBox();
            this.sle_manual = new SolveTix.KeyStrokeTextBox();
            this.lvw_log = new System.Windows.Forms.ListView();
            this.ch_time = new System.Windows.Forms.ColumnHeader();
            this.ch_type = new System.Windows.Forms.ColumnHeader();
            this.ch_event = new System.Windows.Forms.ColumnHeader();
            this.ch_comment = new System.Windows.Forms.ColumnHeader();
            this.ch_anomaly = new System.Windows.Forms.ColumnHeader();
            this.ch_action = new System.Windows.Forms.ColumnHeader();
            this.ch_record = new System.Windows.Forms.ColumnHeader();
            this.ch_clip = new System.Windows.Forms.ColumnHeader();
            this.ch_still = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1.SuspendLayout();
            this.gb_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mi_project, this.mi_dive, this.mi_templates, this.mi_configure, this.mi_help });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            // 
            // mi_project
            // 
            this.mi_project.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mi_projectNew, this.mi_projectOpen, this.mi_projectAnomaly, this.mi_exit });
            this.mi_project.Name = "mi_project";
            this.mi_project.Text = "&Project";
            // 
            // mi_projectNew
            // 
            this.mi_projectNew.Name = "mi_projectNew";
            this.mi_projectNew.Text = "&New...";
            // 
            // mi_projectOpen
            // 
            this.mi_projectOpen.Name = "mi_projectOpen";
            this.mi_projectOpen.Text = "&Open...";
            // 
            // mi_projectAnomaly
            // 
            this.mi_projectAnomaly.Name = "mi_projectAnomaly";
            this.mi_projectAnomaly.Text = "&Anomaly Prefixes...";
            // 
            // mi_exit
            // 
            this.mi_exit.Name = "mi_exit";
            this.mi_exit.Text = "E&xit";
            // 
            // mi_dive
            // 
            this.mi_dive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mi_diveNew, this.mi_diveOpen, this.mi_diveAnomaly, this.mi_diveLocation, this.mi_diveStructure });
            this.mi_dive.Name = "mi_dive";
            this.mi_dive.Text = "&Dive";
            // 
            // mi_diveNew
            // 
            this.mi_diveNew.Name = "mi_diveNew";
            this.mi_diveNew.Text = "&New";
            // 
            // mi_diveOpen
            // 
            this.mi_diveOpen.Name = "mi_diveOpen";
            this.mi_diveOpen.Text = "&Open...";
            // 
            // mi_diveAnomaly
            // 
            this.mi_diveAnomaly.Name = "mi_diveAnomaly";
            this.mi_diveAnomaly.Text = "&Anomaly Prefixes...";
            // 
            // mi_diveLocation
            // 
            this.mi_diveLocation.Name = "mi_diveLocation";
            this.mi_diveLocation.Text = "&Location";
            // 
            // mi_diveStructure
            // 
            this.mi_diveStructure.Name = "mi_diveStructure";
            this.mi_diveStructure.Text = "&Structure...";
            // 
            // mi_templates
            // 
            this.mi_templates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mi_templateNew, this.mi_templateDelete, this.mi_templateSeparator });
            this.mi_templates.Name = "mi_templates";
            this.mi_templates.Text = "&Templates";
            // 
            // mi_templateNew
            // 
            this.mi_templateNew.Name = "mi_templateNew";
            this.mi_templateNew.Text = "&New...";
            // 
            // mi_templateDelete
            // 
            this.mi_templateDelete.Name = "mi_templateDelete";
            this.mi_templateDelete.Text = "&Delete...";
            // 
            // mi_templateSeparator
            // 
            this.mi_templateSeparator.Name = "mi_templateSeparator";
            // 
            // mi_configure
            // 
            this.mi_configure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mi_settings, this.mi_encoder, this.mi_userEvents, this.mi_systemEvents });
            this.mi_configure.Name = "mi_configure";
            this.mi_configure.Text = "&Configure";
            // 
            // mi_settings
            // 
            this.mi_settings.Name = "mi_settings";
            this.mi_settings.Text = "&Settings...";
            // 
            // mi_encoder
            // 
            this.mi_encoder.Name = "mi_encoder";
            this.mi_encoder.Text = "&Encoder...";
            // 
            // mi_userEvents
            // 
            this.mi_userEvents.Name = "mi_userEvents";
            this.mi_userEvents.Text = "&User Events...";
            // 
            // mi_systemEvents
            // 
            this.mi_systemEvents.Name = "mi_systemEvents";
            this.mi_systemEvents.Text = "S&ystem Events...";
            // 
            // mi_help
            // 
            this.mi_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mi_licence, this.mi_inspectionViewer });
            this.mi_help.Name = "mi_help";
            this.mi_help.Text = "&Help";
            // 
            // mi_licence
            // 
            this.mi_licence.Name = "mi_licence";
            this.mi_licence.Text = "&Licence...";
            // 
            // mi_inspectionViewer
            // 
            this.mi_inspectionViewer.Name = "mi_inspectionViewer";
            this.mi_inspectionViewer.Text = "&Inspection Viewer...";
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Location = new System.Drawing.Point(12, 30);
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(960, 100);
            // 
            // gb_button
            // 
            this.gb_button.Controls.AddRange(new System.Windows.Forms.Control[] { this.sle_btnName, this.ddlb_btnEvent, this.cbx_btnAnomaly, this.sle_btnComment, this.cbx_btnWorkflow, this.cbx_btnHasAction, this.ddlb_btnAction });
            this.gb_button.Location = new System.Drawing.Point(12, 136);
            this.gb_button.Name = "gb_button";
            this.gb_button.Size = new System.Drawing.Size(960, 50);
            this.gb_button.Text = "Log Button";
            // 
            // sle_btnName
            // 
            this.sle_btnName.Location = new System.Drawing.Point(10, 20);
            this.sle_btnName.Name = "sle_btnName";
            this.sle_btnName.Size = new System.Drawing.Size(140, 20);
            // 
            // ddlb_btnEvent
            // 
            this.ddlb_btnEvent.Location = new System.Drawing.Point(160, 20);
            this.ddlb_btnEvent.Name = "ddlb_btnEvent";
            this.ddlb_btnEvent.Size = new System.Drawing.Size(160, 21);
            // 
            // cbx_btnAnomaly
            // 
            this.cbx_btnAnomaly.Location = new System.Drawing.Point(330, 20);
            this.cbx_btnAnomaly.Name = "cbx_btnAnomaly";
            this.cbx_btnAnomaly.Size = new System.Drawing.Size(80, 20);
            this.cbx_btnAnomaly.Text = "Anomaly";
            // 
            // sle_btnComment
            // 
            this.sle_btnComment.Location = new System.Drawing.Point(420, 20);
            this.sle_btnComment.Name = "sle_btnComment";
            this.sle_btnComment.Size = new System.Drawing.Size(220, 20);
            // 
            // cbx_btnWorkflow
            // 
            this.cbx_btnWorkflow.Location = new System.Drawing.Point(650, 20);
            this.cbx_btnWorkflow.Name = "cbx_btnWorkflow";
            this.cbx_btnWorkflow.Size = new System.Drawing.Size(80, 20);
            this.cbx_btnWorkflow.Text = "Workflow";
            // 
            // cbx_btnHasAction
            // 
            this.cbx_btnHasAction.Location = new System.Drawing.Point(735, 20);
            this.cbx_btnHasAction.Name = "cbx_btnHasAction";
            this.cbx_btnHasAction.Size = new System.Drawing.Size(70, 20);
            this.cbx_btnHasAction.Text = "Action";
            // 
            // ddlb_btnAction
            // 
            this.ddlb_btnAction.Location = new System.Drawing.Point(810, 20);
            this.ddlb_btnAction.Name = "ddlb_btnAction";
            this.ddlb_btnAction.Size = new System.Drawing.Size(140, 21);
            // 
            // sle_manual
            // 
            this.sle_manual.Location = new System.Drawing.Point(12, 192);
            this.sle_manual.Name = "sle_manual";
            this.sle_manual.Size = new System.Drawing.Size(960, 20);
            // 
            // lvw_log
            // 
            this.lvw_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvw_log.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ch_time, this.ch_type, this.ch_event, this.ch_comment, this.ch_anomaly, this.ch_action, this.ch_record, this.ch_clip, this.ch_still });
            this.lvw_log.FullRowSelect = true;
            this.lvw_log.GridLines = true;
            this.lvw_log.Location = new System.Drawing.Point(12, 218);
            this.lvw_log.Name = "lvw_log";
            this.lvw_log.Size = new System.Drawing.Size(960, 330);
            this.lvw_log.View = System.Windows.Forms.View.Details;
            // 
            // ch_time
            // 
            this.ch_time.Text = "Time";
            this.ch_time.Width = 130;
            // 
            // ch_type
            // 
            this.ch_type.Text = "Type";
            this.ch_type.Width = 70;
            // 
            // ch_event
            // 
            this.ch_event.Text = "Event";
            this.ch_event.Width = 130;
            // 
            // ch_comment
            // 
            this.ch_comment.Text = "Comment";
            this.ch_comment.Width = 130;
            // 
            // ch_anomaly
            // 
            this.ch_anomaly.Text = "Anomaly";
            this.ch_anomaly.Width = 70;
            // 
            // ch_action
            // 
            this.ch_action.Text = "Action";
            this.ch_action.Width = 70;
            // 
            // ch_record
            // 
            this.ch_record.Text = "Record";
            this.ch_record.Width = 70;
            // 
            // ch_clip
            // 
            this.ch_clip.Text = "Clip";
            this.ch_clip.Width = 70;
            // 
            // ch_still
            // 
            this.ch_still.Text = "Still";
            this.ch_still.Width = 70;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.lvw_log);
            this.Controls.Add(this.sle_manual);
            this.Controls.Add(this.gb_button);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "LORDAFEN";
            this.mi_projectNew.Click += new System.EventHandler(this.mi_projectNew_Click);
            this.mi_projectOpen.Click += new System.EventHandler(this.mi_projectOpen_Click);
            this.mi_projectAnomaly.Click += new System.EventHandler(this.mi_projectAnomaly_Click);
            this.mi_exit.Click += new System.EventHandler(this.mi_exit_Click);
            this.mi_diveNew.Click += new System.EventHandler(this.mi_diveNew_Click);
            this.mi_diveOpen.Click += new System.EventHandler(this.mi_diveOpen_Click);
            this.mi_diveAnomaly.Click += new System.EventHandler(this.mi_diveAnomaly_Click);
            this.mi_diveStructure.Click += new System.EventHandler(this.mi_diveStructure_Click);
            this.mi_templateNew.Click += new System.EventHandler(this.mi_templateNew_Click);
            this.mi_templateDelete.Click += new System.EventHandler(this.mi_templateDelete_Click);
            this.mi_settings.Click += new System.EventHandler(this.mi_settings_Click);
            this.mi_encoder.Click += new System.EventHandler(this.mi_encoder_Click);
            this.mi_userEvents.Click += new System.EventHandler(this.mi_userEvents_Click);
            this.mi_systemEvents.Click += new System.EventHandler(this.mi_systemEvents_Click);
            this.mi_licence.Click += new System.EventHandler(this.mi_licence_Click);
            this.mi_inspectionViewer.Click += new System.EventHandler(this.mi_inspectionViewer_Click);
            this.mi_diveLocation.DropDownOpening += new System.EventHandler(this.mi_diveLocation_DropDownOpening);
            this.mi_templates.DropDownOpening += new System.EventHandler(this.mi_templates_DropDownOpening);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gb_button.ResumeLayout(false);
            this.gb_button.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem mi_project;
        private System.Windows.Forms.ToolStripMenuItem mi_projectNew;
        private System.Windows.Forms.ToolStripMenuItem mi_projectOpen;
        private System.Windows.Forms.ToolStripMenuItem mi_projectAnomaly;
        private System.Windows.Forms.ToolStripMenuItem mi_exit;
        private System.Windows.Forms.ToolStripMenuItem mi_dive;
        private System.Windows.Forms.ToolStripMenuItem mi_diveNew;
        private System.Windows.Forms.ToolStripMenuItem mi_diveOpen;
        private System.Windows.Forms.ToolStripMenuItem mi_diveAnomaly;
        private System.Windows.Forms.ToolStripMenuItem mi_diveLocation;
        private System.Windows.Forms.ToolStripMenuItem mi_diveStructure;
        private System.Windows.Forms.ToolStripMenuItem mi_templates;
        private System.Windows.Forms.ToolStripMenuItem mi_templateNew;
        private System.Windows.Forms.ToolStripMenuItem mi_templateDelete;
        private System.Windows.Forms.ToolStripSeparator mi_templateSeparator;
        private System.Windows.Forms.ToolStripMenuItem mi_configure;
        private System.Windows.Forms.ToolStripMenuItem mi_settings;
        private System.Windows.Forms.ToolStripMenuItem mi_encoder;
        private System.Windows.Forms.ToolStripMenuItem mi_userEvents;
        private System.Windows.Forms.ToolStripMenuItem mi_systemEvents;
        private System.Windows.Forms.ToolStripMenuItem mi_help;
        private System.Windows.Forms.ToolStripMenuItem mi_licence;
        private System.Windows.Forms.ToolStripMenuItem mi_inspectionViewer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private SolveTix.PanelWithKeyPress pnl_buttons;
        private System.Windows.Forms.GroupBox gb_button;
        private System.Windows.Forms.TextBox sle_btnName;
        private System.Windows.Forms.ComboBox ddlb_btnEvent;
        private System.Windows.Forms.CheckBox cbx_btnAnomaly;
        private System.Windows.Forms.TextBox sle_btnComment;
        private System.Windows.Forms.CheckBox cbx_btnWorkflow;
        private System.Windows.Forms.CheckBox cbx_btnHasAction;
        private System.Windows.Forms.ComboBox ddlb_btnAction;
        private SolveTix.KeyStrokeTextBox sle_manual;
        private System.Windows.Forms.ListView lvw_log;
        private System.Windows.Forms.ColumnHeader ch_time;
        private System.Windows.Forms.ColumnHeader ch_type;
        private System.Windows.Forms.ColumnHeader ch_event;
        private System.Windows.Forms.ColumnHeader ch_comment;
        private System.Windows.Forms.ColumnHeader ch_anomaly;
        private System.Windows.Forms.ColumnHeader ch_action;
        private System.Windows.Forms.ColumnHeader ch_record;
        private System.Windows.Forms.ColumnHeader ch_clip;
        private System.Windows.Forms.ColumnHeader ch_still;
    }
}
