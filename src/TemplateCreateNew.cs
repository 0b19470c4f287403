/*
 * A modal dialog that collects a report name, a report type (HTML, DOCX or CSV), a template file
 * and an event selection, then builds and saves a new report template under the current project's
 * templates folder. The constructor takes the options, event types and an existing template by
 * ref, and hands a freshly made default template back through the ref when none is given. Load
 * fills two checkbox lists with the event items, and each item's checkbox is bound to its
 * eventShowExport flag. The type radio buttons and the template file box drive each other: editing
 * or browsing a file selects the matching button, and checking a button may ask about a mismatched
 * file. Create writes the folder, the template, its file, a script and every listed event, then
 * reports through is_rval, ii_rval and DialogResult.
 */
namespace SolveTix
{
    using BrightIdeasSoftware;
    using PelnoVo;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class TemplateCreateNew : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox sle_templateName;
        private Label label2;
        private CheckBox cbx_userEvents;
        private CheckBox cbx_anomaly;
        private Label label3;
        private TextBox sle_templateFile;
        private Button cb_reset;
        private Button cb_cancel;
        private Button cb_create;
        private Button cb_browse;
        private RadioButton rb_docx;
        private RadioButton rb_csv;
        private RadioButton rb_html;
        private Label label1;
        private GroupBox groupBox2;
        private GroupBox gb_user;
        private CheckBox cbx_systemEvents;
        private GroupBox gb_system;
        private ObjectListView olv_userEvents;
        private OLVColumn ueSelected;
        private OLVColumn ueEvent;
        private OLVColumn ueDesc;
        private ObjectListView olv_systemEvents;
        private OLVColumn seSelected;
        private OLVColumn seEvent;
        private OLVColumn seDesc;
        private Label label4;
        private Button cb_useSystem;
        /// <summary>
        /// Event items from the event types; only the first ii_nEventCodes entries are read.
        /// </summary>
        private tbl_eventItem_t[] is_EventCodes;
        private tbl_template ix_currentTemplate;
        private dvrOptions ix_app_options;
        private int ii_nEventCodes;
        private tbl_project ix_project;
        /// <summary>
        /// Set by the type, name and anomaly handlers; cancel asks for confirmation only while this
        /// is true.
        /// </summary>
        private bool m_formDirty;
        private bool m_onetimeIgnore = false;
        private string m_templateName;
        private string m_templateFileName;
        /// <summary>
        /// One of "html", "docx" or "csv"; passed to tbl_template.createNew when the report is
        /// created.
        /// </summary>
        private string m_templateType;
        /// <summary>
        /// Read by the caller after the dialog closes: the report name on success, empty on cancel
        /// or quit.
        /// </summary>
        public string is_rval = "";
        public int ii_rval = 0;

        /// <summary>
        /// Of the ref parameters, only a_template is written back, and only when it comes in null.
        /// </summary>
        public TemplateCreateNew(ref dvrOptions a_options, ref tbl_project a_project, ref tbl_eventType a_eventCodes, ref tbl_template a_template)
        {
            this.ix_app_options = a_options;
            this.ix_project = a_project;
            this.ix_currentTemplate = a_template;

            // These defaults are set before InitializeComponent, whose rb_html is already checked,
            // so the form starts on HTML with the standard XSL file.
            this.m_templateFileName = System.Windows.Forms.Application.StartupPath + "/ddl_template.xsl";
            this.m_templateType = "html";

            this.InitializeComponent();

            if ( this.ix_currentTemplate == null )
            {
                this.m_templateName = "default";
                this.ix_currentTemplate = new tbl_template();
                // All three event flags are false for this default template.
                this.ix_currentTemplate.createNew(this.ix_app_options.gs_file_base, this.ix_app_options.gs_project_current, this.m_templateName, this.m_templateType, false, false, false);
                a_template = this.ix_currentTemplate;
            }
            else
            {
                // The placeholder name is refused by cb_create_Click, so the user must type a real
                // one.
                this.m_templateName = "**NEW**";
                this.m_templateType = this.ix_currentTemplate.templateType;
                this.m_templateFileName = "";
                // Unlike the defaults above, these assignments come after InitializeComponent, so
                // the radio handlers run. With the file name now empty the DOCX mismatch prompt is
                // skipped, and CSV clears and disables the file controls; Load later clears the
                // dirty flag these handlers set.
                switch (this.m_templateType)
                {
                    case "html":
                        break;

                    case "docx":
                        { this.m_onetimeIgnore = true; this.rb_docx.Checked = true; break; }

                    case "csv":
                        { this.m_onetimeIgnore = true; this.rb_csv.Checked = true; break; }

                    default:
                        break;
                }
            }

            // Setting these fires the TextChanged handlers, so the name marks the form dirty and
            // the file text is copied to m_templateFileName and selects a type button by
            // extension.
            this.sle_templateName.Text = this.m_templateName;
            this.sle_templateFile.Text = this.m_templateFileName;


            // getEventArray fills ii_nEventCodes through the ref, and Load uses that count as the
            // loop bound.
            this.is_EventCodes = a_eventCodes.getEventArray(ref this.ii_nEventCodes);

        }

