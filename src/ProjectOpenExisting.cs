/*
 * Runs a dialog that lists existing projects, lets the user pick one to open and edit its stored
 * defaults, and reports the choice back through public fields. The constructor fills the list and
 * highlights the row whose name matches the current project in the options, and Load then shows
 * that project's settings. Selecting a row loads that project's record into the edit fields. Any
 * edit marks the form dirty, disables Select and enables Apply and Reset. Apply saves the fields,
 * Reset reloads them, and closing with unsaved edits asks whether to save, discard or stay open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SolveTix
{
	/// <summary>
	/// Summary description for ProjectOpenExisting.
	/// </summary>
	public class ProjectOpenExisting : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the base path for project records and the name of the current project; this
		/// form only reads it.
		/// </summary>
		private SolveTix.dvrOptions ix_app_options;
		/// <summary>
		/// Source of project names and dive counts, read by position once in the constructor.
		/// </summary>
		private SolveTix.tbl_projectList ix_list;
	
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView lvw_projectList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button cb_cancel;
		private System.Windows.Forms.Button cb_select;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox sle_selectedProjectName;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox cbx_recordAddTime;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox sle_recordTemplate;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox sle_contractor;
		private System.Windows.Forms.TextBox sle_client;
		private System.Windows.Forms.TextBox sle_vessel;
		private System.Windows.Forms.TextBox sle_system;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox cbx_stillAddTime;
		private System.Windows.Forms.CheckBox cbx_clipAddTime;
		private System.Windows.Forms.TextBox sle_stillTemplate;
		private System.Windows.Forms.TextBox sle_clipTemplate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cb_reset;
		private System.Windows.Forms.Button cb_apply;
		// Local Variables 
		
		bool m_formDirty;
		/// <summary>
		/// True while the selection handler runs, or while a cancelled switch waits for the timer
		/// to restore the old row; the handler ignores selection events in that window.
		/// </summary>
		bool m_inSelect;
		/// <summary>
		/// Row whose project is loaded in the edit fields, or -1 before any row has been loaded
		/// through the list.
		/// </summary>
		int m_projectIndex;
		/// <summary>
		/// Row matching the current project, or -1 when no listed name matches; Load uses it to
		/// decide whether to prefill the fields.
		/// </summary>
		int m_currentProjectIndex;
		/// <summary>
		/// Captured after designer setup, so the editing suffix is removed by restoring this value.
		/// </summary>
		string m_originalTitle = "";
		
		
		// Public Data Tokens
                  
		public int ii_rval;
		/// <summary>
		/// Chosen project name on OK and empty on cancel; ii_rval is 1 and 0 in those cases.
		/// </summary>
		public string is_rval;


		public ProjectOpenExisting(ref SolveTix.dvrOptions a_options, ref SolveTix.tbl_projectList a_projectList)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			m_originalTitle = this.Text;
		
			m_projectIndex = -1;
			m_currentProjectIndex = -1;
			
			ix_app_options = a_options;

			ix_list = a_projectList;
			
			int ixLen = ix_list.getSize();
			
			// Rows are added in order to an empty list, so a row index equals its list position.
			// If several names match the current project, all of them turn green and the last one
			// is remembered.
			for (int ix=0; ix < ixLen; ix++) {
				int row = lvw_projectList.Items.Add(new ListViewItem (new string [] {ix_list.getName(ix),ix_list.getNoDives(ix).ToString()})).Index;
				if (ix_list.getName(ix) == ix_app_options.gs_project_current) {
					this.lvw_projectList.Items[row].BackColor = Color.LightGreen;
					m_currentProjectIndex = row;
				}
			}	
		}
		
		private void ProjectOpenExisting_Load(System.Object sender, System.EventArgs e)
		{
			
			// With no matching row, the fields keep their designer defaults and the name box stays
			// empty.
			if (m_currentProjectIndex != -1) {
				
				this.sle_selectedProjectName.Text = ix_app_options.gs_project_current;
				
				tbl_project tProject = new tbl_project();
				tProject.load(ix_app_options.gs_file_base, ix_app_options.gs_project_current);
				this.sle_system.Text = tProject.rov;
				this.sle_contractor.Text = tProject.contractor;
				this.sle_client.Text = tProject.client;
				this.sle_vessel.Text = tProject.vessel;
				this.sle_recordTemplate.Text = tProject.recTemplate;
				this.cbx_recordAddTime.Checked = tProject.recAddTime;
				this.sle_stillTemplate.Text = tProject.stillTemplate;
				this.cbx_stillAddTime.Checked = tProject.stillAddTime;
				this.sle_clipTemplate.Text = tProject.clipTemplate;
				this.cbx_clipAddTime.Checked = tProject.clipAddTime;
				// Filling the text and check boxes above fires their change events, which mark the
				// form dirty, so the flag and buttons are reset only after every field is filled.
				this.m_formDirty = false;
				this.cb_select.Text = "Select";
				this.cb_select.Enabled = true;
				this.cb_apply.Enabled = false;
				this.cb_reset.Enabled = false;
				this.Text = this.m_originalTitle;
				
			}
			
			
		}
		
		private void ProjectOpenExisting_UnLoad(System.Object sender, System.Windows.Forms.FormClosingEventArgs fcEventArgs)
		{
			if (this.m_formDirty) {
				// The default button is Cancel, so Enter keeps the dialog open. Yes saves through
				// cf_update, No drops the edits, and Cancel stops the close.
				DialogResult dResult = MessageBox.Show ("Changes have been made to the selected Project.\n\nDo you wish to save changes ?","CANCEL OPEN : Unsaved Changes To Project", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,MessageBoxDefaultButton.Button3);
				switch (dResult) {
					case DialogResult.No:
						break;
					case DialogResult.Yes:
						this.cf_update();
						break;
					case DialogResult.Cancel:
						fcEventArgs.Cancel = true;
						break;
				}	
			}
		}
		
		private void cf_update()
		{
			tbl_project tProject = new tbl_project();
 			
 			// Starts from the stored record for the project in the name box, overwrites the ten
 			// edited values and saves it.
 			tProject.load(ix_app_options.gs_file_base, this.sle_selectedProjectName.Text);
 			
  			
 			tProject.rov = this.sle_system.Text;
 			tProject.contractor = this.sle_contractor.Text;
 			tProject.client = this.sle_client.Text;
 			tProject.vessel = this.sle_vessel.Text;
 			tProject.recTemplate = this.sle_recordTemplate.Text;
 			tProject.recAddTime = this.cbx_recordAddTime.Checked;
	 		tProject.clipTemplate = this.sle_clipTemplate.Text;
 			tProject.clipAddTime = this.cbx_clipAddTime.Checked;
 			tProject.stillTemplate = this.sle_stillTemplate.Text;
 			tProject.stillAddTime = this.cbx_stillAddTime.Checked;
 			
 			tProject.save();
 			
 			// Only the buttons are reset here; the dirty flag and title are left to the caller.
 			this.cb_reset.Enabled = false;
  			this.cb_apply.Enabled = false;
  			this.cb_select.Enabled = true;
			
		}
		
		private void cf_apply()
		{
			// On top of cf_update, this also clears the dirty flag and the editing title.
			this.cf_update();
			
			this.m_formDirty = false;
 			this.cb_select.Enabled = true;
  			this.cb_reset.Enabled = false;
  			this.cb_apply.Enabled = false;
  			this.Text = this.m_originalTitle;
			
		}
		
		
		private void cb_select_Click(object sender, System.EventArgs e)
		{
			
			ListView.SelectedListViewItemCollection lviIndex = this.lvw_projectList.SelectedItems;
			
			// Select is disabled while the form is dirty, so this branch is reached through the
			// Apply button, whose click is wired to this handler; it saves and keeps the dialog
			// open.
			if (this.m_formDirty) {
				cf_apply();
				return;
			}
			
			// Both success paths return the name box text, which the selection handler keeps equal
			// to the selected row's text. The second path covers the current project that Load
			// prefilled when no row is selected.
			if (lviIndex.Count > 0) {
				this.ii_rval = 1;
				this.is_rval = this.sle_selectedProjectName.Text;
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}
			
			if (this.sle_selectedProjectName.Text != "") {
				this.ii_rval = 1;
				this.is_rval = this.sle_selectedProjectName.Text;
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}
			
			MessageBox.Show ("Select an Existing Project or press Cancel", "ERROR");
		}

		private void cb_cancel_Click(object sender, System.EventArgs e)
		{
			// Close then runs the closing handler, which still prompts if edits are pending.
			this.ii_rval = 0;
			this.is_rval = "";
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void lvw_projectList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListView lvProjectList = (ListView) sender;
			ListView.SelectedListViewItemCollection lviSelected = lvProjectList.SelectedItems;
			
			// The guard is set before any message box, so selection changes caused while the box
			// shows, or by the timer, do not re-enter.
			if (this.m_inSelect) return;
			this.m_inSelect = true;
			
			if (lviSelected.Count > 0) {
			
				// Reselecting the row that is already loaded keeps the current edits without
				// reloading.
				if (this.m_projectIndex == lviSelected[0].Index) {
					this.m_inSelect = false;
					return;
				}  
				
				if (this.m_formDirty) {
				
					DialogResult dResult = MessageBox.Show ("Changes have been made to the selected Project.\nSave Changes?", "Select Project", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,MessageBoxDefaultButton.Button3);
					switch (dResult) {
					case DialogResult.No:
						break;
					case DialogResult.Yes:
						this.cf_update();
						break;
					case DialogResult.Cancel:
						// Returns with m_inSelect still true and starts the timer. After this
						// event finishes, the timer reselects the previously loaded row and clears
						// the guard, so that reselection neither reloads nor prompts again.
						this.timer1.Enabled = true;
						return;
					}		
				}
				
				this.m_projectIndex = lviSelected[0].Index;
			
				this.sle_selectedProjectName.Text = lviSelected[0].Text;
				tbl_project tProject = new tbl_project();
				tProject.load(ix_app_options.gs_file_base, lviSelected[0].Text);
				this.sle_system.Text = tProject.rov;
				this.sle_contractor.Text = tProject.contractor;
				this.sle_client.Text = tProject.client;
				this.sle_vessel.Text = tProject.vessel;
				this.sle_recordTemplate.Text = tProject.recTemplate;
				this.cbx_recordAddTime.Checked = tProject.recAddTime;
				this.sle_stillTemplate.Text = tProject.stillTemplate;
				this.cbx_stillAddTime.Checked = tProject.stillAddTime;
				this.sle_clipTemplate.Text = tProject.clipTemplate;
				this.cbx_clipAddTime.Checked = tProject.clipAddTime;
				// Cleared after the loads, because the assignments above fire the dirty handler.
				this.m_formDirty = false;
				this.cb_select.Enabled = true;
 				this.cb_apply.Enabled = false;
 				this.cb_reset.Enabled = false;
 				this.Text = this.m_originalTitle;
			}
			
			this.m_inSelect = false;
		}

		private void lvw_projectList_DoubleClick(object sender, System.EventArgs e)
		{
			ListView lvProjectList = (ListView) sender;
			ListView.SelectedListViewItemCollection lviSelected = lvProjectList.SelectedItems;
			
			// Closes with OK even with pending edits; if the form is dirty, the closing handler
			// then prompts.
			if (lviSelected.Count > 0) {
				this.ii_rval = 1;
				this.is_rval = this.sle_selectedProjectName.Text;
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}
			
			if (this.sle_selectedProjectName.Text != "") {
				this.ii_rval = 1;
				this.is_rval = this.sle_selectedProjectName.Text;
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void generic_FormDirty(object sender, System.EventArgs e)
		{
			this.m_formDirty = true;
 			this.cb_select.Enabled = false;
  			this.cb_reset.Enabled = true;
  			this.cb_apply.Enabled = true;
  			// Example: editing project Alpha gives the title OPEN/EDIT EXISTING PROJECT [EDITING
  			// Alpha ].
  			this.Text = this.m_originalTitle + " [EDITING " + this.sle_selectedProjectName.Text + " ]";
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The bounds check skips the restore when no row was loaded, since m_projectIndex is
			// then -1; the guard is cleared and the timer stopped either way.
			if (this.m_projectIndex >= 0 && this.m_projectIndex < this.lvw_projectList.Items.Count)
				this.lvw_projectList.Items[this.m_projectIndex].Selected = true;
			this.m_inSelect = false;
			this.timer1.Enabled = false;
		}

		private void sle_selectedProjectName_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void cb_reset_Click(object sender, System.EventArgs e)
		{
			tbl_project tProject = new tbl_project();
 			
 			// Discards edits by reloading the record named in the name box. Clearing the dirty
 			// flag must come after the assignments, which fire the dirty handler.
 			tProject.load(ix_app_options.gs_file_base, this.sle_selectedProjectName.Text);
  			
 			this.sle_system.Text = tProject.rov;
 			this.sle_contractor.Text = tProject.contractor;
 			this.sle_client.Text = tProject.client;
 			this.sle_vessel.Text = tProject.vessel;
 			this.sle_recordTemplate.Text = tProject.recTemplate;
 			this.cbx_recordAddTime.Checked = tProject.recAddTime;
 			this.sle_stillTemplate.Text = tProject.stillTemplate;
 			this.cbx_stillAddTime.Checked = tProject.stillAddTime;
 			this.sle_clipTemplate.Text = tProject.clipTemplate;
 			this.cbx_clipAddTime.Checked = tProject.clipAddTime;
 			
 			this.m_formDirty = false;
 			this.cb_select.Enabled = true;
  			this.cb_reset.Enabled = false;
  			this.cb_apply.Enabled = false;
  			this.Text = this.m_originalTitle;
  			
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container owns timer1, so disposing it also disposes the timer.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectOpenExisting));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lvw_projectList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.cb_cancel = new System.Windows.Forms.Button();
			this.cb_select = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbx_recordAddTime = new System.Windows.Forms.CheckBox();
			this.cbx_stillAddTime = new System.Windows.Forms.CheckBox();
			this.cbx_clipAddTime = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.sle_stillTemplate = new System.Windows.Forms.TextBox();
			this.sle_clipTemplate = new System.Windows.Forms.TextBox();
			this.sle_recordTemplate = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.sle_selectedProjectName = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.sle_contractor = new System.Windows.Forms.TextBox();
			this.sle_client = new System.Windows.Forms.TextBox();
			this.sle_vessel = new System.Windows.Forms.TextBox();
			this.sle_system = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.cb_reset = new System.Windows.Forms.Button();
			this.cb_apply = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lvw_projectList);
			this.groupBox1.Location = new System.Drawing.Point(12, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(500, 141);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Existing Projects";
			// 
			// lvw_projectList
			// 
			this.lvw_projectList.Columns.AddRange(new ColumnHeader[] {
																		 this.columnHeader1,
																		 this.columnHeader2});
			this.lvw_projectList.FullRowSelect = true;
			this.lvw_projectList.GridLines = true;
			this.lvw_projectList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvw_projectList.HideSelection = false;
			this.lvw_projectList.Location = new System.Drawing.Point(27, 26);
			this.lvw_projectList.MultiSelect = false;
			this.lvw_projectList.Name = "lvw_projectList";
			this.lvw_projectList.Size = new System.Drawing.Size(446, 103);
			this.lvw_projectList.TabIndex = 1;
			this.lvw_projectList.UseCompatibleStateImageBehavior = false;
			this.lvw_projectList.View = System.Windows.Forms.View.Details;
			this.lvw_projectList.SelectedIndexChanged += new System.EventHandler(this.lvw_projectList_SelectedIndexChanged);
			this.lvw_projectList.DoubleClick += new System.EventHandler(this.lvw_projectList_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ProjectName";
			this.columnHeader1.Width = 323;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "NoDives";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cb_cancel
			// 
			this.cb_cancel.Location = new System.Drawing.Point(390, 457);
			this.cb_cancel.Name = "cb_cancel";
			this.cb_cancel.Size = new System.Drawing.Size(95, 24);
			this.cb_cancel.TabIndex = 13;
			this.cb_cancel.Text = "Close";
			this.cb_cancel.UseVisualStyleBackColor = true;
			this.cb_cancel.Click += new System.EventHandler(this.cb_cancel_Click);
			// 
			// cb_select
			// 
			this.cb_select.Location = new System.Drawing.Point(47, 457);
			this.cb_select.Name = "cb_select";
			this.cb_select.Size = new System.Drawing.Size(95, 24);
			this.cb_select.TabIndex = 12;
			this.cb_select.Text = "Select";
			this.cb_select.UseVisualStyleBackColor = true;
			this.cb_select.Click += new System.EventHandler(this.cb_select_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cbx_recordAddTime);
			this.groupBox2.Controls.Add(this.cbx_stillAddTime);
			this.groupBox2.Controls.Add(this.cbx_clipAddTime);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.sle_stillTemplate);
			this.groupBox2.Controls.Add(this.sle_clipTemplate);
			this.groupBox2.Controls.Add(this.sle_recordTemplate);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.sle_selectedProjectName);
			this.groupBox2.Location = new System.Drawing.Point(12, 154);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(500, 139);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Selected Project To Open";
			// 
			// cbx_recordAddTime
			// 
			this.cbx_recordAddTime.AutoSize = true;
			this.cbx_recordAddTime.Checked = true;
			this.cbx_recordAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_recordAddTime.Location = new System.Drawing.Point(382, 53);
			this.cbx_recordAddTime.Name = "cbx_recordAddTime";
			this.cbx_recordAddTime.Size = new System.Drawing.Size(112, 17);
			this.cbx_recordAddTime.TabIndex = 3;
			this.cbx_recordAddTime.Text = "ADD DATE/TIME";
			this.cbx_recordAddTime.UseVisualStyleBackColor = true;
			this.cbx_recordAddTime.CheckedChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// cbx_stillAddTime
			// 
			this.cbx_stillAddTime.AutoSize = true;
			this.cbx_stillAddTime.Checked = true;
			this.cbx_stillAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_stillAddTime.Location = new System.Drawing.Point(382, 105);
			this.cbx_stillAddTime.Name = "cbx_stillAddTime";
			this.cbx_stillAddTime.Size = new System.Drawing.Size(112, 17);
			this.cbx_stillAddTime.TabIndex = 7;
			this.cbx_stillAddTime.Text = "ADD DATE/TIME";
			this.cbx_stillAddTime.UseVisualStyleBackColor = true;
			this.cbx_stillAddTime.CheckedChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// cbx_clipAddTime
			// 
			this.cbx_clipAddTime.AutoSize = true;
			this.cbx_clipAddTime.Checked = true;
			this.cbx_clipAddTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_clipAddTime.Location = new System.Drawing.Point(382, 79);
			this.cbx_clipAddTime.Name = "cbx_clipAddTime";
			this.cbx_clipAddTime.Size = new System.Drawing.Size(112, 17);
			this.cbx_clipAddTime.TabIndex = 5;
			this.cbx_clipAddTime.Text = "ADD DATE/TIME";
			this.cbx_clipAddTime.UseVisualStyleBackColor = true;
			this.cbx_clipAddTime.CheckedChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(93, 13);
			this.label1.TabIndex = 89;
			this.label1.Text = "PROJECT NAME:";
			// 
			// sle_stillTemplate
			// 
			this.sle_stillTemplate.Location = new System.Drawing.Point(124, 102);
			this.sle_stillTemplate.Name = "sle_stillTemplate";
			this.sle_stillTemplate.Size = new System.Drawing.Size(252, 20);
			this.sle_stillTemplate.TabIndex = 6;
			this.sle_stillTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_clipTemplate
			// 
			this.sle_clipTemplate.Location = new System.Drawing.Point(124, 76);
			this.sle_clipTemplate.Name = "sle_clipTemplate";
			this.sle_clipTemplate.Size = new System.Drawing.Size(252, 20);
			this.sle_clipTemplate.TabIndex = 4;
			this.sle_clipTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_recordTemplate
			// 
			this.sle_recordTemplate.Location = new System.Drawing.Point(124, 50);
			this.sle_recordTemplate.Name = "sle_recordTemplate";
			this.sle_recordTemplate.Size = new System.Drawing.Size(252, 20);
			this.sle_recordTemplate.TabIndex = 2;
			this.sle_recordTemplate.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(35, 105);
			this.label3.Name = "label3";
			this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 90;
			this.label3.Text = "STILL PREFIX:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(41, 79);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(74, 13);
			this.label2.TabIndex = 90;
			this.label2.Text = "CLIP PREFIX:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(18, 53);
			this.label9.Name = "label9";
			this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label9.Size = new System.Drawing.Size(97, 13);
			this.label9.TabIndex = 90;
			this.label9.Text = "RECORD PREFIX:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sle_selectedProjectName
			// 
			this.sle_selectedProjectName.BackColor = System.Drawing.SystemColors.Window;
			this.sle_selectedProjectName.Enabled = false;
			this.sle_selectedProjectName.Location = new System.Drawing.Point(124, 24);
			this.sle_selectedProjectName.Name = "sle_selectedProjectName";
			this.sle_selectedProjectName.ReadOnly = true;
			this.sle_selectedProjectName.Size = new System.Drawing.Size(349, 20);
			this.sle_selectedProjectName.TabIndex = 0;
			this.sle_selectedProjectName.TextChanged += new System.EventHandler(this.sle_selectedProjectName_TextChanged);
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
			this.groupBox3.Location = new System.Drawing.Point(12, 299);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(500, 141);
			this.groupBox3.TabIndex = 96;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "DIVE DEFAULTS FOR PROJECT";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(33, 28);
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
			this.label5.Location = new System.Drawing.Point(64, 54);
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
			this.label6.Location = new System.Drawing.Point(67, 80);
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
			this.label7.Location = new System.Drawing.Point(30, 106);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label7.Size = new System.Drawing.Size(85, 13);
			this.label7.TabIndex = 87;
			this.label7.Text = "CONTRACTOR:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sle_contractor
			// 
			this.sle_contractor.Location = new System.Drawing.Point(124, 103);
			this.sle_contractor.Name = "sle_contractor";
			this.sle_contractor.Size = new System.Drawing.Size(349, 20);
			this.sle_contractor.TabIndex = 11;
			this.sle_contractor.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_client
			// 
			this.sle_client.Location = new System.Drawing.Point(124, 77);
			this.sle_client.Name = "sle_client";
			this.sle_client.Size = new System.Drawing.Size(349, 20);
			this.sle_client.TabIndex = 10;
			this.sle_client.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_vessel
			// 
			this.sle_vessel.Location = new System.Drawing.Point(124, 51);
			this.sle_vessel.Name = "sle_vessel";
			this.sle_vessel.Size = new System.Drawing.Size(349, 20);
			this.sle_vessel.TabIndex = 9;
			this.sle_vessel.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// sle_system
			// 
			this.sle_system.Location = new System.Drawing.Point(124, 25);
			this.sle_system.Name = "sle_system";
			this.sle_system.Size = new System.Drawing.Size(349, 20);
			this.sle_system.TabIndex = 8;
			this.sle_system.TextChanged += new System.EventHandler(this.generic_FormDirty);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// cb_reset
			// 
			this.cb_reset.Enabled = false;
			this.cb_reset.Location = new System.Drawing.Point(273, 457);
			this.cb_reset.Name = "cb_reset";
			this.cb_reset.Size = new System.Drawing.Size(95, 24);
			this.cb_reset.TabIndex = 97;
			this.cb_reset.Text = "Reset";
			this.cb_reset.UseVisualStyleBackColor = true;
			this.cb_reset.Click += new System.EventHandler(this.cb_reset_Click);
			// 
			// cb_apply
			// 
			this.cb_apply.Enabled = false;
			this.cb_apply.Location = new System.Drawing.Point(172, 457);
			this.cb_apply.Name = "cb_apply";
			this.cb_apply.Size = new System.Drawing.Size(95, 24);
			this.cb_apply.TabIndex = 12;
			this.cb_apply.Text = "Apply";
			this.cb_apply.UseVisualStyleBackColor = true;
			this.cb_apply.Click += new System.EventHandler(this.cb_select_Click);
			// 
			// ProjectOpenExisting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(529, 496);
			this.Controls.Add(this.cb_reset);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cb_cancel);
			this.Controls.Add(this.cb_apply);
			this.Controls.Add(this.cb_select);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ProjectOpenExisting";
			this.Text = "OPEN/EDIT EXISTING PROJECT";
			this.Load += new System.EventHandler(this.ProjectOpenExisting_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProjectOpenExisting_UnLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
