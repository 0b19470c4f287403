/*
 * Dialog that lists a project's templates and deletes the selected template's folder from disk
 * after the user confirms. The constructor stores the options and template list, and Load fills
 * one list row per template, shading the current template's row. The selection handler turns the
 * delete button on only for a row that is not the current template and has not yet been handled. A
 * delete removes the folder, then reloads the list from disk and refills the rows. Close sets the
 * public results that the caller reads and ends the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SolveTix
{
    public class TemplateDelete : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lv_reports;
        private System.Windows.Forms.ColumnHeader reportName;
        private System.Windows.Forms.Button cb_delete;
        private System.Windows.Forms.Button cb_close;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label st_report;

        /// <summary>
        /// ix_templates is replaced by a fresh list read from disk after each successful delete, so
        /// the caller's own list object does not change.
        /// </summary>
        private dvrOptions ix_app_options;
        private tbl_project ix_project;
        private tbl_templateList ix_templates;
        private tbl_template ix_currentTemplate;
        private string is_currentTemplateName;
        /// <summary>
        /// ii_rval and is_rval are public results that the caller reads after the dialog closes;
        /// only cb_close_Click sets them.
        /// </summary>
        public int ii_rval;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public string is_rval = "";
        /// <summary>
        /// A null current template leaves the protected name empty. Delete starts disabled until a
        /// selection passes the checks in lv_reports_SelectedIndexChanged.
        /// </summary>
        public TemplateDelete(ref dvrOptions a_options, ref tbl_project a_project, ref tbl_templateList a_templateList, ref tbl_template a_currentTemplate)
        {
            this.ix_app_options = a_options;
            this.ix_project = a_project;
            this.ix_templates = a_templateList;
            if (a_currentTemplate != null)
            {
                ix_currentTemplate = a_currentTemplate;
                this.is_currentTemplateName = this.ix_currentTemplate.getName();
            }
            else
            {
                this.is_currentTemplateName = "";
            }

            InitializeComponent();
            this.st_report.Text = this.is_currentTemplateName;
            this.cb_delete.Enabled = false;
        }

        /// <summary>
        /// Adds one row per template in list order, so row index li_loop matches the template index
        /// and Items[li_loop] is the row just added. The method is also called again after a
        /// delete, once the rows have been cleared.
        /// </summary>
        private void TemplateDelete_Load(object sender, EventArgs e)
        {
            int li_loop;
            int li_maxTemplates = this.ix_templates.getSize();
            for (li_loop = 0; li_loop < li_maxTemplates; li_loop++ )
            {
                this.lv_reports.Items.Add(this.ix_templates.getName(li_loop));
                if (this.is_currentTemplateName == this.ix_templates.getName(li_loop))
                {
                    this.lv_reports.Items[li_loop].BackColor = Color.LightSlateGray;
                }
            }
        }

        private void cb_delete_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so SelectedItems holds at most one row and only item 0 is read.
            if (this.lv_reports.SelectedItems.Count > 0)
            {
                // The same guard as in the selection handler, kept here so the current template is
                // refused even if the button was enabled.
                if (this.lv_reports.SelectedItems[0].Text == this.is_currentTemplateName)
                {
                    MessageBox.Show("Unable to delete current Template"); return;
                }
                string ls_fname = this.lv_reports.SelectedItems[0].Text;
                // The default button is Button3 (Cancel), so pressing Enter does not delete. Any
                // reply other than Yes, including No, falls through to "Aborted".
                DialogResult ldr_reply = MessageBox.Show("You have selected '" + ls_fname + " for deletion'.\n\n *** THIS ACTION CANNOT BE REVERSED ***\n\nDo you wish to continue ?",
                    "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button3);
                if (ldr_reply == DialogResult.Yes)
                {

                    // Delete the directory
                    string ls_currentProj = Path.Combine(this.ix_app_options.gs_file_base, this.ix_app_options.gs_project_current);
                    string ls_tempPath = Path.Combine(ls_currentProj, "templates");
                    string ls_fileName = Path.Combine(ls_tempPath, ls_fname);
                    if (Directory.Exists(ls_fileName))
                    {
                        // The recursive delete's exceptions are swallowed; success is judged only
                        // by whether the folder still exists afterwards. A folder that was already
                        // missing therefore counts as deleted.
                        try
                        {
                            Directory.Delete(ls_fileName,true);
                        }
                        catch
                        {

                        }
                    }

                    if (Directory.Exists(ls_fileName) == false)
                    // Success - Remove the entry
                    {
                        // White text marks a row as handled, and the selection handler will not
                        // enable delete for it.
                        this.lv_reports.SelectedItems[0].BackColor = Color.Black;
                        this.lv_reports.SelectedItems[0].ForeColor = Color.White;
                        this.lv_reports.SelectedItems[0].Selected = false;

                        // Reload and set up the list
                        this.ix_templates = new tbl_templateList();
                        // The list is rebuilt from the options' base path and current project, so
                        // rows reflect what is left on disk.
                        this.ix_templates.load(this.ix_app_options.gs_file_base, this.ix_app_options.gs_project_current);
                        this.lv_reports.Items.Clear();
                        this.TemplateDelete_Load(sender, e);
                        this.cb_delete.Enabled = false;


                        return;
                    }
                    // On failure the row turns red with white text, so the selection handler will
                    // not offer it for deletion again while the dialog is open.
                    MessageBox.Show("ERROR - Unable to delete " + ls_fname);
                    this.lv_reports.SelectedItems[0].BackColor = Color.Red;
                    this.lv_reports.SelectedItems[0].ForeColor = Color.White;
                    this.lv_reports.SelectedItems[0].Selected = false;
                    return;
                }
                // Abort
                MessageBox.Show("Aborted");
            }
        }

        private void cb_close_Click(object sender, EventArgs e)
        {
            // Closing through this button is the only path that sets ii_rval (to 13) and clears
            // is_rval before returning OK.
            ii_rval = 13;
            is_rval = "";
            this.DialogResult = DialogResult.OK;
            this.Close(); return;
        }

        /// <summary>
        /// Deselecting a row here raises this event again with no selection, which leaves the
        /// button as set. The current template and rows with white text are deselected and keep
        /// delete disabled; any other row enables it.
        /// </summary>
        private void lv_reports_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lv_reports.SelectedItems.Count > 0)
            {
                if (this.lv_reports.SelectedItems[0].Text == this.is_currentTemplateName)
                {
                    this.lv_reports.SelectedItems[0].Selected = false;
                    this.cb_delete.Enabled = false; return;
                }
                if (this.lv_reports.SelectedItems[0].ForeColor == Color.White)
                {
                    {
                        this.lv_reports.SelectedItems[0].Selected = false;
                        this.cb_delete.Enabled = false;
                        return;


                    }
                }
                this.cb_delete.Enabled = true;
            }
        }

        /// <summary>
        /// Designer layout that wires Load to TemplateDelete_Load and the list's selection and
        /// button clicks to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateDelete));
            this.lv_reports = new System.Windows.Forms.ListView();
            this.reportName = new System.Windows.Forms.ColumnHeader();
            this.cb_delete = new System.Windows.Forms.Button();
            this.cb_close = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.st_report = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lv_reports
            // 
            this.lv_reports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.reportName});
            this.lv_reports.FullRowSelect = true;
            this.lv_reports.GridLines = true;
            this.lv_reports.Location = new System.Drawing.Point(12, 69);
            this.lv_reports.MultiSelect = false;
            this.lv_reports.Name = "lv_reports";
            this.lv_reports.Size = new System.Drawing.Size(280, 220);
            this.lv_reports.TabIndex = 0;
            this.lv_reports.UseCompatibleStateImageBehavior = false;
            this.lv_reports.View = System.Windows.Forms.View.Details;
            this.lv_reports.SelectedIndexChanged += new System.EventHandler(this.lv_reports_SelectedIndexChanged);
            // 
            // reportName
            // 
            this.reportName.Text = "                           Report  Name";
            this.reportName.Width = 245;
            // 
            // cb_delete
            // 
            this.cb_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_delete.Location = new System.Drawing.Point(12, 295);
            this.cb_delete.Name = "cb_delete";
            this.cb_delete.Size = new System.Drawing.Size(123, 23);
            this.cb_delete.TabIndex = 1;
            this.cb_delete.Text = "DELETE SELECTED";
            this.cb_delete.UseVisualStyleBackColor = true;
            this.cb_delete.Click += new System.EventHandler(this.cb_delete_Click);
            // 
            // cb_close
            // 
            this.cb_close.Location = new System.Drawing.Point(217, 295);
            this.cb_close.Name = "cb_close";
            this.cb_close.Size = new System.Drawing.Size(75, 23);
            this.cb_close.TabIndex = 2;
            this.cb_close.Text = "CLOSE";
            this.cb_close.UseVisualStyleBackColor = true;
            this.cb_close.Click += new System.EventHandler(this.cb_close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "THE CURRENT SELECTED REPORT IS:-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "YOU CAN NOT DELETE REPORT !!";
            // 
            // st_report
            // 
            this.st_report.AutoSize = true;
            this.st_report.Location = new System.Drawing.Point(53, 28);
            this.st_report.MinimumSize = new System.Drawing.Size(200, 13);
            this.st_report.Name = "st_report";
            this.st_report.Size = new System.Drawing.Size(200, 13);
            this.st_report.TabIndex = 3;
            this.st_report.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TemplateDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 330);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.st_report);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_close);
            this.Controls.Add(this.cb_delete);
            this.Controls.Add(this.lv_reports);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TemplateDelete";
            this.Text = "REPORT : Delete Reports";
            this.Load += new System.EventHandler(this.TemplateDelete_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