        /// <summary>
        /// Splits events into the system list and the user list by eventIsSystem alone; the anomaly
        /// flag only affects row colour in olv_Events_FormatRow.
        /// </summary>
        private void TemplateCreateNew_Load(object sender, EventArgs e)
        {
            // Clearing first keeps a second Load from adding duplicate rows.
            this.olv_systemEvents.ClearObjects();
            this.olv_userEvents.ClearObjects();
            for (int i = 0; i < this.ii_nEventCodes; i++)
            {
                tbl_eventItem_t model = this.is_EventCodes[i];
                if (this.is_EventCodes[i].eventIsSystem)
                {
                    if (this.is_EventCodes[i].eventIsAnomaly)
                    {
                        this.olv_systemEvents.AddObject(model);
                    }
                    else
                    {
                        this.olv_systemEvents.AddObject(model);
                    }
                }
                else
                {
                    if (this.is_EventCodes[i].eventIsAnomaly)
                    {
                        this.olv_userEvents.AddObject(model);
                    }
                    else
                    {
                        this.olv_userEvents.AddObject(model);
                    }
                }
            }

            // The type buttons were set from the template type by the designer and the
            // constructor; rb_docx is only confirmed for a DOCX template, so no handler runs and
            // no mismatch prompt appears as the form opens.
            this.m_formDirty = false;
            this.rb_docx.Checked = (this.m_templateType == "docx");
        }

