/*
 * A modal options dialog that loads values from a dvrOptions instance into its controls, lets the
 * user edit them, and writes them back on Apply. The constructor fills the controls and sets which
 * ones are enabled. The change handlers then mark the dialog dirty, and several of them also write
 * their value straight into the options object. Apply copies the remaining control values only
 * when the dirty flag is set, may ask the user to confirm a remote store path change, and then
 * calls saveREG and closes. Cancel only closes, so values that handlers have already written stay
 * on the options object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Net.Sockets;
using System.Net.Mail;
using System.Text;
using System.IO;

using Microsoft.Win32;

namespace SolveTix
{
	/// <summary>
	/// Configure Settings general kit level controls
	/// </summary>
	public class ConfigureSettings : System.Windows.Forms.Form
	{
		#region CONTROLS
			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.GroupBox groupBox1;
			private System.Windows.Forms.Label label2;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.Label st_module;
			private System.Windows.Forms.Button cb_cancel;
			private System.Windows.Forms.Button cb_apply;
			private System.Windows.Forms.TextBox sle_moduleDate;
			private System.Windows.Forms.TextBox sle_moduleVersion;
			private System.Windows.Forms.TextBox sle_moduleName;
			private System.Windows.Forms.GroupBox groupBox2;
			private System.Windows.Forms.TextBox sle_storePath;
			private System.Windows.Forms.Button pb_loadTemplate;
			private System.Windows.Forms.GroupBox groupBox3;
			private System.Windows.Forms.CheckBox cbx_openLastDive;
			private System.Windows.Forms.CheckBox cbx_openLastProject;
			private System.Windows.Forms.GroupBox groupBox4;
			private System.Windows.Forms.CheckBox cbx_enforceWorkflow;
			private System.Windows.Forms.CheckBox cbx_projectButtons;
			private System.Windows.Forms.CheckBox cbx_projectEncoder;
			private System.Windows.Forms.CheckBox cbx_projectAnomaly;
			private System.Windows.Forms.Label st_storePathRemote;
			private System.Windows.Forms.Label label5;
			private System.Windows.Forms.TextBox sle_storePathRemote;
			private System.Windows.Forms.Label st_storePathRemote2;
			private System.Windows.Forms.GroupBox groupBox5;
			private System.Windows.Forms.TextBox sle_gpio3_ip;
			private System.Windows.Forms.TextBox sle_gpio2_ip;
			private System.Windows.Forms.CheckBox cbx_gpio1_enable;
			private System.Windows.Forms.TextBox sle_gpio1_ip;
			private System.Windows.Forms.TextBox sle_gpio3_port;
			private System.Windows.Forms.TextBox sle_gpio2_port;
			private System.Windows.Forms.CheckBox cbx_gpio3_enable;
			private System.Windows.Forms.CheckBox cbx_gpio2_enable;
			private System.Windows.Forms.TextBox sle_gpio1_port;
			private System.Windows.Forms.Label label12;
			private System.Windows.Forms.Label label10;
			private System.Windows.Forms.Label label11;
			private System.Windows.Forms.Label label13;
			private System.Windows.Forms.Label label9;
			private System.Windows.Forms.Label label8;
			private System.Windows.Forms.CheckBox cbx_showTooltips;
			private System.Windows.Forms.CheckBox cbx_noPreview;
			private System.Windows.Forms.TextBox sle_logTimeFormat;
			private System.Windows.Forms.Label label14;
			private System.Windows.Forms.CheckBox cbx_logManualAutoEdit;
			private System.Windows.Forms.Button cb_resetTimeFormat;
			private System.Windows.Forms.CheckBox cbx_diskInNoPreview;
			private System.Windows.Forms.CheckBox cbx_reportShowEditor;
			private System.Windows.Forms.CheckBox cbx_logCellEditing;
			private System.Windows.Forms.CheckBox cbx_buttonInLineEdit;
		#endregion

		#region UTILITY INSTANCE VARIABLES
			/// <summary>
			/// Options instance passed to the constructor. Some CheckedChanged handlers write into
			/// it at once; cb_apply_Click writes the rest.
			/// </summary>
			private dvrOptions ix_options;
			/// <summary>
			/// Set by every edit handler and by the folder picker, and never cleared.
			/// cb_apply_Click copies and saves only while it is true.
			/// </summary>
			private bool ib_dirty;
		#endregion

		#region CONSTRUCTORS

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="a_options">Application options shown and updated by this dialog</param>
			public ConfigureSettings(ref dvrOptions a_options)
			{
				// This must run first because it creates the controls and attaches their event
				// handlers. As a result, the assignments below raise TextChanged or CheckedChanged
				// whenever a value differs from the designer default, which sets ib_dirty and
				// writes the same value back into ix_options.
				InitializeComponent();

				ix_options = a_options;
				
				this.sle_storePath.Text = a_options.gs_file_base;
				this.sle_storePathRemote.Text = a_options.gs_file_baseRemote;
				this.sle_moduleName.Text = a_options.gs_module_name;
				this.sle_moduleVersion.Text = a_options.gs_module_version;
				this.sle_moduleDate.Text = a_options.gs_module_date;

				this.cbx_enforceWorkflow.Checked = ix_options.enforceWorkflow;
				this.cbx_logManualAutoEdit.Checked = ix_options.autoeditManual;
				this.sle_logTimeFormat.Text = ix_options.logTimeFormat;

				// Open Last Dive depends on Open Last Project, so it is disabled when the project
				// option is off, but its stored value is still loaded into the box.
				this.cbx_openLastProject.Checked = ix_options.openLastProject;
				if (!this.cbx_openLastProject.Checked)
				{
					this.cbx_openLastDive.Enabled = false;
				}
				this.cbx_openLastDive.Checked = ix_options.openLastDive;
				this.cbx_showTooltips.Checked = ix_options.showTooltips;

				this.cbx_projectButtons.Checked = ix_options.gb_projectWideButtons;
				this.cbx_projectEncoder.Checked = ix_options.gb_projectWideEncoder;
				// This checkbox is inverted: it is checked when gb_projectWideAnomaly is false.
				// For example, false shows as checked, and cbx_projectAnomaly_CheckedChanged
				// inverts the value again when writing it back.
				this.cbx_projectAnomaly.Checked = (ix_options.gb_projectWideAnomaly == false);
				this.cbx_noPreview.Checked = ix_options.gb_previewUseLogo;
				this.cbx_diskInNoPreview.Checked = ix_options.showDiskInNoPreview;
				this.cbx_reportShowEditor.Checked = ix_options.advancedReports;
				this.cbx_buttonInLineEdit.Checked = ix_options.allowLogButtonEditInline;

				this.sle_gpio1_ip.Text = ix_options.gpio_ip_1;
				this.sle_gpio1_port.Text = ix_options.gpio_port_1;
				this.sle_gpio2_ip.Text = ix_options.gpio_ip_2;
				this.sle_gpio2_port.Text = ix_options.gpio_port_2;
				this.sle_gpio3_ip.Text = ix_options.gpio_ip_3;
				this.sle_gpio3_port.Text = ix_options.gpio_port_3;

				// Each device's stored enable flag sets its checkbox and turns its IP and port
				// boxes on or off together, matching what cbx_gpio_enable_CheckedChanged does
				// later.
				if (ix_options.gpio_en_1)
				{
					this.cbx_gpio1_enable.Checked = true;
					this.sle_gpio1_ip.Enabled = true;
					this.sle_gpio1_port.Enabled = true;
				}
				else
				{
					this.cbx_gpio1_enable.Checked = false;
					this.sle_gpio1_ip.Enabled = false;
					this.sle_gpio1_port.Enabled = false;
				}

				if (ix_options.gpio_en_2)
				{
					this.cbx_gpio2_enable.Checked = true;
					this.sle_gpio2_ip.Enabled = true;
					this.sle_gpio2_port.Enabled = true;
				}
				else
				{
					this.cbx_gpio2_enable.Checked = false;
					this.sle_gpio2_ip.Enabled = false;
					this.sle_gpio2_port.Enabled = false;
				}

				if (ix_options.gpio_en_3)
				{
					this.cbx_gpio3_enable.Checked = true;
					this.sle_gpio3_ip.Enabled = true;
					this.sle_gpio3_port.Enabled = true;
				}
				else
				{
					this.cbx_gpio3_enable.Checked = false;
					this.sle_gpio3_ip.Enabled = false;
					this.sle_gpio3_port.Enabled = false;
				}

				// Reassigns the same IP and port texts already set above, this time converting the
				// port values with ToString.
				this.sle_gpio1_ip.Text = ix_options.gpio_ip_1;
				this.sle_gpio1_port.Text = ix_options.gpio_port_1.ToString();
				this.sle_gpio2_ip.Text = ix_options.gpio_ip_2;
				this.sle_gpio2_port.Text = ix_options.gpio_port_2.ToString();
				this.sle_gpio3_ip.Text = ix_options.gpio_ip_3;
				this.sle_gpio3_port.Text = ix_options.gpio_port_3.ToString();
				this.cbx_logCellEditing.Checked = ix_options.autoeditLogCell;

				// For the DDLR and MONOPS encoder idents, this turns off every device control, the
				// remote store path and its labels, and the report editor option. It runs after
				// the device blocks, so it overrides the Enabled states set there, and the
				// disabled checkboxes cannot be toggled to re-enable their boxes.
				if (ix_options.gs_encoderIdent == "DDLR" || ix_options.gs_encoderIdent == "MONOPS")
				{
					this.cbx_gpio1_enable.Enabled = false;
					this.sle_gpio1_ip.Enabled = false;
					this.sle_gpio1_port.Enabled = false;

					this.cbx_gpio2_enable.Enabled = false;
					this.sle_gpio2_ip.Enabled = false;
					this.sle_gpio2_port.Enabled = false;

					this.cbx_gpio3_enable.Enabled = false;
					this.sle_gpio3_ip.Enabled = false;
					this.sle_gpio3_port.Enabled = false;

					this.label8.Enabled = false;
					this.label9.Enabled = false;
					this.label10.Enabled = false;
					this.label11.Enabled = false;
					this.label12.Enabled = false;
					this.label13.Enabled = false;

					this.sle_storePathRemote.Enabled = false;
					this.st_storePathRemote.Enabled = false;
					this.st_storePathRemote2.Enabled = false;

					this.cbx_reportShowEditor.Enabled = false;
				}
			}

		#endregion

		#region CLEANUP

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only disposes the designer's component container when called from Dispose(), not
			// from a finalizer, then lets the base form release its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region EVENTS

			private void pb_loadTemplate_Click(object sender, System.EventArgs e)
			{
				// A SaveFileDialog is used as a folder picker. Existence checks and the overwrite
				// prompt are off, so the user can type any file name, and only the directory part
				// of the chosen name is kept.
				SaveFileDialog lfl_select = new SaveFileDialog();
				lfl_select.FileName              = "project.dbf";
				lfl_select.InitialDirectory      = PelnoVo.zenmerexTools.dirname(sle_storePath.Text + "/.");
				lfl_select.Title                 = "Select Store Path";
				lfl_select.CheckPathExists       = false;
				lfl_select.CheckFileExists       = false;
				lfl_select.DefaultExt            = "dbf";
				lfl_select.AddExtension          = true;
				lfl_select.Filter                = "Project Files (*.dbf)|*.dbf|All files (*.*)|*.*";
				lfl_select.OverwritePrompt = false;
				if(lfl_select.ShowDialog() == DialogResult.OK)
				{
					sle_storePath.Text               = PelnoVo.zenmerexTools.dirname(lfl_select.FileName);
				}
				// Runs whether or not the user confirmed the picker, so the dialog counts as
				// edited even after a cancelled pick.
				this.ib_dirty = true;
			}

			private void cb_apply_Click(object sender, System.EventArgs e)
			{
				DialogResult result;

				// With no edits recorded, the dialog closes without copying anything or calling
				// saveREG.
				if (ib_dirty)
				{
					// These fields are not written by their own handlers, or not only by them, so
					// Apply copies them from the controls here. The device IP and port texts are
					// copied as typed, with no check of their format.
					ix_options.showDiskInNoPreview = cbx_diskInNoPreview.Checked;
					ix_options.autoeditLogCell = cbx_logCellEditing.Checked;  
					ix_options.advancedReports = cbx_reportShowEditor.Checked;

					ix_options.logTimeFormat = sle_logTimeFormat.Text;
					ix_options.autoeditManual = this.cbx_logManualAutoEdit.Checked;
					ix_options.gpio_en_1 = this.cbx_gpio1_enable.Checked;
					ix_options.gpio_ip_1 = this.sle_gpio1_ip.Text;
					ix_options.gpio_port_1 = this.sle_gpio1_port.Text;				
					ix_options.gpio_en_2 = this.cbx_gpio2_enable.Checked;
					ix_options.gpio_ip_2 = this.sle_gpio2_ip.Text;
					ix_options.gpio_port_2 = this.sle_gpio2_port.Text;
					ix_options.gpio_en_3 = this.cbx_gpio3_enable.Checked;
					ix_options.gpio_ip_3 = this.sle_gpio3_ip.Text;
					ix_options.gpio_port_3 = this.sle_gpio3_port.Text;
					ix_options.allowLogButtonEditInline = this.cbx_buttonInLineEdit.Checked;

					// Asks for confirmation only when the remote path is non-empty and differs
					// from the stored one. If the user declines, the method returns with the
					// dialog still open and without saving the store paths or calling saveREG, but
					// the fields assigned above have already been changed on ix_options.
					if (this.sle_storePathRemote.Text != "" && this.sle_storePathRemote.Text != ix_options.gs_file_baseRemote)
					{
						result = MessageBox.Show("You are over-riding the local application path for the remote encoder.\nAre you sure you wish to do this ?", "OverRide Local Store Path on Remote Encoder", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (result != DialogResult.OK)
						{
							return;
						}
					}
					ix_options.gs_file_base = this.sle_storePath.Text;
					ix_options.gs_file_baseRemote = this.sle_storePathRemote.Text;
					// Persists the whole options object, including values that handlers wrote
					// earlier without going through Apply.
					ix_options.saveREG();
				}

				Close();

			}

			private void cb_cancel_Click(object sender, System.EventArgs e)
			{
				Close();	
			}

			private void cbx_openLastProject_CheckedChanged(object sender, System.EventArgs e)
			{
				// When the project option is unchecked, this clears and disables Open Last Dive.
				// Clearing it also raises cbx_openLastDive_CheckedChanged, which writes
				// openLastDive, and the next lines write the same false value again.
				this.ix_options.openLastProject = this.cbx_openLastProject.Checked;
				if (!cbx_openLastProject.Checked)
				{
					this.cbx_openLastDive.Checked = false;
					this.cbx_openLastDive.Enabled = false;
					this.ix_options.openLastDive = this.cbx_openLastDive.Checked;
				}
				else
				{
					this.cbx_openLastDive.Enabled = true;
				}
				this.ib_dirty = true;
			}

			private void cbx_openLastDive_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ix_options.openLastDive = this.cbx_openLastDive.Checked;
				this.ib_dirty = true;
			}

			private void cbx_enforceWorkflow_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ix_options.enforceWorkflow = this.cbx_enforceWorkflow.Checked;
				this.ib_dirty = true;
			}

			private void sle_storePath_TextChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty = true;
			}

			private void sle_storePathRemote_TextChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty = true;
			}

			private void cbx_projectButtons_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ix_options.gb_projectWideButtons = this.cbx_projectButtons.Checked;
				this.ib_dirty = true;
			}

			private void cbx_projectEncoder_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ix_options.gb_projectWideEncoder = this.cbx_projectEncoder.Checked;
				this.ib_dirty = true;
			}

			private void cbx_projectAnomaly_CheckedChanged(object sender, System.EventArgs e)
			{
				// Stores the inverse of the checkbox, mirroring the constructor: a checked box
				// means gb_projectWideAnomaly is false.
				this.ix_options.gb_projectWideAnomaly = (this.cbx_projectAnomaly.Checked == false);
				this.ib_dirty = true;
			}

			/// <summary>
			/// All three device checkboxes share this handler. It ignores the sender and recomputes
			/// the enabled state of every device's IP and port boxes from the current checkboxes.
			/// </summary>
			private void cbx_gpio_enable_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty= true;
				if (this.cbx_gpio1_enable.Checked == true)
				{
					this.sle_gpio1_ip.Enabled = true;
					this.sle_gpio1_port.Enabled = true;
				}
				else
				{
					this.sle_gpio1_ip.Enabled = false;
					this.sle_gpio1_port.Enabled = false;
				}

				if (this.cbx_gpio2_enable.Checked == true)
				{
					this.sle_gpio2_ip.Enabled = true;
					this.sle_gpio2_port.Enabled = true;
				}
				else
				{
					this.sle_gpio2_ip.Enabled = false;
					this.sle_gpio2_port.Enabled = false;
				}

				if (this.cbx_gpio3_enable.Checked == true)
				{
					this.sle_gpio3_ip.Enabled = true;
					this.sle_gpio3_port.Enabled = true;
				}
				else
				{
					this.sle_gpio3_ip.Enabled = false;
					this.sle_gpio3_port.Enabled = false;
				}
			}

			private void sle_gpio_ip_TextChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty= true;
			}

			private void sle_gpio_port_TextChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty= true;
			}

			private void btn_gpio1_test_Click(object sender, System.EventArgs e)
			{
				PelnoVo.PelnoVoGPIO.getGPIO("203.0.113.46", 2000, "a");
			}

			private void cbx_showTooltips_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ix_options.showTooltips = this.cbx_showTooltips.Checked;
				this.ib_dirty = true;
			}

			private void cbx_noPreview_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ix_options.gb_previewUseLogo = this.cbx_noPreview.Checked;
				this.ib_dirty = true;
			}

			private void cb_resetTimeFormat_Click(object sender, System.EventArgs e)
			{
				// Restores the default .NET custom format: two-digit day, month, four-digit year,
				// 24-hour time, and milliseconds after a colon. Setting Text also raises
				// sle_logTimeFormat_TextChanged, which marks the dialog dirty as well.
				sle_logTimeFormat.Text = "dd/MM/yyyy HH:mm:ss:fff";
				this.ib_dirty = true;
			}

			private void sle_logTimeFormat_TextChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty = true;
			}

			/// <summary>
			/// This handler only marks the dialog dirty. The value itself reaches
			/// ix_options.autoeditManual only through cb_apply_Click.
			/// </summary>
			private void cbx_logManualAutoEdit_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty = true;
			}

			private void cbx_diskInNoPreview_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ix_options.showDiskInNoPreview = this.cbx_diskInNoPreview.Checked;
				this.ib_dirty = true;
			}

			/// <summary>
			/// advancedReports is written only by cb_apply_Click, so cancelling leaves the stored
			/// value unchanged.
			/// </summary>
			private void cbx_reportShowEditor_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty = true;
			}

			/// <summary>
			/// autoeditLogCell is written only by cb_apply_Click.
			/// </summary>
			private void cbx_logCellEditing_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty = true;
			}

			/// <summary>
			/// allowLogButtonEditInline is written only by cb_apply_Click.
			/// </summary>
			private void cbx_buttonInLineEdit_CheckedChanged(object sender, System.EventArgs e)
			{
				this.ib_dirty = true;
			}

		#endregion

		#region CONSTRUCTION
			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSettings));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.sle_moduleDate = new System.Windows.Forms.TextBox();
			this.sle_moduleVersion = new System.Windows.Forms.TextBox();
			this.sle_moduleName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.st_module = new System.Windows.Forms.Label();
			this.cb_cancel = new System.Windows.Forms.Button();
			this.cb_apply = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.st_storePathRemote2 = new System.Windows.Forms.Label();
			this.st_storePathRemote = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pb_loadTemplate = new System.Windows.Forms.Button();
			this.sle_storePathRemote = new System.Windows.Forms.TextBox();
			this.sle_storePath = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cbx_buttonInLineEdit = new System.Windows.Forms.CheckBox();
			this.cbx_logCellEditing = new System.Windows.Forms.CheckBox();
			this.cbx_reportShowEditor = new System.Windows.Forms.CheckBox();
			this.cbx_diskInNoPreview = new System.Windows.Forms.CheckBox();
			this.cbx_noPreview = new System.Windows.Forms.CheckBox();
			this.cbx_showTooltips = new System.Windows.Forms.CheckBox();
			this.cbx_projectAnomaly = new System.Windows.Forms.CheckBox();
			this.cbx_projectEncoder = new System.Windows.Forms.CheckBox();
			this.cbx_projectButtons = new System.Windows.Forms.CheckBox();
			this.cbx_openLastDive = new System.Windows.Forms.CheckBox();
			this.cbx_openLastProject = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cb_resetTimeFormat = new System.Windows.Forms.Button();
			this.sle_logTimeFormat = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cbx_logManualAutoEdit = new System.Windows.Forms.CheckBox();
			this.cbx_enforceWorkflow = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.sle_gpio3_port = new System.Windows.Forms.TextBox();
			this.sle_gpio3_ip = new System.Windows.Forms.TextBox();
			this.sle_gpio2_port = new System.Windows.Forms.TextBox();
			this.sle_gpio2_ip = new System.Windows.Forms.TextBox();
			this.cbx_gpio3_enable = new System.Windows.Forms.CheckBox();
			this.cbx_gpio2_enable = new System.Windows.Forms.CheckBox();
			this.cbx_gpio1_enable = new System.Windows.Forms.CheckBox();
			this.sle_gpio1_port = new System.Windows.Forms.TextBox();
			this.sle_gpio1_ip = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.sle_moduleDate);
			this.groupBox1.Controls.Add(this.sle_moduleVersion);
			this.groupBox1.Controls.Add(this.sle_moduleName);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.st_module);
			this.groupBox1.Location = new System.Drawing.Point(20, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(564, 98);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "PRODUCT INFORMATION";
			// sle_moduleDate
			this.sle_moduleDate.BackColor = System.Drawing.SystemColors.Window;
			this.sle_moduleDate.Enabled = false;
			this.sle_moduleDate.Location = new System.Drawing.Point(148, 68);
			this.sle_moduleDate.Name = "sle_moduleDate";
			this.sle_moduleDate.Size = new System.Drawing.Size(339, 20);
			this.sle_moduleDate.TabIndex = 1;
			// sle_moduleVersion
			this.sle_moduleVersion.BackColor = System.Drawing.SystemColors.Window;
			this.sle_moduleVersion.Enabled = false;
			this.sle_moduleVersion.Location = new System.Drawing.Point(148, 42);
			this.sle_moduleVersion.Name = "sle_moduleVersion";
			this.sle_moduleVersion.Size = new System.Drawing.Size(339, 20);
			this.sle_moduleVersion.TabIndex = 1;
			// sle_moduleName
			this.sle_moduleName.Enabled = false;
			this.sle_moduleName.Location = new System.Drawing.Point(148, 16);
			this.sle_moduleName.Name = "sle_moduleName";
			this.sle_moduleName.Size = new System.Drawing.Size(339, 20);
			this.sle_moduleName.TabIndex = 1;
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(21, 71);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Module Date:";
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Module Version:";
			// st_module
			this.st_module.AutoSize = true;
			this.st_module.Location = new System.Drawing.Point(21, 19);
			this.st_module.Name = "st_module";
			this.st_module.Size = new System.Drawing.Size(76, 13);
			this.st_module.TabIndex = 0;
			this.st_module.Text = "Module Name:";
			// cb_cancel
			this.cb_cancel.Location = new System.Drawing.Point(349, 581);
			this.cb_cancel.Name = "cb_cancel";
			this.cb_cancel.Size = new System.Drawing.Size(95, 24);
			this.cb_cancel.TabIndex = 21;
			this.cb_cancel.Text = "Cancel";
			this.cb_cancel.UseVisualStyleBackColor = true;
			this.cb_cancel.Click += new System.EventHandler(this.cb_cancel_Click);
			// cb_apply
			this.cb_apply.Location = new System.Drawing.Point(137, 581);
			this.cb_apply.Name = "cb_apply";
			this.cb_apply.Size = new System.Drawing.Size(95, 24);
			this.cb_apply.TabIndex = 20;
			this.cb_apply.Text = "Apply";
			this.cb_apply.UseVisualStyleBackColor = true;
			this.cb_apply.Click += new System.EventHandler(this.cb_apply_Click);
			// groupBox2
			this.groupBox2.Controls.Add(this.st_storePathRemote2);
			this.groupBox2.Controls.Add(this.st_storePathRemote);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.pb_loadTemplate);
			this.groupBox2.Controls.Add(this.sle_storePathRemote);
			this.groupBox2.Controls.Add(this.sle_storePath);
			this.groupBox2.Location = new System.Drawing.Point(20, 258);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(564, 91);
			this.groupBox2.TabIndex = 22;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "STORE PATH (Base Folder Containing Projects)";
			// st_storePathRemote2
			this.st_storePathRemote2.AutoSize = true;
			this.st_storePathRemote2.ForeColor = System.Drawing.Color.Red;
			this.st_storePathRemote2.Location = new System.Drawing.Point(326, 61);
			this.st_storePathRemote2.Name = "st_storePathRemote2";
			this.st_storePathRemote2.Size = new System.Drawing.Size(222, 13);
			this.st_storePathRemote2.TabIndex = 25;
			this.st_storePathRemote2.Text = "CAUTION: REMOTE ENCODER OVERRIDE";
			// st_storePathRemote
			this.st_storePathRemote.AutoSize = true;
			this.st_storePathRemote.Location = new System.Drawing.Point(18, 61);
			this.st_storePathRemote.Name = "st_storePathRemote";
			this.st_storePathRemote.Size = new System.Drawing.Size(53, 13);
			this.st_storePathRemote.TabIndex = 24;
			this.st_storePathRemote.Text = "REMOTE";
			// label5
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(18, 29);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "LOCAL";
			// pb_loadTemplate
			this.pb_loadTemplate.AutoSize = true;
			this.pb_loadTemplate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pb_loadTemplate.Image = ((System.Drawing.Image)(resources.GetObject("pb_loadTemplate.Image")));
			this.pb_loadTemplate.Location = new System.Drawing.Point(509, 16);
			this.pb_loadTemplate.Name = "pb_loadTemplate";
			this.pb_loadTemplate.Size = new System.Drawing.Size(38, 38);
			this.pb_loadTemplate.TabIndex = 23;
			this.pb_loadTemplate.UseVisualStyleBackColor = true;
			this.pb_loadTemplate.Click += new System.EventHandler(this.pb_loadTemplate_Click);
			// sle_storePathRemote
			this.sle_storePathRemote.ForeColor = System.Drawing.Color.Red;
			this.sle_storePathRemote.Location = new System.Drawing.Point(81, 58);
			this.sle_storePathRemote.Name = "sle_storePathRemote";
			this.sle_storePathRemote.Size = new System.Drawing.Size(239, 20);
			this.sle_storePathRemote.TabIndex = 0;
			this.sle_storePathRemote.TextChanged += new System.EventHandler(this.sle_storePathRemote_TextChanged);
			// sle_storePath
			this.sle_storePath.Location = new System.Drawing.Point(81, 26);
			this.sle_storePath.Name = "sle_storePath";
			this.sle_storePath.Size = new System.Drawing.Size(406, 20);
			this.sle_storePath.TabIndex = 0;
			this.sle_storePath.TextChanged += new System.EventHandler(this.sle_storePath_TextChanged);
			// groupBox3
			this.groupBox3.Controls.Add(this.cbx_buttonInLineEdit);
			this.groupBox3.Controls.Add(this.cbx_logCellEditing);
			this.groupBox3.Controls.Add(this.cbx_reportShowEditor);
			this.groupBox3.Controls.Add(this.cbx_diskInNoPreview);
			this.groupBox3.Controls.Add(this.cbx_noPreview);
			this.groupBox3.Controls.Add(this.cbx_showTooltips);
			this.groupBox3.Controls.Add(this.cbx_projectAnomaly);
			this.groupBox3.Controls.Add(this.cbx_projectEncoder);
			this.groupBox3.Controls.Add(this.cbx_projectButtons);
			this.groupBox3.Controls.Add(this.cbx_openLastDive);
			this.groupBox3.Controls.Add(this.cbx_openLastProject);
			this.groupBox3.Location = new System.Drawing.Point(20, 109);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(564, 143);
			this.groupBox3.TabIndex = 23;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "START-UP OPTIONS";
			// cbx_buttonInLineEdit
			this.cbx_buttonInLineEdit.AutoSize = true;
			this.cbx_buttonInLineEdit.Location = new System.Drawing.Point(22, 117);
			this.cbx_buttonInLineEdit.Name = "cbx_buttonInLineEdit";
			this.cbx_buttonInLineEdit.Size = new System.Drawing.Size(154, 17);
			this.cbx_buttonInLineEdit.TabIndex = 7;
			this.cbx_buttonInLineEdit.Text = "Enable Event Button Menu";
			this.cbx_buttonInLineEdit.UseVisualStyleBackColor = true;
			this.cbx_buttonInLineEdit.CheckedChanged += new System.EventHandler(this.cbx_buttonInLineEdit_CheckedChanged);
			// cbx_logCellEditing
			this.cbx_logCellEditing.AutoSize = true;
			this.cbx_logCellEditing.Location = new System.Drawing.Point(119, 71);
			this.cbx_logCellEditing.Name = "cbx_logCellEditing";
			this.cbx_logCellEditing.Size = new System.Drawing.Size(182, 17);
			this.cbx_logCellEditing.TabIndex = 6;
			this.cbx_logCellEditing.Text = "Edit Log Event/Comments InLine";
			this.cbx_logCellEditing.UseVisualStyleBackColor = true;
			this.cbx_logCellEditing.CheckedChanged += new System.EventHandler(this.cbx_logCellEditing_CheckedChanged);
			// cbx_reportShowEditor
			this.cbx_reportShowEditor.AutoSize = true;
			this.cbx_reportShowEditor.Location = new System.Drawing.Point(317, 117);
			this.cbx_reportShowEditor.Name = "cbx_reportShowEditor";
			this.cbx_reportShowEditor.Size = new System.Drawing.Size(240, 17);
			this.cbx_reportShowEditor.TabIndex = 5;
			this.cbx_reportShowEditor.Text = "Enable Report Template Expression Designer";
			this.cbx_reportShowEditor.UseVisualStyleBackColor = true;
			this.cbx_reportShowEditor.CheckedChanged += new System.EventHandler(this.cbx_reportShowEditor_CheckedChanged);
			// cbx_diskInNoPreview
			this.cbx_diskInNoPreview.AutoSize = true;
			this.cbx_diskInNoPreview.Location = new System.Drawing.Point(317, 94);
			this.cbx_diskInNoPreview.Name = "cbx_diskInNoPreview";
			this.cbx_diskInNoPreview.Size = new System.Drawing.Size(200, 17);
			this.cbx_diskInNoPreview.TabIndex = 4;
			this.cbx_diskInNoPreview.Text = "Show DISK Status in Log Only Mode";
			this.cbx_diskInNoPreview.UseVisualStyleBackColor = true;
			this.cbx_diskInNoPreview.CheckedChanged += new System.EventHandler(this.cbx_diskInNoPreview_CheckedChanged);
			// cbx_noPreview
			this.cbx_noPreview.AutoSize = true;
			this.cbx_noPreview.Location = new System.Drawing.Point(22, 94);
			this.cbx_noPreview.Name = "cbx_noPreview";
			this.cbx_noPreview.Size = new System.Drawing.Size(260, 17);
			this.cbx_noPreview.TabIndex = 3;
			this.cbx_noPreview.Text = "Show Only Event Log (Disable Split Preview/Log)";
			this.cbx_noPreview.UseVisualStyleBackColor = true;
			this.cbx_noPreview.CheckedChanged += new System.EventHandler(this.cbx_noPreview_CheckedChanged);
			// cbx_showTooltips
			this.cbx_showTooltips.AutoSize = true;
			this.cbx_showTooltips.Location = new System.Drawing.Point(22, 71);
			this.cbx_showTooltips.Name = "cbx_showTooltips";
			this.cbx_showTooltips.Size = new System.Drawing.Size(93, 17);
			this.cbx_showTooltips.TabIndex = 3;
			this.cbx_showTooltips.Text = "Show Tooltips";
			this.cbx_showTooltips.UseVisualStyleBackColor = true;
			this.cbx_showTooltips.CheckedChanged += new System.EventHandler(this.cbx_showTooltips_CheckedChanged);
			// cbx_projectAnomaly
			this.cbx_projectAnomaly.AutoSize = true;
			this.cbx_projectAnomaly.Location = new System.Drawing.Point(317, 71);
			this.cbx_projectAnomaly.Name = "cbx_projectAnomaly";
			this.cbx_projectAnomaly.Size = new System.Drawing.Size(194, 17);
			this.cbx_projectAnomaly.TabIndex = 2;
			this.cbx_projectAnomaly.Text = "Use Dive Specific Anomaly Prefixes";
			this.cbx_projectAnomaly.UseVisualStyleBackColor = true;
			this.cbx_projectAnomaly.Visible = false;
			this.cbx_projectAnomaly.CheckedChanged += new System.EventHandler(this.cbx_projectAnomaly_CheckedChanged);
			// cbx_projectEncoder
			this.cbx_projectEncoder.AutoSize = true;
			this.cbx_projectEncoder.Location = new System.Drawing.Point(317, 48);
			this.cbx_projectEncoder.Name = "cbx_projectEncoder";
			this.cbx_projectEncoder.Size = new System.Drawing.Size(199, 17);
			this.cbx_projectEncoder.TabIndex = 1;
			this.cbx_projectEncoder.Text = "Single Project Encoder Configuration";
			this.cbx_projectEncoder.UseVisualStyleBackColor = true;
			this.cbx_projectEncoder.CheckedChanged += new System.EventHandler(this.cbx_projectEncoder_CheckedChanged);
			// cbx_projectButtons
			this.cbx_projectButtons.AutoSize = true;
			this.cbx_projectButtons.Location = new System.Drawing.Point(317, 25);
			this.cbx_projectButtons.Name = "cbx_projectButtons";
			this.cbx_projectButtons.Size = new System.Drawing.Size(221, 17);
			this.cbx_projectButtons.TabIndex = 1;
			this.cbx_projectButtons.Text = "Single Project Event Button Configuration";
			this.cbx_projectButtons.UseVisualStyleBackColor = true;
			this.cbx_projectButtons.CheckedChanged += new System.EventHandler(this.cbx_projectButtons_CheckedChanged);
			// cbx_openLastDive
			this.cbx_openLastDive.AutoSize = true;
			this.cbx_openLastDive.Location = new System.Drawing.Point(43, 48);
			this.cbx_openLastDive.Name = "cbx_openLastDive";
			this.cbx_openLastDive.Size = new System.Drawing.Size(100, 17);
			this.cbx_openLastDive.TabIndex = 0;
			this.cbx_openLastDive.Text = "Open Last Dive";
			this.cbx_openLastDive.UseVisualStyleBackColor = true;
			this.cbx_openLastDive.CheckedChanged += new System.EventHandler(this.cbx_openLastDive_CheckedChanged);
			// cbx_openLastProject
			this.cbx_openLastProject.AutoSize = true;
			this.cbx_openLastProject.Location = new System.Drawing.Point(22, 25);
			this.cbx_openLastProject.Name = "cbx_openLastProject";
			this.cbx_openLastProject.Size = new System.Drawing.Size(111, 17);
			this.cbx_openLastProject.TabIndex = 0;
			this.cbx_openLastProject.Text = "Open Last Project";
			this.cbx_openLastProject.UseVisualStyleBackColor = true;
			this.cbx_openLastProject.CheckedChanged += new System.EventHandler(this.cbx_openLastProject_CheckedChanged);
			// groupBox4
			this.groupBox4.Controls.Add(this.cb_resetTimeFormat);
			this.groupBox4.Controls.Add(this.sle_logTimeFormat);
			this.groupBox4.Controls.Add(this.label14);
			this.groupBox4.Controls.Add(this.cbx_logManualAutoEdit);
			this.groupBox4.Controls.Add(this.cbx_enforceWorkflow);
			this.groupBox4.Location = new System.Drawing.Point(20, 358);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(564, 110);
			this.groupBox4.TabIndex = 24;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "WORKFLOW LOCKS AND CHECKPOINTS";
			// cb_resetTimeFormat
			this.cb_resetTimeFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_resetTimeFormat.Location = new System.Drawing.Point(430, 25);
			this.cb_resetTimeFormat.Name = "cb_resetTimeFormat";
			this.cb_resetTimeFormat.Size = new System.Drawing.Size(118, 21);
			this.cb_resetTimeFormat.TabIndex = 5;
			this.cb_resetTimeFormat.Text = "RESET TO DEFAULT";
			this.cb_resetTimeFormat.UseVisualStyleBackColor = true;
			this.cb_resetTimeFormat.Click += new System.EventHandler(this.cb_resetTimeFormat_Click);
			// sle_logTimeFormat
			this.sle_logTimeFormat.Location = new System.Drawing.Point(149, 25);
			this.sle_logTimeFormat.Name = "sle_logTimeFormat";
			this.sle_logTimeFormat.Size = new System.Drawing.Size(275, 20);
			this.sle_logTimeFormat.TabIndex = 4;
			this.sle_logTimeFormat.TextChanged += new System.EventHandler(this.sle_logTimeFormat_TextChanged);
			// label14
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(27, 28);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(116, 13);
			this.label14.TabIndex = 3;
			this.label14.Text = "Log Entry Time Format:";
			// cbx_logManualAutoEdit
			this.cbx_logManualAutoEdit.AutoSize = true;
			this.cbx_logManualAutoEdit.Location = new System.Drawing.Point(30, 55);
			this.cbx_logManualAutoEdit.Name = "cbx_logManualAutoEdit";
			this.cbx_logManualAutoEdit.Size = new System.Drawing.Size(303, 17);
			this.cbx_logManualAutoEdit.TabIndex = 2;
			this.cbx_logManualAutoEdit.Text = "Always Edit MANUAL Log Event After Capturing MetaData";
			this.cbx_logManualAutoEdit.UseVisualStyleBackColor = true;
			this.cbx_logManualAutoEdit.CheckedChanged += new System.EventHandler(this.cbx_logManualAutoEdit_CheckedChanged);
			// cbx_enforceWorkflow
			this.cbx_enforceWorkflow.AutoSize = true;
			this.cbx_enforceWorkflow.Location = new System.Drawing.Point(30, 82);
			this.cbx_enforceWorkflow.Name = "cbx_enforceWorkflow";
			this.cbx_enforceWorkflow.Size = new System.Drawing.Size(355, 17);
			this.cbx_enforceWorkflow.TabIndex = 0;
			this.cbx_enforceWorkflow.Text = "Do Not Allow Partially Completed Workflow Events in Log (Do It Later)";
			this.cbx_enforceWorkflow.UseVisualStyleBackColor = true;
			this.cbx_enforceWorkflow.CheckedChanged += new System.EventHandler(this.cbx_enforceWorkflow_CheckedChanged);
			// groupBox5
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.sle_gpio3_port);
			this.groupBox5.Controls.Add(this.sle_gpio3_ip);
			this.groupBox5.Controls.Add(this.sle_gpio2_port);
			this.groupBox5.Controls.Add(this.sle_gpio2_ip);
			this.groupBox5.Controls.Add(this.cbx_gpio3_enable);
			this.groupBox5.Controls.Add(this.cbx_gpio2_enable);
			this.groupBox5.Controls.Add(this.cbx_gpio1_enable);
			this.groupBox5.Controls.Add(this.sle_gpio1_port);
			this.groupBox5.Controls.Add(this.sle_gpio1_ip);
			this.groupBox5.Location = new System.Drawing.Point(20, 474);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(564, 99);
			this.groupBox5.TabIndex = 25;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Remote Controlled Devices (mediaNET General Purpose Control Module Support)";
			// label12
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(399, 73);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(18, 13);
			this.label12.TabIndex = 2;
			this.label12.Text = "ID";
			this.label12.Visible = false;
			// label10
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(399, 47);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(17, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "IP";
			this.label10.Visible = false;
			// label11
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(27, 73);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(18, 13);
			this.label11.TabIndex = 2;
			this.label11.Text = "ID";
			// label13
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(206, 73);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(18, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "ID";
			// label9
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(206, 47);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(17, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "IP";
			// label8
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(27, 47);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(17, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "IP";
			// sle_gpio3_port
			this.sle_gpio3_port.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sle_gpio3_port.Location = new System.Drawing.Point(430, 70);
			this.sle_gpio3_port.Name = "sle_gpio3_port";
			this.sle_gpio3_port.Size = new System.Drawing.Size(34, 20);
			this.sle_gpio3_port.TabIndex = 1;
			this.sle_gpio3_port.Text = "c";
			this.sle_gpio3_port.Visible = false;
			this.sle_gpio3_port.TextChanged += new System.EventHandler(this.sle_gpio_port_TextChanged);
			// sle_gpio3_ip
			this.sle_gpio3_ip.ForeColor = System.Drawing.Color.Red;
			this.sle_gpio3_ip.Location = new System.Drawing.Point(430, 44);
			this.sle_gpio3_ip.Name = "sle_gpio3_ip";
			this.sle_gpio3_ip.Size = new System.Drawing.Size(96, 20);
			this.sle_gpio3_ip.TabIndex = 1;
			this.sle_gpio3_ip.Text = "255.255.255.255";
			this.sle_gpio3_ip.Visible = false;
			this.sle_gpio3_ip.TextChanged += new System.EventHandler(this.sle_gpio_ip_TextChanged);
			// sle_gpio2_port
			this.sle_gpio2_port.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sle_gpio2_port.Location = new System.Drawing.Point(236, 70);
			this.sle_gpio2_port.Name = "sle_gpio2_port";
			this.sle_gpio2_port.Size = new System.Drawing.Size(34, 20);
			this.sle_gpio2_port.TabIndex = 1;
			this.sle_gpio2_port.Text = "b";
			this.sle_gpio2_port.TextChanged += new System.EventHandler(this.sle_gpio_port_TextChanged);
			// sle_gpio2_ip
			this.sle_gpio2_ip.ForeColor = System.Drawing.Color.Red;
			this.sle_gpio2_ip.Location = new System.Drawing.Point(236, 44);
			this.sle_gpio2_ip.Name = "sle_gpio2_ip";
			this.sle_gpio2_ip.Size = new System.Drawing.Size(96, 20);
			this.sle_gpio2_ip.TabIndex = 1;
			this.sle_gpio2_ip.Text = "255.255.255.255";
			this.sle_gpio2_ip.TextChanged += new System.EventHandler(this.sle_gpio_ip_TextChanged);
			// cbx_gpio3_enable
			this.cbx_gpio3_enable.AutoSize = true;
			this.cbx_gpio3_enable.Location = new System.Drawing.Point(402, 21);
			this.cbx_gpio3_enable.Name = "cbx_gpio3_enable";
			this.cbx_gpio3_enable.Size = new System.Drawing.Size(105, 17);
			this.cbx_gpio3_enable.TabIndex = 0;
			this.cbx_gpio3_enable.Text = "Enable Device 3";
			this.cbx_gpio3_enable.UseVisualStyleBackColor = true;
			this.cbx_gpio3_enable.Visible = false;
			this.cbx_gpio3_enable.CheckedChanged += new System.EventHandler(this.cbx_gpio_enable_CheckedChanged);
			// cbx_gpio2_enable
			this.cbx_gpio2_enable.AutoSize = true;
			this.cbx_gpio2_enable.Location = new System.Drawing.Point(209, 21);
			this.cbx_gpio2_enable.Name = "cbx_gpio2_enable";
			this.cbx_gpio2_enable.Size = new System.Drawing.Size(135, 17);
			this.cbx_gpio2_enable.TabIndex = 0;
			this.cbx_gpio2_enable.Text = "Enable 73fifty Trigger 2";
			this.cbx_gpio2_enable.UseVisualStyleBackColor = true;
			this.cbx_gpio2_enable.CheckedChanged += new System.EventHandler(this.cbx_gpio_enable_CheckedChanged);
			// cbx_gpio1_enable
			this.cbx_gpio1_enable.AutoSize = true;
			this.cbx_gpio1_enable.Location = new System.Drawing.Point(30, 21);
			this.cbx_gpio1_enable.Name = "cbx_gpio1_enable";
			this.cbx_gpio1_enable.Size = new System.Drawing.Size(135, 17);
			this.cbx_gpio1_enable.TabIndex = 0;
			this.cbx_gpio1_enable.Text = "Enable 73fifty Trigger 1";
			this.cbx_gpio1_enable.UseVisualStyleBackColor = true;
			this.cbx_gpio1_enable.CheckedChanged += new System.EventHandler(this.cbx_gpio_enable_CheckedChanged);
			// sle_gpio1_port
			this.sle_gpio1_port.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sle_gpio1_port.Location = new System.Drawing.Point(58, 70);
			this.sle_gpio1_port.Name = "sle_gpio1_port";
			this.sle_gpio1_port.Size = new System.Drawing.Size(34, 20);
			this.sle_gpio1_port.TabIndex = 1;
			this.sle_gpio1_port.Text = "a";
			this.sle_gpio1_port.TextChanged += new System.EventHandler(this.sle_gpio_port_TextChanged);
			// sle_gpio1_ip
			this.sle_gpio1_ip.ForeColor = System.Drawing.Color.Red;
			this.sle_gpio1_ip.Location = new System.Drawing.Point(58, 44);
			this.sle_gpio1_ip.Name = "sle_gpio1_ip";
			this.sle_gpio1_ip.Size = new System.Drawing.Size(96, 20);
			this.sle_gpio1_ip.TabIndex = 1;
			this.sle_gpio1_ip.Text = "255.255.255.255";
			this.sle_gpio1_ip.TextChanged += new System.EventHandler(this.sle_gpio_ip_TextChanged);
			// ConfigureSettings
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 617);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.cb_cancel);
			this.Controls.Add(this.cb_apply);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ConfigureSettings";
			this.Text = "APPLICATION OPTIONS";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
