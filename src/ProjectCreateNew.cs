/*
 * Shows a dialog that lists existing projects with their dive counts and creates a new project
 * folder under the options' file base. The constructor fills the list from the shared
 * tbl_projectList. The Create button checks the name and calls createNew; on success it stores the
 * new name as the current project in the shared dvrOptions, reloads the list and closes with OK.
 * createNew either clones folders and table files from the selected project, when the clone box is
 * checked, or builds an empty folder tree and copies the base button and events tables. Both paths
 * save a tbl_project holding the dive defaults from the form, which the selection and
 * copy-metadata handlers can prefill from an existing project.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SolveTix
{
	public class ProjectCreateNew : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Button cb_create;
		private Button cb_cancel;
		private ListView lvw_projectList;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private CheckBox cbx_cloneSelected;
		private TextBox sle_newProjectName;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private Label label1;
		private GroupBox groupBox3;
		private CheckBox cbx_recordAddTime;
		private Label label4;
		private Label label5;
		private TextBox sle_recordTemplate;
		private Label label6;
		private Label label7;
		private TextBox sle_contractor;
		private Label label8;
		private TextBox sle_client;
		private TextBox sle_vessel;
		private TextBox sle_system;
		private CheckBox cbx_copyMetadata;
		private CheckBox cbx_stillAddTime;
		private CheckBox cbx_clipAddTime;
		private Label label3;
		private TextBox sle_stillTemplate;
		private Label label2;
		private TextBox sle_clipTemplate;
		private System.Windows.Forms.Button cb_reset;
		/// <summary>
		/// Both are the caller's objects: the Create handler writes the current project name into
		/// the options and reloads the list in place.
		/// </summary>
		private dvrOptions ix_app_options;
		private tbl_projectList ix_list;
		public int ii_rval;
		/// <summary>
		/// Set by the Create handler to the name text before any check, so it holds that text even
		/// when creation fails or the name is rejected.
		/// </summary>
		public string is_rval;
		/// <summary>
		/// Set by any edit of the defaults fields and cleared after a prefill from a project or a
		/// reset.
		/// </summary>
		private bool m_formDirty;

		/// <summary>
		/// List rows are added in project-list order, so row i shows name i with its dive count in
		/// the second column until a new project is appended.
		/// </summary>
		public ProjectCreateNew( ref dvrOptions a_options, ref tbl_projectList a_projectList )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ix_app_options = a_options;
			ix_list        = a_projectList;
			int al_size = ix_list.getSize();
			for( int i=0;i<al_size;i++ )
			{
				lvw_projectList.Items.Add( new ListViewItem(new string[] { ix_list.getName(i),ix_list.getNoDives(i).ToString() }) );
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectCreateNew));
			this.cb_create = new System.Windows.Forms.Button();
			this.cb_cancel = new System.Windows.Forms.Button();
			this.lvw_projectList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.cbx_cloneSelected = new System.Windows.Forms.CheckBox();
			this.sle_newProjectName = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbx_copyMetadata = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.sle_contractor = new System.Windows.Forms.TextBox();
			this.sle_client = new System.Windows.Forms.TextBox();
			this.sle_vessel = new System.Windows.Forms.TextBox();
			this.sle_system = new System.Windows.Forms.TextBox();
			this.cbx_stillAddTime = new System.Windows.Forms.CheckBox();
			this.cbx_clipAddTime = new System.Windows.Forms.CheckBox();
			this.cbx_recordAddTime = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.sle_stillTemplate = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.sle_clipTemplate = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.sle_recordTemplate = new System.Windows.Forms.TextBox();
			this.cb_reset = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// cb_create
			// 
			this.cb_create.Location = new System.Drawing.Point(78, 508);
			this.cb_create.Name = "cb_create";
			this.cb_create.Size = new System.Drawing.Size(95, 24);
			this.cb_create.TabIndex = 15;
			this.cb_create.Text = "Create";
			this.cb_create.UseVisualStyleBackColor = true;
			this.cb_create.Click += new System.EventHandler(this.cb_create_Click);
			// 
			// cb_cancel
			// 
			this.cb_cancel.Location = new System.Drawing.Point(340, 508);
			this.cb_cancel.Name = "cb_cancel";
			this.cb_cancel.Size = new System.Drawing.Size(95, 24);
			this.cb_cancel.TabIndex = 16;
			this.cb_cancel.Text = "Cancel";
			this.cb_cancel.UseVisualStyleBackColor = true;
			this.cb_cancel.Click += new System.EventHandler(this.cb_cancel_Click);
			// 
			// lvw_projectList
			// 
			this.lvw_projectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.lvw_projectList.FullRowSelect = true;
			this.lvw_projectList.GridLines = true;
			this.lvw_projectList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvw_projectList.HideSelection = false;
			this.lvw_projectList.Location = new System.Drawing.Point(30, 24);
			this.lvw_projectList.MultiSelect = false;
			this.lvw_projectList.Name = "lvw_projectList";
			this.lvw_projectList.Size = new System.Drawing.Size(443, 103);
			this.lvw_projectList.TabIndex = 1;
			this.lvw_projectList.UseCompatibleStateImageBehavior = false;
			this.lvw_projectList.View = System.Windows.Forms.View.Details;
			this.lvw_projectList.SelectedIndexChanged += new System.EventHandler(this.lvw_projectList_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ProjectName";
			this.columnHeader1.Width = 335;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "NoDives";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cbx_cloneSelected
			// 
			this.cbx_cloneSelected.AutoSize = true;
			this.cbx_cloneSelected.Location = new System.Drawing.Point(249, 134);
			this.cbx_cloneSelected.Name = "cbx_cloneSelected";
			this.cbx_cloneSelected.Size = new System.Drawing.Size(227, 17);
			this.cbx_cloneSelected.TabIndex = 2;
			this.cbx_cloneSelected.Text = "Copy ProjectSettings Databases on Create";
			this.cbx_cloneSelected.UseVisualStyleBackColor = true;
			this.cbx_cloneSelected.Visible = false;
			this.cbx_cloneSelected.CheckedChanged += new System.EventHandler(this.cbx_cloneSelected_CheckedChanged);
			// 
			// sle_newProjectName
			// 
			this.sle_newProjectName.Location = new System.Drawing.Point(120, 28);
			this.sle_newProjectName.Name = "sle_newProjectName";
			this.sle_newProjectName.Size = new System.Drawing.Size(349, 20);
			this.sle_newProjectName.TabIndex = 3;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbx_copyMetadata);
			this.groupBox1.Controls.Add(this.lvw_projectList);
			this.groupBox1.Controls.Add(this.cbx_cloneSelected);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(500, 163);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Existing Projects";
			// 
			// cbx_copyMetadata
			// 
			this.cbx_copyMetadata.AutoSize = true;
			this.cbx_copyMetadata.Location = new System.Drawing.Point(29, 134);
			this.cbx_copyMetadata.Name = "cbx_copyMetadata";
			this.cbx_copyMetadata.Size = new System.Drawing.Size(214, 17);
			this.cbx_copyMetadata.TabIndex = 10;
			this.cbx_copyMetadata.Text = "Populate NewProject info from selection";
			this.cbx_copyMetadata.UseVisualStyleBackColor = true;
			this.cbx_copyMetadata.CheckedChanged += new System.EventHandler(this.cbx_copyMetadataSelected_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.cbx_stillAddTime);
			this.groupBox2.Controls.Add(this.cbx_clipAddTime);
			this.groupBox2.Controls.Add(this.cbx_recordAddTime);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.sle_newProjectName);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.sle_stillTemplate);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.sle_clipTemplate);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.sle_recordTemplate);
			this.groupBox2.Location = new System.Drawing.Point(12, 190);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(500, 300);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "**NEW** Project";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.sle_contractor);
			this.groupBox3.Controls.Add(this.sle_client);
			this.groupBox3.Controls.Add(this.sle_vessel);
			this.groupBox3.Controls.Add(this.sle_system);
			this.groupBox3.Location = new System.Drawing.Point(14, 154);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(466, 131);
			this.groupBox3.TabIndex = 95;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "DIVE DEFAULTS FOR PROJECT";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(18, 24);
			this.label4.Name = "label4";
			this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label4.Size = new System.Drawing.Size(82, 13);
			this.label4.TabIndex = 84;
			this.label4.Text = "SYSTEM/ROV:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(49, 50);
			this.label5.Name = "label5";
			this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 85;
			this.label5.Text = "VESSEL:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(52, 76);
			this.label6.Name = "label6";
			this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label6.Size = new System.Drawing.Size(48, 13);
			this.label6.TabIndex = 86;
			this.label6.Text = "CLIENT:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(15, 102);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label7.Size = new System.Drawing.Size(85, 13);
			this.label7.TabIndex = 87;
			this.label7.Text = "CONTRACTOR:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sle_contractor
			// 
			this.sle_contractor.Location = new System.Drawing.Point(106, 99);
			this.sle_contractor.Name = "sle_contractor";
			this.sle_contractor.Size = new System.Drawing.Size(349, 20);
			this.sle_contractor.TabIndex = 14;
			this.sle_contractor.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_client
			// 
			this.sle_client.Location = new System.Drawing.Point(106, 73);
			this.sle_client.Name = "sle_client";
			this.sle_client.Size = new System.Drawing.Size(349, 20);
			this.sle_client.TabIndex = 13;
			this.sle_client.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_vessel
			// 
			this.sle_vessel.Location = new System.Drawing.Point(106, 47);
			this.sle_vessel.Name = "sle_vessel";
			this.sle_vessel.Size = new System.Drawing.Size(349, 20);
			this.sle_vessel.TabIndex = 12;
			this.sle_vessel.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_system
			// 
			this.sle_system.Location = new System.Drawing.Point(106, 21);
			this.sle_system.Name = "sle_system";
			this.sle_system.Size = new System.Drawing.Size(349, 20);
			this.sle_system.TabIndex = 11;
			this.sle_system.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// cbx_stillAddTime
			// 
			this.cbx_stillAddTime.AutoSize = true;
			this.cbx_stillAddTime.Checked = true;
			this.cbx_stillAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_stillAddTime.Location = new System.Drawing.Point(373, 120);
			this.cbx_stillAddTime.Name = "cbx_stillAddTime";
			this.cbx_stillAddTime.Size = new System.Drawing.Size(112, 17);
			this.cbx_stillAddTime.TabIndex = 9;
			this.cbx_stillAddTime.Text = "ADD DATE/TIME";
			this.cbx_stillAddTime.UseVisualStyleBackColor = true;
			this.cbx_stillAddTime.CheckedChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// cbx_clipAddTime
			// 
			this.cbx_clipAddTime.AutoSize = true;
			this.cbx_clipAddTime.Checked = true;
			this.cbx_clipAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_clipAddTime.Location = new System.Drawing.Point(373, 90);
			this.cbx_clipAddTime.Name = "cbx_clipAddTime";
			this.cbx_clipAddTime.Size = new System.Drawing.Size(112, 17);
			this.cbx_clipAddTime.TabIndex = 7;
			this.cbx_clipAddTime.Text = "ADD DATE/TIME";
			this.cbx_clipAddTime.UseVisualStyleBackColor = true;
			this.cbx_clipAddTime.CheckedChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// cbx_recordAddTime
			// 
			this.cbx_recordAddTime.AutoSize = true;
			this.cbx_recordAddTime.Checked = true;
			this.cbx_recordAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_recordAddTime.Location = new System.Drawing.Point(373, 60);
			this.cbx_recordAddTime.Name = "cbx_recordAddTime";
			this.cbx_recordAddTime.Size = new System.Drawing.Size(112, 17);
			this.cbx_recordAddTime.TabIndex = 5;
			this.cbx_recordAddTime.Text = "ADD DATE/TIME";
			this.cbx_recordAddTime.UseVisualStyleBackColor = true;
			this.cbx_recordAddTime.CheckedChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(18, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(93, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "PROJECT NAME:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(31, 122);
			this.label3.Name = "label3";
			this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 88;
			this.label3.Text = "STILL PREFIX:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sle_stillTemplate
			// 
			this.sle_stillTemplate.Location = new System.Drawing.Point(120, 118);
			this.sle_stillTemplate.Name = "sle_stillTemplate";
			this.sle_stillTemplate.Size = new System.Drawing.Size(252, 20);
			this.sle_stillTemplate.TabIndex = 8;
			this.sle_stillTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(37, 92);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(74, 13);
			this.label2.TabIndex = 88;
			this.label2.Text = "CLIP PREFIX:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sle_clipTemplate
			// 
			this.sle_clipTemplate.Location = new System.Drawing.Point(120, 88);
			this.sle_clipTemplate.Name = "sle_clipTemplate";
			this.sle_clipTemplate.Size = new System.Drawing.Size(252, 20);
			this.sle_clipTemplate.TabIndex = 6;
			this.sle_clipTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(14, 62);
			this.label8.Name = "label8";
			this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label8.Size = new System.Drawing.Size(97, 13);
			this.label8.TabIndex = 88;
			this.label8.Text = "RECORD PREFIX:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sle_recordTemplate
			// 
			this.sle_recordTemplate.Location = new System.Drawing.Point(120, 58);
			this.sle_recordTemplate.Name = "sle_recordTemplate";
			this.sle_recordTemplate.Size = new System.Drawing.Size(252, 20);
			this.sle_recordTemplate.TabIndex = 4;
			this.sle_recordTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// cb_reset
			// 
			this.cb_reset.Location = new System.Drawing.Point(211, 508);
			this.cb_reset.Name = "cb_reset";
			this.cb_reset.Size = new System.Drawing.Size(95, 23);
			this.cb_reset.TabIndex = 17;
			this.cb_reset.Text = "Clear Form";
			this.cb_reset.UseVisualStyleBackColor = true;
			this.cb_reset.Click += new System.EventHandler(this.cb_reset_Click);
			// 
			// ProjectCreateNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(529, 548);
			this.Controls.Add(this.cb_reset);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cb_cancel);
			this.Controls.Add(this.cb_create);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ProjectCreateNew";
			this.Text = "CREATE NEW PROJECT";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns false after a message when the name is taken, the path cannot be formed, the
		/// folder cannot be made, or cloning is asked for with nothing selected; failed copies
		/// inside the clone only warn, and true is still returned.
		/// </summary>
		private bool createNew( string a_newProjectName )
		{
			int		li_loop,li_size;
			// The Create handler never calls this with an empty box, so the 'default' name only
			// applies to other callers.
			if( sle_newProjectName.Text == "" )
			{
				sle_newProjectName.Text = "default"; 
			}
			// The duplicate test ignores letter case, as folder names on Windows do.
			for( li_loop=0;li_loop<ix_list.getSize();li_loop++ )
			{
				// For example, 'Survey1' is rejected when 'SURVEY1' is already listed.
				if( String.Compare( sle_newProjectName.Text, ix_list.getName(li_loop), true ) == 0 )
				{
					MessageBox.Show("Project Name '"+sle_newProjectName.Text+"' is already in use. Choose another","ERROR : DUPLICATE PROJECT NAME" );
					return false;
				}
			}
			// The project folder is named after the text box contents, not the a_newProjectName
			// argument; a name that cannot be a path (| < > or ") is reported as a folder that
			// cannot be made.
			string ls_destination;
			try
			{
				ls_destination = Path.Combine( ix_app_options.gs_file_base, sle_newProjectName.Text );
			}catch( Exception )
			{
				MessageBox.Show("Unable to create Directory "+sle_newProjectName.Text,"PROJECT FOLDER CREATE FAILED" );
				return false;
			}

			// Copy the event and button tables
			string file_button_src = Path.Combine( ix_app_options.gs_file_base, "button.dbf" );
			// These are the tables at the file base itself; only the non-clone path copies them
			// into the new folder.
			string file_events_src = Path.Combine( ix_app_options.gs_file_base, "events.dbf" );

			if( cbx_cloneSelected.Checked == true )
			{
				ListView.SelectedListViewItemCollection llvw_items = lvw_projectList.SelectedItems;
				if( llvw_items.Count > 0 )
				{
					// Create directory here
					DirectoryInfo ldi_new;
					// CreateDirectory returns the existing folder without error when it is already
					// there, so an unlisted folder with the same name is reused rather than
					// rejected.
					try
					{
						ldi_new = Directory.CreateDirectory( ls_destination );
					}catch( Exception )
					{
						ldi_new = null;
					}
					if( ldi_new == null )
					{
						MessageBox.Show("Unable to create Directory "+ls_destination,"PROJECT FOLDER CREATE FAILED" );
						return false;
					}
					DirectoryInfo ldi;
					// Dive
					ldi = Directory.CreateDirectory( Path.Combine(ls_destination,"dive") );
					// System
					string ls_from = Path.Combine( ix_app_options.gs_file_base, llvw_items[0].Text );
					string ls_src = Path.Combine(ls_from,"system" );
					string ls_dst = Path.Combine(ls_destination, "system" );
					// A failed folder copy only warns and the create goes on, so the new project
					// may lack this data.
					if( !PelnoVo.zenmerexTools.DirectoryCopy( ls_src, ls_dst, true ) )
					{
						MessageBox.Show("Clone Failed from "+ls_src+" TO "+ls_dst+". You will need to copy this data manually", "CLONE FAILED" );
					}
					// Templates
					ls_src = Path.Combine(ls_from,"templates" );
					ls_dst = Path.Combine(ls_destination, "templates" );
					if( !PelnoVo.zenmerexTools.DirectoryCopy( ls_src, ls_dst, true ) )
					{
						MessageBox.Show("Clone Failed from "+ls_src+" TO "+ls_dst+". You will need to copy this data manually", "CLONE FAILED" );
					}
					// button.dbf
					ls_src = Path.Combine( ls_from, "button.dbf" );

					// A table file missing from the source project is skipped with no message;
					// only a failed copy is reported, and an existing destination file is
					// overwritten.
					if( File.Exists( ls_src ) )
					{
						ls_dst = Path.Combine( ls_destination, "button.dbf" );

						try
						{
							File.Copy( ls_src, ls_dst, true );
						}catch(Exception )
						{
							MessageBox.Show("Copy Failed from "+ls_src+" TO "+ls_dst+". You will need to copy this data manually", "CLONE FAILED" );
						}
					}

					// events.dbf
					ls_src = Path.Combine( ls_from, "events.dbf" );

					if( File.Exists( ls_src ) )
					{
						ls_dst = Path.Combine( ls_destination, "events.dbf" );

						try
						{
							File.Copy( ls_src, ls_dst, true );
						}catch(Exception )
						{
							MessageBox.Show("Copy Failed from "+ls_src+" TO "+ls_dst+". You will need to copy this data manually", "CLONE FAILED" );
						}
					}

					ls_src = Path.Combine( ls_from, "overlay.xml" );

					if( File.Exists( ls_src ) )
					{
						ls_dst = Path.Combine( ls_destination, "overlay.xml" );

						try
						{
							File.Copy( ls_src, ls_dst, true );
						}catch(Exception )
						{
							MessageBox.Show("Copy Failed from "+ls_src+" TO "+ls_dst+". You will need to copy this data manually", "CLONE FAILED" );
						}
					}

					// The new row carries only the name, so its dive count column stays empty; the
					// Create handler reloads ix_list from disk afterwards anyway.
					lvw_projectList.Items.Add( sle_newProjectName.Text );
					ix_list.add( sle_newProjectName.Text );
					tbl_project lx_project = new tbl_project();
					// load is run against the folder just made, then the form defaults replace its
					// fields and save writes them into that project.
					lx_project.load( ix_app_options.gs_file_base, sle_newProjectName.Text );

					lx_project.client			= sle_client.Text;
					lx_project.contractor		= sle_contractor.Text;
					lx_project.rov				= sle_system.Text;
					lx_project.vessel			= sle_vessel.Text;
					lx_project.recTemplate		= sle_recordTemplate.Text;
					lx_project.recAddTime		= cbx_recordAddTime.Checked;
					lx_project.clipTemplate		= sle_clipTemplate.Text;
					lx_project.clipAddTime		= cbx_clipAddTime.Checked;
					lx_project.stillTemplate	= sle_stillTemplate.Text;
					lx_project.stillAddTime		= cbx_stillAddTime.Checked;
					lx_project.save();
					return true;
				}
				MessageBox.Show("Select a Project to Clone before Creating a Clone Project","ERROR" );
				return false;
			}
//			project doesn't exist so create it
// Copy the button and events DBF files

			DirectoryInfo dir_new;
			string ls_dir;
			ls_dir = Path.Combine( ls_destination, "dive" );
			// This first folder makes the project folder too, so a failure stops the create here.
			try
			{
				dir_new = Directory.CreateDirectory( ls_dir );
			}catch( Exception )
			{
				MessageBox.Show("Unable to create Directory "+ls_destination,"PROJECT FOLDER CREATE FAILED" );
				return false;
			}

			// Creating system twice succeeds because CreateDirectory accepts an existing folder;
			// the tree ends as dive, system/anomalyList, system/locationList and templates.
			ls_dir = Path.Combine( ls_destination, "system" );
			dir_new = Directory.CreateDirectory( ls_dir );

			ls_dir = Path.Combine( ls_dir, "anomalyList" );
			dir_new = Directory.CreateDirectory( ls_dir );

			ls_dir = Path.Combine( ls_destination, "system" );
			dir_new = Directory.CreateDirectory( ls_dir );
			ls_dir = Path.Combine( ls_dir, "locationList" );
			dir_new = Directory.CreateDirectory( ls_dir );

			Directory.CreateDirectory( Path.Combine( ls_destination, "templates" ) );
			lvw_projectList.Items.Add( sle_newProjectName.Text );

			// so that the names are saved add blank config file
			tbl_project lx_newproj = new tbl_project();
			lx_newproj.load( ix_app_options.gs_file_base, sle_newProjectName.Text );

			lx_newproj.client			= sle_client.Text;
			lx_newproj.contractor		= sle_contractor.Text;
			lx_newproj.rov				= sle_system.Text;
			lx_newproj.vessel			= sle_vessel.Text;
			lx_newproj.recTemplate		= sle_recordTemplate.Text;
			lx_newproj.recAddTime		= cbx_recordAddTime.Checked;
			lx_newproj.clipTemplate		= sle_clipTemplate.Text;
			lx_newproj.clipAddTime		= cbx_clipAddTime.Checked;
			lx_newproj.stillTemplate	= sle_stillTemplate.Text;
			lx_newproj.stillAddTime		= cbx_stillAddTime.Checked;
			lx_newproj.save();

			// Copy errors for the base tables are swallowed, so the new project can lack
			// button.dbf or events.dbf with no message shown.
			if( System.IO.File.Exists( file_button_src ) == true )
			{
				string ls_dst = Path.Combine( ls_destination, "button.dbf" );

				try
				{
					System.IO.File.Copy( file_button_src, ls_dst, true );
				}catch( Exception )
				{
				}
			}

			if( System.IO.File.Exists( file_events_src ) == true )
			{
				string ls_dst = Path.Combine( ls_destination, "events.dbf" );

				try
				{
					System.IO.File.Copy( file_events_src, ls_dst, true );
				}catch( Exception )
				{
				}
			}

			return true;

		}//createNew

		/// <summary>
		/// An empty name stops here with a message, before createNew is called.
		/// </summary>
		private void cb_create_Click(object sender, System.EventArgs e)
		{
			is_rval = sle_newProjectName.Text;
			if( is_rval == "" )
			{
				MessageBox.Show("You must enter a project name before creating.\n\nPlease enter a project name or cancel");
				return;
			}
			if( createNew( is_rval ) == false )
			{
				return;
			}
			// The project becomes current and the shared list is reloaded only after createNew
			// succeeds; DialogResult is set to OK before Close so ShowDialog returns OK.
			ix_app_options.gs_project_current = sle_newProjectName.Text;
			ix_list.load( ix_app_options.gs_file_base );
			this.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Prefills the defaults from the selected project only when the copy box is already
		/// checked; with no selection nothing changes.
		/// </summary>
		private void lvw_projectList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListView.SelectedListViewItemCollection llvw_items = lvw_projectList.SelectedItems;
			if( llvw_items.Count > 0 )
			{
				cbx_cloneSelected.Enabled = true;
				if( cbx_copyMetadata.Checked == true )
				{
					// need to load the selected project and set the edit boxes

					tbl_project lx_project = new tbl_project();
					lx_project.load( ix_app_options.gs_file_base, llvw_items[0].Text );
					sle_system.Text				= lx_project.rov;
					sle_contractor.Text			= lx_project.contractor;
					sle_client.Text				= lx_project.client;
					sle_vessel.Text				= lx_project.vessel;
					sle_recordTemplate.Text		= lx_project.recTemplate;
					cbx_recordAddTime.Checked	= lx_project.recAddTime;
					sle_clipTemplate.Text		= lx_project.clipTemplate;
					cbx_clipAddTime.Checked		= lx_project.clipAddTime;
					sle_stillTemplate.Text		= lx_project.stillTemplate;
					cbx_stillAddTime.Checked	= lx_project.stillAddTime;
					// Each assignment above fires generic_FormDirty, so the flag is cleared last
					// to mark the prefill as not a user edit.
					m_formDirty = false;
				}
			}
		}

		private void cb_cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cbx_cloneSelected_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Unchecking asks whether to clear; Yes resets the fields, unchecks clone and drops the
		/// selection. Checking loads the selected project's defaults when a row is selected.
		/// </summary>
		private void cbx_copyMetadataSelected_CheckedChanged(object sender, System.EventArgs e)
		{
			//check if the checkbox is checked on if so the selected project metadata will be copied
			ListView.SelectedListViewItemCollection llvw_items = lvw_projectList.SelectedItems;
			if( cbx_copyMetadata.Checked == false )
			{
				if( MessageBox.Show("You have chosen not to copy Project Information from the selected project\n\nWould you like to clear the form as well ?", "Clear Current Project Information",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					cb_reset_Click( sender, e );
					cbx_cloneSelected.Checked = false;
					lvw_projectList.SelectedItems.Clear();
				}
				else
					if( cbx_cloneSelected.Visible == false )
				{
					cbx_cloneSelected.Visible = false;
					// Without a selection there is nothing to clone, so the clone flag goes too.
					cbx_cloneSelected.Checked = false;
					lvw_projectList.SelectedItems.Clear();
				}
				return;
			}
			else
			{
				// Checking copy also checks clone, so a Create with a row selected then takes the
				// clone path in createNew.
				cbx_cloneSelected.Checked = true;
			}
			// With no selection both boxes stay checked, and a later selection does the prefill
			// through the list handler.
			if( llvw_items.Count > 0 )
			{
				tbl_project lx_project = new tbl_project();
				lx_project.load( ix_app_options.gs_file_base, llvw_items[0].Text );
				sle_system.Text				= lx_project.rov;
				sle_contractor.Text			= lx_project.contractor;
				sle_client.Text				= lx_project.client;
				sle_vessel.Text				= lx_project.vessel;
				sle_recordTemplate.Text		= lx_project.recTemplate;
				cbx_recordAddTime.Checked	= lx_project.recAddTime;
				sle_clipTemplate.Text		= lx_project.clipTemplate;
				cbx_clipAddTime.Checked		= lx_project.clipAddTime;
				sle_stillTemplate.Text		= lx_project.stillTemplate;
				cbx_stillAddTime.Checked	= lx_project.stillAddTime;
				m_formDirty = false;
			}
		}

		// generice event handler to set formDirty
		private void generic_FormDirty(object sender, System.EventArgs e)
		{
			// Wired to TextChanged of each defaults text box and CheckedChanged of the three
			// date/time boxes, so assignments made in code set it too.
			m_formDirty = true;
		}

		// Clear, Reset the CreateDialog data fields
		private void cb_reset_Click(object sender, System.EventArgs e)
		{
 			// Restores the form defaults: empty texts and all three date/time boxes checked. The
 			// project name, list selection and the two copy boxes are left as they are.
 			sle_system.Text				= "";
			sle_contractor.Text			= "";
			sle_client.Text				= "";
			sle_vessel.Text				= "";
			sle_recordTemplate.Text		= "";
			cbx_recordAddTime.Checked	= true;
			sle_clipTemplate.Text		= "";
			cbx_clipAddTime.Checked		= true;
			sle_stillTemplate.Text		= "";
			cbx_stillAddTime.Checked	= true;
			m_formDirty = false;
		}
	}
}
