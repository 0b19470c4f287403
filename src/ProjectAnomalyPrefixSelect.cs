/*
 * Runs a modal dialog that lists a project's anomaly prefixes, lets the user create, remove and
 * edit one, and reports which prefix should become the project's current one. The constructor
 * fills the list view with a fixed no-prefix row followed by every name in the anomaly list, then
 * selects the row that matches the anomaly it was given. Selecting a row loads that anomaly's
 * record into the shared ix_current and copies its file prefix and last ID into the edit boxes.
 * Apply first offers to save pending edits, then stores the choice on the project and sets the
 * result that getRval and getRString read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SolveTix
{
    public class ProjectAnomalyPrefixSelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// the backup name for anomaly prefix
        /// </summary>
        private const string c_NOANOMALYPREFIX = "**ANOMALY WITHOUT PREFIX**";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_apply;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.ListView lvw_aprefix;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_remove;
        private System.Windows.Forms.TextBox sle_selected;
        private System.Windows.Forms.TextBox sle_new;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TextBox sle_lastId;
        private System.Windows.Forms.TextBox sle_prefix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        private dvrOptions ix_app_options;
        private tbl_project ix_project;
        private tbl_anomalyList ix_pList;
        /// <summary>
        /// Shared record that every row selection reloads; Apply saves edits into whichever anomaly
        /// it last loaded.
        /// </summary>
        private tbl_anomaly ix_current;

        /// <summary>
        /// Name of the prefix that was current when the dialog opened; empty stands for the
        /// no-prefix row.
        /// </summary>
        private String is_original = "";

        /// <summary>
        /// Set by any edit in the three text boxes and cleared after each load, so Apply prompts
        /// only for edits made since the last selection.
        /// </summary>
        private bool m_dirty = false;
        /// <summary>
        /// Result code: 0 after Cancel, 1 when a different prefix was chosen, 2 when the original
        /// stayed selected.
        /// </summary>
        public int ii_rval;
        public String is_rval;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The read-only sle_selected box, sle_prefix and sle_lastId all raise generic_formChanged,
        /// so filling them from code also marks the form dirty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectAnomalyPrefixSelect));
            this.btn_apply = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lvw_aprefix = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.sle_new = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_remove = new System.Windows.Forms.Button();
            this.sle_lastId = new System.Windows.Forms.TextBox();
            this.sle_prefix = new System.Windows.Forms.TextBox();
            this.sle_selected = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_apply
            // 
            this.btn_apply.Location = new System.Drawing.Point(27, 404);
            this.btn_apply.Name = "btn_apply";
            this.btn_apply.Size = new System.Drawing.Size(75, 23);
            this.btn_apply.TabIndex = 5;
            this.btn_apply.Text = "APPLY";
            this.btn_apply.UseVisualStyleBackColor = true;
            this.btn_apply.Click += new System.EventHandler(this.btn_apply_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(180, 404);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(75, 23);
            this.btn_reset.TabIndex = 6;
            this.btn_reset.Text = "RESET";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(332, 404);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 7;
            this.btn_cancel.Text = "CANCEL";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lvw_aprefix
            // 
            this.lvw_aprefix.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvw_aprefix.Location = new System.Drawing.Point(12, 12);
            this.lvw_aprefix.Name = "lvw_aprefix";
            this.lvw_aprefix.Size = new System.Drawing.Size(406, 156);
            this.lvw_aprefix.TabIndex = 1;
            this.lvw_aprefix.UseCompatibleStateImageBehavior = false;
            this.lvw_aprefix.View = System.Windows.Forms.View.Details;
            this.lvw_aprefix.SelectedIndexChanged += new System.EventHandler(this.lvw_aprefix_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ANOMALY PREFIXES IN PROJECT";
            this.columnHeader1.Width = 349;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_add);
            this.groupBox2.Controls.Add(this.sle_new);
            this.groupBox2.Location = new System.Drawing.Point(13, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(405, 66);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CREATE NEW PROJECT ANOMALY PREFIX";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(319, 31);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 0;
            this.btn_add.TabStop = false;
            this.btn_add.Text = "CREATE";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // sle_new
            // 
            this.sle_new.Location = new System.Drawing.Point(13, 33);
            this.sle_new.Name = "sle_new";
            this.sle_new.Size = new System.Drawing.Size(300, 20);
            this.sle_new.TabIndex = 5;
            this.sle_new.TextChanged += new System.EventHandler(this.sle_new_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.btn_remove);
            this.groupBox3.Controls.Add(this.sle_lastId);
            this.groupBox3.Controls.Add(this.sle_prefix);
            this.groupBox3.Controls.Add(this.sle_selected);
            this.groupBox3.Location = new System.Drawing.Point(13, 246);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(405, 121);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SELECTED ANOMALY PREFIX";
            // 
            // btn_remove
            // 
            this.btn_remove.Location = new System.Drawing.Point(319, 28);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(75, 23);
            this.btn_remove.TabIndex = 0;
            this.btn_remove.TabStop = false;
            this.btn_remove.Text = "REMOVE";
            this.btn_remove.UseVisualStyleBackColor = true;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            // 
            // sle_lastId
            // 
            this.sle_lastId.BackColor = System.Drawing.SystemColors.Window;
            this.sle_lastId.Location = new System.Drawing.Point(143, 82);
            this.sle_lastId.Name = "sle_lastId";
            this.sle_lastId.Size = new System.Drawing.Size(170, 20);
            this.sle_lastId.TabIndex = 3;
            this.sle_lastId.TextChanged += new System.EventHandler(this.generic_formChanged);
            // 
            // sle_prefix
            // 
            this.sle_prefix.BackColor = System.Drawing.SystemColors.Window;
            this.sle_prefix.Location = new System.Drawing.Point(143, 56);
            this.sle_prefix.Name = "sle_prefix";
            this.sle_prefix.Size = new System.Drawing.Size(170, 20);
            this.sle_prefix.TabIndex = 2;
            this.sle_prefix.TextChanged += new System.EventHandler(this.generic_formChanged);
            // 
            // sle_selected
            // 
            this.sle_selected.BackColor = System.Drawing.SystemColors.Window;
            this.sle_selected.Location = new System.Drawing.Point(13, 30);
            this.sle_selected.Name = "sle_selected";
            this.sle_selected.ReadOnly = true;
            this.sle_selected.Size = new System.Drawing.Size(300, 20);
            this.sle_selected.TabIndex = 0;
            this.sle_selected.TextChanged += new System.EventHandler(this.generic_formChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "FILENAME PREFIX:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "LAST ID:";
            // 
            // ProjectAnomalyPrefixSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 466);
            this.Controls.Add(this.lvw_aprefix);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_apply);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_reset);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProjectAnomalyPrefixSelect";
            this.Text = "Project Anomaly Prefix Selector (Project = ?)";
            this.Load += new System.EventHandler(this.AnomalyPrefixSelect_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        // retrieve information about top level properties
        public ProjectAnomalyPrefixSelect(ref dvrOptions a_options,
            ref tbl_project a_currentProject, ref tbl_anomalyList a_projectAnomalyList, ref tbl_anomaly a_currentAnomaly)
        {
             
            //
            // NOTE THT A PROJECT MUST BE LOADED BEFORE WE CALL THIS DIALOG
            //
            InitializeComponent();
            // Only the fields take the arguments, so a tbl_anomaly created below when none was
            // passed does not reach the caller's variable.
            ix_app_options = a_options;
            int tli_current = 0;
            ix_project = a_currentProject;
            ix_current = a_currentAnomaly;
            ix_pList = a_projectAnomalyList;
            if (ix_pList == null)
            {
                ix_pList = new tbl_anomalyList();
            }

            // The no-prefix row is always index 0, which stays selected when no list name equals
            // is_original.
            tli_current = lvw_aprefix.Items.Add(c_NOANOMALYPREFIX).Index;
            if (ix_current == null)
            {
                // An empty record takes the selected prefix when a row loads it.
                ix_current = new tbl_anomaly();
                is_original = "";
                sle_selected.Text = is_original;
                this.Text = "CREATE/SELECT ANOMOLY [PROJECT=" + ix_project.getProjectName() + "] DEFAULT=No Anomaly Selected";
            }
            else
            {
                is_original = ix_current.name;
                sle_selected.Text = is_original;
                this.Text = "CREATE/SELECT ANOMOLY [PROJECT=" + ix_project.getProjectName() + "] DEFAULT=" + is_original;
            }
            int li_max = ix_pList.getSize();
            if (li_max > 0)
            {
                for (int i = 0; i < li_max; i++)
                {
                    // If the list holds the same name twice, the later row is the one selected.
                    if (ix_pList.getName(i) == is_original)
                    {
                        tli_current = lvw_aprefix.Items.Add(ix_pList.getName(i)).Index;
                    }
                    else
                    {
                        lvw_aprefix.Items.Add(ix_pList.getName(i));
                    }

                }
            }
            lvw_aprefix.Items[tli_current].Selected = true;
        }

        
        /// <summary>
        /// Does the same load as the selection handler, so the fields show the row the constructor
        /// selected when the form first appears.
        /// </summary>
        private void AnomalyPrefixSelect_Load(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selectedItems = lvw_aprefix.SelectedItems;
            if (selectedItems.Count > 0)
            {
                sle_selected.Text = selectedItems[0].Text;

                // The no-prefix row maps to an empty name, both in the box and in the load call.
                if (selectedItems[0].Text == c_NOANOMALYPREFIX)
                    sle_selected.Text = "";

                // ix_current is never null here: the constructor makes an empty one when it is
                // given none.
                ix_current.load(ix_app_options.gs_file_base,
                                ix_app_options.gs_project_current, sle_selected.Text);
                sle_prefix.Text = ix_current.filePrefix;
                sle_lastId.Text = ix_current.lastId.ToString();
                // Cleared last because setting the three boxes above has just set it through their
                // TextChanged handlers.
                m_dirty = false;
            }
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            cf_reset();
        }
        /// <summary>
        /// Selects the prefix that was current at open, which reloads its fields from its file.
        /// </summary>
        private void cf_reset()
        {
            lvw_aprefix.SelectedItems.Clear();
            foreach (ListViewItem item in lvw_aprefix.Items)
            {
                // Every row's Selected is assigned, so exactly the matching rows end up selected;
                // with is_original "" only the no-prefix row matches.
                item.Selected = item.Text == (is_original == "" ? c_NOANOMALYPREFIX : is_original);
            }
        }
        private void btn_apply_Click(object sender, EventArgs e)
        {
            // Prompts before anything else; a Cancel answer keeps the dialog open with the edits.
            if( m_dirty )
            {
                // need to save it
                 if (!cf_applyChanges()) { return; }
            }
            ii_rval = 1;
            is_rval = sle_new.Text;
            // Example: opened with "" and the user picked "ABC", so the project's current prefix
            // becomes "ABC" and the result is 1 with "ABC"; picking nothing new gives 2 with "".
            if (is_original != sle_selected.Text)
            {
                ix_project.setCurrentAnomalyPrefix(sle_selected.Text);
                ix_project.save();
                ii_rval = 1;
                is_rval = sle_selected.Text;
            }
            else
            {
                ii_rval = 2;
                is_rval = "";
            }

            Close();
        }

        /// <summary>
        ///  apply the changes to a file
        /// </summary>
        /// <returns>
        /// true if cancel was not requested; false if cancel was requested
        /// </returns>

        private bool cf_applyChanges()
        {
            // Cancel is the default button, so pressing Enter keeps the dialog open.
            DialogResult ldr_rc = MessageBox.Show(
                "Changes have been made to the selected AnomalyPrefix. Would you like to save them ?",
                "SAVE CHANGES",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button3);
               if( ldr_rc == DialogResult.Yes)
               {
                   // we want to save the prefix Id and last used
                   int li_lastId;
                   // Text that is not a whole number is refused like a Cancel, so the dialog stays
                   // open with the edits.
                   if (!int.TryParse(sle_lastId.Text, out li_lastId))
                   {
                       MessageBox.Show("The last ID '" + sle_lastId.Text + "' is not a whole number.", "SAVE CHANGES");
                       return false;
                   }
                   ix_current.filePrefix = sle_prefix.Text;
                   ix_current.lastId = li_lastId;
                   ix_current.save();
               }
               // A No answer drops through to true without saving, so Apply goes on and closes.
               if (ldr_rc == DialogResult.Cancel)
               {
                    return false;
               }
               return true;
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
          // Nothing is saved here; prefixes already created or removed stay that way, since those
          // buttons save the list at once.
          ii_rval = 0;
          is_rval = "";
          Close();
        }
        public int getRval()
        {
          return ii_rval;
        }
        /// <summary>
        /// Returns the same code as getRval and also passes the result string out through the ref
        /// parameter.
        /// </summary>
        public int getRval(ref String a_message)
        {
          a_message = is_rval;
          return ii_rval;
        }
        public String getRString()
        {
          return is_rval;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            int li_max = ix_pList.getSize();
            if (li_max > 0)
            {
                for (int i = 0; i < li_max; i++)
                {
                    // The check is an exact, case-sensitive match against the list, so "abc" is
                    // accepted beside "ABC".
                    if (sle_new.Text == ix_pList.getName(i))
                    {
                        MessageBox.Show("Name '" + sle_new.Text + "' is already in use. Choose another", "ERROR : DUPLICATE NAME");
                        return;
                    }
                }
            }
            // The new row is selected alone, which loads it into ix_current, so Apply saves the
            // new prefix's file.
            lvw_aprefix.SelectedItems.Clear();
            lvw_aprefix.Items.Add(sle_new.Text).Selected = true;
            // The list is saved straight away, so the new name stays even if the dialog is later
            // cancelled.
            ix_pList.add(sle_new.Text);
            ix_pList.save();
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            ListView.ListViewItemCollection collection1 = lvw_aprefix.Items;
            // With no original prefix this also blocks removal while the no-prefix row is
            // selected, since both texts are "".
            if (sle_selected.Text == is_original)
            {
                MessageBox.Show("You can not remove the current AnomalyPrefix. Select another AnomalyPrefix as current and the try again.", "ERROR : DELETE CURRENT PREFIX");
                return;
            }
            
            for (int i = 0; i < collection1.Count; i++)
            {
                // Rows are matched by text, and the no-prefix row's text is the marker rather than
                // "", so with a named original that row falls through to the not-found message.
                if (collection1[i].Text == sle_selected.Text)
                {
                    DialogResult ldr_rc = MessageBox.Show(
                        "Are you sure you wish to remove AnomalyPrefix '" + sle_selected.Text 
                        + "' from this Dive ?",
                        "CONFIRM REMVOE ANOMALY FROM DIVE",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);
                    if( ldr_rc == DialogResult.OK)
                    {
                        // Removes the row and the list entry with its folder, then selects the
                        // prefix that was current at open again.
                        collection1[i].Remove();
                        ix_pList.remove(sle_selected.Text);
                        cf_reset();
                    }
                    // Leaves after the first matching row whether the user confirmed or cancelled.
                    return;
                }
            }
            MessageBox.Show("AnomalyPrefix Not Found", "DELETE ANOMALY PREFIX ERROR");
        }

        private void sle_new_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only when at least one row is selected; a change that leaves nothing selected keeps
        /// the fields and ix_current as they were.
        /// </summary>
        private void lvw_aprefix_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView anomalyListView = ((ListView)sender);

            ListView.SelectedListViewItemCollection selectedItems = anomalyListView.SelectedItems;
            if (selectedItems.Count > 0)
            {
                sle_selected.Text = selectedItems[0].Text;

                if (selectedItems[0].Text == c_NOANOMALYPREFIX)
                    sle_selected.Text = "";

                // The load reuses the one shared record, so any unsaved edits in it are replaced
                // by the newly selected prefix's data.
                ix_current.load(ix_app_options.gs_file_base,
                                ix_app_options.gs_project_current, sle_selected.Text);
                sle_prefix.Text = ix_current.filePrefix;
                sle_lastId.Text = ix_current.lastId.ToString();
                m_dirty = false;
            }

        }

        /// <summary>
        /// Shared TextChanged handler for all three detail boxes; it only marks the form as
        /// changed.
        /// </summary>
        private void generic_formChanged(object sender, EventArgs e)
        {
            m_dirty = true;
        }
    }
}