        override protected void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both event groups start disabled and are enabled only by their checkboxes. Both list
        /// views bind their checkboxes to eventShowExport and share olv_Events_FormatRow. rb_html
        /// is checked before its handler is attached, so no handler runs while the form is built.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TemplateCreateNew));
            this.groupBox1 = new GroupBox();
            this.cb_useSystem = new Button();
            this.label4 = new Label();
            this.rb_docx = new RadioButton();
            this.rb_csv = new RadioButton();
            this.rb_html = new RadioButton();
            this.cb_browse = new Button();
            this.sle_templateName = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.sle_templateFile = new TextBox();
            this.cbx_userEvents = new CheckBox();
            this.cbx_anomaly = new CheckBox();
            this.cb_reset = new Button();
            this.cb_cancel = new Button();
            this.cb_create = new Button();
            this.groupBox2 = new GroupBox();
            this.cbx_systemEvents = new CheckBox();
            this.gb_user = new GroupBox();
            this.olv_userEvents = new ObjectListView();
            this.ueSelected = new OLVColumn();
            this.ueEvent = new OLVColumn();
            this.ueDesc = new OLVColumn();
            this.gb_system = new GroupBox();
            this.olv_systemEvents = new ObjectListView();
            this.seSelected = new OLVColumn();
            this.seEvent = new OLVColumn();
            this.seDesc = new OLVColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gb_user.SuspendLayout();
            ((ISupportInitialize)this.olv_userEvents).BeginInit();
            this.gb_system.SuspendLayout();
            ((ISupportInitialize)this.olv_systemEvents).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_useSystem);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.rb_docx);
            this.groupBox1.Controls.Add(this.rb_csv);
            this.groupBox1.Controls.Add(this.rb_html);
            this.groupBox1.Controls.Add(this.cb_browse);
            this.groupBox1.Controls.Add(this.sle_templateName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.sle_templateFile);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(478, 129);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NEW REPORT DETAILS";
            // 
            // cb_useSystem
            // 
            this.cb_useSystem.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_useSystem.Location = new Point(328, 103);
            this.cb_useSystem.Name = "cb_useSystem";
            this.cb_useSystem.Size = new Size(128, 21);
            this.cb_useSystem.TabIndex = 86;
            this.cb_useSystem.Text = "USE SYSTEM TEMPLATE";
            this.cb_useSystem.UseVisualStyleBackColor = true;
            this.cb_useSystem.Click += new EventHandler(this.cb_useSystem_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.FromArgb(255, 128, 128);
            this.label4.Location = new Point(108, 106);
            this.label4.Name = "label4";
            this.label4.Size = new Size(193, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "NOTE: selected template will be copied";
            // 
            // rb_docx
            // 
            this.rb_docx.AutoSize = true;
            this.rb_docx.Location = new Point(107, 57);
            this.rb_docx.Name = "rb_docx";
            this.rb_docx.Size = new Size(101, 17);
            this.rb_docx.TabIndex = 2;
            this.rb_docx.Text = "Microsoft DOCX";
            this.rb_docx.UseVisualStyleBackColor = true;
            this.rb_docx.CheckedChanged += new EventHandler(this.rb_docx_CheckedChanged);
            // 
            // rb_csv
            // 
            this.rb_csv.AutoSize = true;
            this.rb_csv.Location = new Point(224, 57);
            this.rb_csv.Name = "rb_csv";
            this.rb_csv.Size = new Size(82, 17);
            this.rb_csv.TabIndex = 2;
            this.rb_csv.Text = "CSV (ASCII)";
            this.rb_csv.UseVisualStyleBackColor = true;
            this.rb_csv.CheckedChanged += new EventHandler(this.rb_csv_CheckedChanged);
            // 
            // rb_html
            // 
            this.rb_html.AutoSize = true;
            this.rb_html.Checked = true;
            this.rb_html.Location = new Point(327, 57);
            this.rb_html.Name = "rb_html";
            this.rb_html.Size = new Size(134, 17);
            this.rb_html.TabIndex = 2;
            this.rb_html.TabStop = true;
            this.rb_html.Text = "HTML (XSL Transform)";
            this.rb_html.UseVisualStyleBackColor = true;
            this.rb_html.CheckedChanged += new EventHandler(this.rb_html_CheckedChanged);
            // 
            // cb_browse
            // 
            this.cb_browse.Location = new Point(388, 78);
            this.cb_browse.Name = "cb_browse";
            this.cb_browse.Size = new Size(68, 23);
            this.cb_browse.TabIndex = 4;
            this.cb_browse.Text = "Browse";
            this.cb_browse.UseVisualStyleBackColor = true;
            this.cb_browse.Click += new EventHandler(this.cb_browse_Click);
            // 
            // sle_templateName
            // 
            this.sle_templateName.Location = new Point(107, 31);
            this.sle_templateName.Name = "sle_templateName";
            this.sle_templateName.Size = new Size(349, 20);
            this.sle_templateName.TabIndex = 1;
            this.sle_templateName.TextChanged += new EventHandler(this.sle_templateName_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 34);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(89, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "REPORT NAME:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 58);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(86, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "REPORT TYPE:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 83);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(92, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "TEMPLATE FILE:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sle_templateFile
            // 
            this.sle_templateFile.AllowDrop = true;
            this.sle_templateFile.HideSelection = false;
            this.sle_templateFile.Location = new Point(107, 80);
            this.sle_templateFile.Name = "sle_templateFile";
            this.sle_templateFile.ScrollBars = ScrollBars.Horizontal;
            this.sle_templateFile.Size = new Size(275, 20);
            this.sle_templateFile.TabIndex = 3;
            this.sle_templateFile.WordWrap = false;
            this.sle_templateFile.TextChanged += new EventHandler(this.sle_templateFile_TextChanged);
            // 
            // cbx_userEvents
            // 
            this.cbx_userEvents.AutoSize = true;
            this.cbx_userEvents.Location = new Point(16, 59);
            this.cbx_userEvents.Name = "cbx_userEvents";
            this.cbx_userEvents.Size = new Size(102, 17);
            this.cbx_userEvents.TabIndex = 0;
            this.cbx_userEvents.TabStop = false;
            this.cbx_userEvents.Text = "USER EVENTS";
            this.cbx_userEvents.UseVisualStyleBackColor = true;
            this.cbx_userEvents.CheckedChanged += new EventHandler(this.cbx_userEvents_CheckedChanged);
            // 
            // cbx_anomaly
            // 
            this.cbx_anomaly.AutoSize = true;
            this.cbx_anomaly.Location = new Point(16, 34);
            this.cbx_anomaly.Name = "cbx_anomaly";
            this.cbx_anomaly.Size = new Size(200, 17);
            this.cbx_anomaly.TabIndex = 0;
            this.cbx_anomaly.TabStop = false;
            this.cbx_anomaly.Text = "EVENTS MARKED AS ANOMALIES";
            this.cbx_anomaly.UseVisualStyleBackColor = true;
            this.cbx_anomaly.CheckedChanged += new EventHandler(this.cbx_anomaly_CheckedChanged);
            // 
            // cb_reset
            // 
            this.cb_reset.Location = new Point(335, 496);
            this.cb_reset.Name = "cb_reset";
            this.cb_reset.Size = new Size(75, 23);
            this.cb_reset.TabIndex = 14;
            this.cb_reset.Text = "RESET";
            this.cb_reset.UseVisualStyleBackColor = true;
            this.cb_reset.Click += new EventHandler(this.cb_reset_Click);
            // 
            // cb_cancel
            // 
            this.cb_cancel.Location = new Point(496, 496);
            this.cb_cancel.Name = "cb_cancel";
            this.cb_cancel.Size = new Size(95, 24);
            this.cb_cancel.TabIndex = 15;
            this.cb_cancel.Text = "CANCEL";
            this.cb_cancel.UseVisualStyleBackColor = true;
            this.cb_cancel.Click += new EventHandler(this.cb_cancel_Click);
            // 
            // cb_create
            // 
            this.cb_create.Location = new Point(159, 496);
            this.cb_create.Name = "cb_create";
            this.cb_create.Size = new Size(95, 24);
            this.cb_create.TabIndex = 13;
            this.cb_create.Text = "CREATE";
            this.cb_create.UseVisualStyleBackColor = true;
            this.cb_create.Click += new EventHandler(this.cb_create_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbx_anomaly);
            this.groupBox2.Controls.Add(this.cbx_systemEvents);
            this.groupBox2.Controls.Add(this.cbx_userEvents);
            this.groupBox2.Location = new Point(496, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(233, 129);
            this.groupBox2.TabIndex = 89;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "EVENTS INCLUDED IN REPORT";
            // 
            // cbx_systemEvents
            // 
            this.cbx_systemEvents.AutoSize = true;
            this.cbx_systemEvents.Location = new Point(16, 83);
            this.cbx_systemEvents.Name = "cbx_systemEvents";
            this.cbx_systemEvents.Size = new Size(116, 17);
            this.cbx_systemEvents.TabIndex = 0;
            this.cbx_systemEvents.TabStop = false;
            this.cbx_systemEvents.Text = "SYSTEM EVENTS";
            this.cbx_systemEvents.UseVisualStyleBackColor = true;
            this.cbx_systemEvents.CheckedChanged += new EventHandler(this.cbx_systemEvents_CheckedChanged);
            // 
            // gb_user
            // 
            this.gb_user.Controls.Add(this.olv_userEvents);
            this.gb_user.Enabled = false;
            this.gb_user.Location = new Point(12, 147);
            this.gb_user.Name = "gb_user";
            this.gb_user.Size = new Size(356, 329);
            this.gb_user.TabIndex = 89;
            this.gb_user.TabStop = false;
            this.gb_user.Text = "USER EVENT SELECTION";
            // 
            // olv_userEvents
            // 
            this.olv_userEvents.AllColumns.Add(this.ueSelected);
            this.olv_userEvents.AllColumns.Add(this.ueEvent);
            this.olv_userEvents.AllColumns.Add(this.ueDesc);
            this.olv_userEvents.AutoArrange = false;
            this.olv_userEvents.CheckBoxes = true;
            this.olv_userEvents.CheckedAspectName = "eventShowExport";
            this.olv_userEvents.Columns.AddRange(new ColumnHeader[] { this.ueSelected, this.ueEvent, this.ueDesc });
            this.olv_userEvents.HasCollapsibleGroups = false;
            this.olv_userEvents.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.olv_userEvents.HideSelection = false;
            this.olv_userEvents.Location = new Point(15, 24);
            this.olv_userEvents.Name = "olv_userEvents";
            this.olv_userEvents.SelectColumnsOnRightClick = false;
            this.olv_userEvents.ShowGroups = false;
            this.olv_userEvents.ShowSortIndicators = false;
            this.olv_userEvents.Size = new Size(330, 289);
            this.olv_userEvents.SortGroupItemsByPrimaryColumn = false;
            this.olv_userEvents.TabIndex = 0;
            this.olv_userEvents.UseCompatibleStateImageBehavior = false;
            this.olv_userEvents.View = View.Details;
            this.olv_userEvents.FormatRow += new EventHandler<FormatRowEventArgs>(this.olv_Events_FormatRow);
            // 
            // ueSelected
            // 
            this.ueSelected.AspectName = "";
            this.ueSelected.HeaderTextAlign = HorizontalAlignment.Center;
            this.ueSelected.Text = "";
            this.ueSelected.TextAlign = HorizontalAlignment.Center;
            this.ueSelected.Width = 25;
            // 
            // ueEvent
            // 
            this.ueEvent.AspectName = "eventName";
            this.ueEvent.HeaderTextAlign = HorizontalAlignment.Center;
            this.ueEvent.IsEditable = false;
            this.ueEvent.Text = "EVENT";
            this.ueEvent.TextAlign = HorizontalAlignment.Center;
            this.ueEvent.Width = 53;
            // 
            // ueDesc
            // 
            this.ueDesc.AspectName = "eventDescription";
            this.ueDesc.IsEditable = false;
            this.ueDesc.Text = "DESCRIPTION";
            this.ueDesc.Width = 287;
            // 
            // gb_system
            // 
            this.gb_system.Controls.Add(this.olv_systemEvents);
            this.gb_system.Enabled = false;
            this.gb_system.Location = new Point(374, 147);
            this.gb_system.Name = "gb_system";
            this.gb_system.Size = new Size(356, 329);
            this.gb_system.TabIndex = 89;
            this.gb_system.TabStop = false;
            this.gb_system.Text = "SYSTEM EVENT SELECTION";
            // 
            // olv_systemEvents
            // 
            this.olv_systemEvents.AllColumns.Add(this.seSelected);
            this.olv_systemEvents.AllColumns.Add(this.seEvent);
            this.olv_systemEvents.AllColumns.Add(this.seDesc);
            this.olv_systemEvents.AutoArrange = false;
            this.olv_systemEvents.CheckBoxes = true;
            this.olv_systemEvents.CheckedAspectName = "eventShowExport";
            this.olv_systemEvents.Columns.AddRange(new ColumnHeader[] { this.seSelected, this.seEvent, this.seDesc });
            this.olv_systemEvents.HasCollapsibleGroups = false;
            this.olv_systemEvents.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.olv_systemEvents.HideSelection = false;
            this.olv_systemEvents.Location = new Point(11, 24);
            this.olv_systemEvents.Name = "olv_systemEvents";
            this.olv_systemEvents.SelectColumnsOnRightClick = false;
            this.olv_systemEvents.ShowGroups = false;
            this.olv_systemEvents.ShowSortIndicators = false;
            this.olv_systemEvents.Size = new Size(330, 289);
            this.olv_systemEvents.SortGroupItemsByPrimaryColumn = false;
            this.olv_systemEvents.TabIndex = 0;
            this.olv_systemEvents.UseCompatibleStateImageBehavior = false;
            this.olv_systemEvents.View = View.Details;
            this.olv_systemEvents.FormatRow += new EventHandler<FormatRowEventArgs>(this.olv_Events_FormatRow);
            // 
            // seSelected
            // 
            this.seSelected.AspectName = "";
            this.seSelected.HeaderTextAlign = HorizontalAlignment.Right;
            this.seSelected.Text = "";
            this.seSelected.TextAlign = HorizontalAlignment.Right;
            this.seSelected.Width = 25;
            // 
            // seEvent
            // 
            this.seEvent.AspectName = "eventName";
            this.seEvent.HeaderTextAlign = HorizontalAlignment.Center;
            this.seEvent.IsEditable = false;
            this.seEvent.Text = "EVENT";
            this.seEvent.TextAlign = HorizontalAlignment.Center;
            this.seEvent.Width = 53;
            // 
            // seDesc
            // 
            this.seDesc.AspectName = "eventDescription";
            this.seDesc.HeaderTextAlign = HorizontalAlignment.Center;
            this.seDesc.IsEditable = false;
            this.seDesc.Text = "DESCRIPTION";
            this.seDesc.Width = 287;
            // 
            // TemplateCreateNew
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(745, 543);
            this.Controls.Add(this.gb_system);
            this.Controls.Add(this.gb_user);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cb_reset);
            this.Controls.Add(this.cb_cancel);
            this.Controls.Add(this.cb_create);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "TemplateCreateNew";
            this.Text = "REPORT : CREATE NEW REPORT";
            this.Load += new EventHandler(this.TemplateCreateNew_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gb_user.ResumeLayout(false);
            ((ISupportInitialize)this.olv_userEvents).EndInit();
            this.gb_system.ResumeLayout(false);
            ((ISupportInitialize)this.olv_systemEvents).EndInit();
            this.ResumeLayout(false);
        }

        private void cb_create_Click(object sender, EventArgs e)
        {
            int nItems;
            string projectPath, templatesPath, reportPath, reportName;
            tbl_eventItem_t[] itemArray;

            reportName = this.sle_templateName.Text;

            // Only this exact placeholder is refused; any other text goes on to become the report
            // folder name.
            if (reportName == "**NEW**")
            {
                MessageBox.Show("YOU MUST ENTER A NAME FOR YOUR REPORT", "CREATE REPORT : ERROR");
                return;
            }

            // no template file so use standard dynamic
            if (this.sle_templateFile.Text == "")
            {
                // Fills the file box with the standard file for the checked type; for CSV it stays
                // empty.
                this.cb_useSystem_Click(null, null);
            }

            // With nothing chosen, anomaly and user events are selected, and checking
            // cbx_userEvents also enables the user list through its handler.
            if (!this.cbx_userEvents.Checked && !this.cbx_systemEvents.Checked && !this.cbx_anomaly.Checked)
            {
                this.cbx_anomaly.Checked = true;
                this.cbx_userEvents.Checked = true;
            }

            // With base "C:\data", project "p1" and name "r1", the report folder is
            // C:\data\p1\templates\r1.
            projectPath = Path.Combine(this.ix_app_options.gs_file_base, this.ix_app_options.gs_project_current);
            templatesPath = Path.Combine(projectPath, "templates");
            reportPath = Path.Combine(templatesPath, reportName);

            // A failure here is caught by the report folder's CreateDirectory below, which
            // makes this folder too.
            try { Directory.CreateDirectory(templatesPath); }
            catch { }

            if (Directory.Exists(reportPath))
            {
                // Cancel is the default button. Yes writes into the existing folder, No closes the
                // dialog as cancelled with empty results, and Cancel keeps the dialog open so the
                // name can be changed.
                DialogResult result = MessageBox.Show("Your selected report already exists!\n\nDo you wish to :-\n  overwrite the old report(yes)\n  quit without saving(no)\n  cancel and change your report name(cancel) ?", "CREATE ERROR", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button3);
                switch (result)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        break;

                    case System.Windows.Forms.DialogResult.No:
                        this.ii_rval = 0;
                        this.is_rval = "";
                        base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        base.Close();
                        return;

                    case System.Windows.Forms.DialogResult.Cancel:
                        return;
                }
            }

            try { Directory.CreateDirectory(reportPath); }
            catch
            {
                MessageBox.Show("Unable to create the report folder " + reportPath, "CREATE ERROR");
                return;
            }

            // Read after the defaulting above, so at least one flag is true unless the user chose
            // otherwise.
            bool bAnoms = this.cbx_anomaly.Checked;
            bool bSystem = this.cbx_systemEvents.Checked;
            bool bUser = this.cbx_userEvents.Checked;
 
            tbl_template aTemp = new tbl_template();
            aTemp.createNew(this.ix_app_options.gs_file_base,
                            this.ix_app_options.gs_project_current,
                            reportName, this.m_templateType, 
                            bAnoms, bSystem, bUser );
           
            // For CSV the file text is empty, so the name and path passed on are empty too.
            string xfName = zenmerexTools.basename(this.sle_templateFile.Text);
            aTemp.addTemplateFile(this.sle_templateFile.Text, xfName, this.m_templateType);
            aTemp.addScriptFile(System.Windows.Forms.Application.StartupPath + "/ddl_master.py", "");

            
            // Sized as the two list counts plus two spare slots; only the first nItems entries are
            // filled and nItems is what gets passed on, so the spare slots stay empty.
            itemArray = new tbl_eventItem_t[this.olv_systemEvents.Items.Count + this.olv_userEvents.Items.Count + 2];

            //  save all the items in the dialog box not just the selected ones
            //  that way if we reopen the report we can set up what we want to
            //  export or not
            nItems = 0;
            // User items come first, then system items. The checkbox state lives in each item's
            // eventShowExport, so it is saved along with the items.
            for (int i = 0; i < this.olv_userEvents.Items.Count; i++)
            {
                itemArray[nItems] = (tbl_eventItem_t)this.olv_userEvents.GetModelObject(i);
                ++nItems;
            }

            for (int i = 0; i < this.olv_systemEvents.Items.Count; i++)
            {
                itemArray[nItems] = (tbl_eventItem_t)this.olv_systemEvents.GetModelObject(i);
                ++nItems;
            }

            //  save the template file
            aTemp.setEventArray(itemArray, nItems);
            aTemp.save();

            //  return value and terminate
            this.ii_rval = 13;
            this.is_rval = reportName;
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
            base.Close();
        }

        private void cb_cancel_Click(object sender, EventArgs e)
        {
            // No is the default answer and keeps the dialog open.
            if (this.m_formDirty && MessageBox.Show("You have made changes to the current template that will be lost if you continue.\n\nContinue?", "Unsaved Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            this.ii_rval = 0;
            this.is_rval = "";
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Resets only the name and file; the type buttons and event checkboxes stay as they are.
        /// Clearing the file text runs sle_templateFile_TextChanged, which empties
        /// m_templateFileName and leaves the buttons unchanged because the text is too short.
        /// </summary>
        private void cb_reset_Click(object sender, EventArgs e)
        {
            this.sle_templateName.Text = "default";
            this.sle_templateFile.Text = "";
            this.m_formDirty = false;
            if (this.m_onetimeIgnore)
            {
                // The form is marked clean after the text changes so the name handler's dirty flag
                // is undone.
                this.m_formDirty = false;
            }
        }

        private void cb_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // The dialog opens on the current file's folder and name.
            fileDialog.FileName = zenmerexTools.basename(this.m_templateFileName);
            fileDialog.InitialDirectory = zenmerexTools.dirname(this.m_templateFileName);
            fileDialog.Title = "Select Report Template/Export Configuration File";
            fileDialog.Filter = "All Supported Files|*.xsl;*.docx;*.csv;*.xsl|XSL Transform for HTML (*.xsl)|*.xsl|Microsoft Word DOCX Template (*.docx)|*.docx|CSV Export Template (*.csv)|*.csv";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.m_onetimeIgnore = true;
                // Setting the text runs sle_templateFile_TextChanged, which selects the type
                // button matching the chosen file's extension.
                this.sle_templateFile.Text = fileDialog.FileName;
                // Moves the caret to the end so the tail of a long path is visible.
                this.sle_templateFile.SelectionStart = this.sle_templateFile.TextLength;
            }
            fileDialog.Dispose();
        }

        /// <summary>
        /// Runs both when the button is checked and when it is unchecked; the form is marked dirty
        /// either way, and only checking continues.
        /// </summary>
        private void rb_docx_CheckedChanged(object sender, EventArgs e)
        {
            this.m_formDirty = true;
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            this.sle_templateFile.Enabled = true;
            this.cb_useSystem.Enabled = true;
            this.cb_browse.Enabled = true;
            // Compares the last four characters with "docx" and no dot. "a.docx" passes, "t.xsl"
            // gives ".xsl" and prompts, and names of four characters or fewer skip the check.
            if ((this.m_templateFileName.Length > 4) && (this.m_templateFileName.Substring(this.m_templateFileName.Length - 4, 4).ToLower() != "docx"))
            {
                DialogResult result = MessageBox.Show("Selected document template is not a DOCX template.\n\nDo you wish to:\n1) reset the document template (yes)\n2) leave template as is and manually change later (no)\n3) or abort changing the document type (cancel)?", "Report Document Template Mismatch", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.m_templateFileName = "";
                    this.sle_templateFile.Text = "";
                    // Yes clears the file; No keeps it; both take the DOCX type.
                    this.m_templateType = "docx";
                    return;
                }
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Re-reads the file box, which selects the button matching the file's
                    // extension and so moves the selection off DOCX.
                    this.sle_templateFile_TextChanged(sender, e);
                    return;
                }
                // No keeps the template file and takes the checked type.
                this.m_templateType = "docx";
            }
            else
            {
                this.m_templateType = "docx";
            }
        }

        /// <summary>
        /// CSV uses no template file, so the file box, browse and system-template controls are
        /// cleared and disabled.
        /// </summary>
        private void rb_csv_CheckedChanged(object sender, EventArgs e)
        {
            this.m_formDirty = true;
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            // Clearing the text also runs sle_templateFile_TextChanged, which empties
            // m_templateFileName; the assignment below repeats that.
            this.sle_templateFile.Text = "";
            this.sle_templateFile.Enabled = false;
            this.cb_useSystem.Enabled = false;
            this.cb_browse.Enabled = false;
            this.m_templateFileName = "";
            this.m_templateType = "csv";
        }

        private void rb_html_CheckedChanged(object sender, EventArgs e)
        {
            this.m_formDirty = true;
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            // Re-enables the file controls that the CSV handler disables.
            this.sle_templateFile.Enabled = true;
            this.cb_useSystem.Enabled = true;
            this.cb_browse.Enabled = true;
            // Compares the last four characters with ".xsl", including the dot.
            if ((this.m_templateFileName.Length > 4) && (this.m_templateFileName.Substring(this.m_templateFileName.Length - 4, 4).ToLower() != ".xsl"))
            {
                DialogResult result = MessageBox.Show("Selected document template is not an XSL template.\n\nDo you wish to:\n1) reset the document template (yes)\n2) leave template as is and manually change later (no)\n3) or abort changing the document type (cancel)?", "Report Document Template Mismatch", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.m_templateFileName = "";
                    this.sle_templateFile.Text = "";
                    this.m_templateType = "html";
                    return;
                }
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    // As in the DOCX handler, re-reading the file box moves the selection back to
                    // the button that matches the file.
                    this.sle_templateFile_TextChanged(sender, e);
                    return;
                }
                this.m_templateType = "html";
            }
            else
            {
                this.m_templateType = "html";
            }
        }

        private void cbx_anomaly_CheckedChanged(object sender, EventArgs e)
        {
            this.m_formDirty = true;
        }

        private void sle_templateName_TextChanged(object sender, EventArgs e)
        {
            this.m_formDirty = true;
        }


        /// <summary>
        /// Picks one of four option colours from the anomaly flag and the export flag, e.g. an
        /// anomaly that is exported gets eventColour_anomalyInExpBg.
        /// </summary>
        private void olv_Events_FormatRow(object sender, FormatRowEventArgs e)
        {
            tbl_eventItem_t model = (tbl_eventItem_t)e.Model;

            if (model.eventIsAnomaly)
            {
                e.Item.BackColor = model.eventShowExport ? this.ix_app_options.eventColour_anomalyInExpBg : this.ix_app_options.eventColour_anomalyNoExpBg;
            }
            else
            {
                e.Item.BackColor = model.eventShowExport ? this.ix_app_options.eventColour_normalInExpBg : this.ix_app_options.eventColour_normalNoExpBg;
            }
        }

        /// <summary>
        /// Enables the system list only while its box is checked; this change does not mark the
        /// form dirty.
        /// </summary>
        private void cbx_systemEvents_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.gb_system.Enabled = true;
            }
            else
            {
                this.gb_system.Enabled = false;
            }
        }

        /// <summary>
        /// Same as the system box, but for the user list.
        /// </summary>
        private void cbx_userEvents_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.gb_user.Enabled = true;
            }
            else
            {
                this.gb_user.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on each keystroke, browse or programmatic set. Only the last four characters count:
        /// ".xsl" selects HTML, "docx" selects DOCX, ".csv" selects CSV, and anything else unchecks
        /// all three. Checking a button runs its handler, which may prompt. When no button matches,
        /// m_templateType keeps its last value.
        /// </summary>
        private void sle_templateFile_TextChanged(object sender, EventArgs e)
        {
            this.m_onetimeIgnore = true;
            this.m_templateFileName = this.sle_templateFile.Text;

            if( this.m_templateFileName.Length > 4 )
            {
                if( this.m_templateFileName.Substring(this.m_templateFileName.Length-4, 4).ToLower() == ".xsl" )
                {
                    // The matching button is checked first, then the others are cleared.
                    this.rb_html.Checked = true;
                    this.rb_docx.Checked = false;
                    this.rb_csv.Checked = false;
                }
                else if( this.m_templateFileName.Substring(this.m_templateFileName.Length-4, 4).ToLower() == "docx" )
                {
                    this.rb_docx.Checked = true;
                    this.rb_html.Checked = false;
                    this.rb_csv.Checked = false;
                }
                else if (this.m_templateFileName.Substring(this.m_templateFileName.Length - 4, 4).ToLower() == ".csv")
                {
                    this.rb_csv.Checked = true;
                    this.rb_docx.Checked = false;
                    this.rb_html.Checked = false;
                }
                else
                {
                    this.rb_docx.Checked = false;
                    this.rb_html.Checked = false;
                    this.rb_csv.Checked = false;
                }
            }
        }

        /// <summary>
        /// Also called from cb_create_Click when the file box is empty.
        /// </summary>
        private void cb_useSystem_Click(object sender, EventArgs e)
        {
            // if HTML then set XLS file name to standard file and load value into box
            if (this.rb_html.Checked)
            {
                // Setting the text runs sle_templateFile_TextChanged, which confirms the HTML
                // button from the ".xsl" extension.
                this.m_templateFileName = System.Windows.Forms.Application.StartupPath + "/ddl_template.xsl";
                this.sle_templateFile.Text = this.m_templateFileName;
            }
            else if (this.rb_csv.Checked)
            {
                this.m_templateFileName = "";
                this.sle_templateFile.Text = "";
            }
            else // DOCX by default
            {
                this.m_templateFileName = System.Windows.Forms.Application.StartupPath + "/ddl_template.docx";
                this.sle_templateFile.Text = this.m_templateFileName;
            }
        }
                

    }
}
