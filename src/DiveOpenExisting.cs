/*
 * Lets the user pick one of the current project's dives from a list, edit that dive's details, and
 * return the choice to the caller through ii_rval, is_rval and DialogResult. The constructor fills
 * the list from the dive list and selects the caller's dive. Selecting a row calls cf_reset, which
 * fills the fields from the in-memory current dive or loads the chosen dive from disk into
 * ix_selectedDive. Each edit box's TextChanged marks the form dirty and swaps Select for Apply and
 * Reset; cf_update writes the fields back to whichever dive is shown, saves it, and updates the
 * list row and the dive list. Filling the fields fires TextChanged too, so Load and cf_reset clear
 * the dirty state after they fill them. m_inSelect and timer1 let a cancelled row change return to
 * the previous row.
 */
using System;
using System.Windows.Forms;    // for MessageBox

namespace SolveTix
{
    public partial class DiveOpenExisting : Form
    {
        private dvrOptions ix_app_options;
        private tbl_project ix_project;
        private tbl_diveList ix_list;
        /// <summary>
        /// The dive handed in by the caller, or a blank dive created in the constructor when the
        /// caller passed null; its fields are edited in memory when its own row is shown.
        /// </summary>
        private tbl_dive ix_currentDive = null;
        /// <summary>
        /// Holds the dive loaded from disk for the row shown in the fields when that row is not the
        /// current dive; cb_select refuses to proceed while this is null.
        /// </summary>
        private tbl_dive ix_selectedDive = null;

        private string m_originalTitle;
        /// <summary>
        /// m_inSelect blocks re-entry into the selection handler. m_doNotApply stops edits from
        /// marking the form dirty until the first selection event. m_formDirty records unsaved
        /// edits in the fields.
        /// </summary>
        private bool m_inSelect = false, m_doNotApply = false, m_formDirty = false;
        /// <summary>
        /// Internal name of the row whose data is in the fields, taken from the list's hidden sixth
        /// column; the row itself is tracked in m_diveIndex, which stays -1 until a row matches.
        /// </summary>
        private string m_diveName = "";
        private string m_diveFriendlyName = "";
        private int m_diveIndex = -1;

        /// <summary>
        /// Result codes read by the caller after the form closes: 0 with an empty string means
        /// nothing chosen, 1 comes from a double-click, and 9 means Select on a dive other than the
        /// current one, with is_rval holding that dive's internal name.
        /// </summary>
        public int ii_rval = 0;
        public string is_rval = "";

        /// <summary>
        /// Of the ref parameters, only a_dive is reassigned, so a caller that passes null gets back
        /// the blank dive created here.
        /// </summary>
        public DiveOpenExisting(ref dvrOptions a_options, ref tbl_project a_project, ref tbl_diveList a_diveList, ref tbl_dive a_dive)
        {
            InitializeComponent();

            this.m_originalTitle = this.Text;
            this.ix_app_options = a_options;
            this.ix_list = a_diveList;

            this.ix_currentDive = a_dive;
            this.ix_project = a_project;
             
            if (this.ix_currentDive == null)
            {
                // There is no current dive, therefore this is a create dive
                // to automatically open the selected dive
                this.ix_currentDive = new tbl_dive();
                this.ix_currentDive.createNew(this.ix_app_options.gs_file_base, this.ix_app_options.gs_project_current, "", 0);
                a_dive = this.ix_currentDive;
                this.m_diveName = "";
                this.m_diveFriendlyName = "";
                this.ix_selectedDive = null;
                this.Text = this.m_originalTitle + "[SELECT A DIVE]";
                // Keeps the field filling in Load from marking the form dirty before any row is
                // picked; the first selection event clears this flag.
                this.m_doNotApply = true;
            }
            else
            {
                this.m_diveName = this.ix_currentDive.getDiveName();
                this.m_diveFriendlyName = this.ix_currentDive.getFriendlyName();
                // Loading the current dive into ix_selectedDive as well leaves it non-null, so
                // Select works without first picking a row.
                this.ix_selectedDive = new tbl_dive();
                this.ix_selectedDive.load(this.ix_app_options.gs_file_base, this.ix_app_options.gs_project_current, this.m_diveName);
            }

            string ls_diveName;
            string ls_temp;
            int li_diveNo;
            int ix;
            int li_list_size = this.ix_list.getSize();

            for (ix = 0; ix < li_list_size; ix++)
            {
                ls_diveName = this.ix_list.getName(ix);

                ls_temp = this.ix_list.getFriendlyName(ix);
                // A dive with no friendly name is listed as its internal name in brackets, for
                // example "[D001]" for a dive named D001.
                if (ls_temp == "")
                {
                    ls_temp = "[" + ls_diveName + "]";
                }

                li_diveNo = this.ix_list.getDiveNo(ix);
                // Columns are the display name, segment count, clip count, photo count, dive
                // number, and the internal name in a zero-width column that the selection handler
                // reads back as SubItems[5].
                int itemIndex = lv_dives.Items.Add(new ListViewItem(new string[] { ls_temp, this.ix_list.getNoSegments(ix).ToString(), this.ix_list.getNoClips(ix).ToString(), this.ix_list.getNoPhotos(ix).ToString(), li_diveNo.ToString(), ls_diveName })).Index;

                // Rows whose dive the list reports as not open are drawn white on black.
                if (!this.ix_list.isDiveOpen(ix))
                {
                    this.lv_dives.Items[itemIndex].ForeColor = System.Drawing.Color.White;
                    this.lv_dives.Items[itemIndex].BackColor = System.Drawing.Color.Black;
 
                }
                else
                {
                    this.lv_dives.Items[itemIndex].BackColor = System.Drawing.Color.Transparent;
                }

                // Records the row that matches the caller's dive so cf_update and timer1_Tick can
                // address it.
                if (this.m_diveName == ls_diveName)
                {
                    this.m_diveIndex = itemIndex;
                    this.lv_dives.Items[itemIndex].Selected = true;
                }
            }
            this.gb_project.Text = "PROJECT [" + this.ix_app_options.gs_project_current + "] EXISTING DIVES";
        }

        private void DiveOpenExisting_Load(object sender, EventArgs e)
        {
            int diveNumber = this.ix_list.lastDiveNumber;

            this.st_diveName.Text = this.ix_currentDive.diveName;
            this.sle_diveName.Text = this.ix_currentDive.diveFriendlyName;
            this.sle_system.Text = this.ix_currentDive.rov;
            this.sle_vessel.Text = this.ix_currentDive.vessel;
            this.sle_client.Text = this.ix_currentDive.client;
            this.sle_contractor.Text = this.ix_currentDive.contractor;
            this.sle_projectRecordTemplate.Text = this.ix_project.recTemplate;
            this.cbx_projectRecordAddTime.Checked = this.ix_project.recAddTime;
            this.sle_projectClipTemplate.Text = this.ix_project.clipTemplate;
            this.cbx_projectClipAddTime.Checked = this.ix_project.clipAddTime;
            this.sle_projectStillTemplate.Text = this.ix_project.stillTemplate;
            this.cbx_projectStillAddTime.Checked = this.ix_project.stillAddTime;
            this.sle_diveRecordTemplate.Text = this.ix_currentDive.recTemplate;
            this.sle_diveClipTemplate.Text = this.ix_currentDive.clipTemplate;
            this.sle_diveStillTemplate.Text = this.ix_currentDive.stillTemplate;
 
            this.sle_diveRecordFileNo.Text = this.ix_currentDive.recFileNumber.ToString();
            this.sle_diveClipFileNo.Text = this.ix_currentDive.clipFileNumber.ToString();
            this.sle_diveStillFileNo.Text = this.ix_currentDive.stillFileNumber.ToString();
            
            // Setting the Text of each box above fired generic_FormDirty, so the dirty flag and
            // the original title are restored here, after all the fields are filled.
            this.m_formDirty = false;
            this.Text = this.m_originalTitle;

            // With no dive chosen yet, Select, Apply and Reset stay disabled until a row is
            // picked; otherwise the form is clean, with Select on.
            if (this.m_doNotApply)
            {
                this.cb_apply.Enabled = false;
                this.cb_select.Enabled = false;
                this.cb_reset.Enabled = false;
            }
            else
            {
                this.cb_apply.Enabled = false;
                this.cb_select.Enabled = true;
                this.cb_reset.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on every close, including Close() called from the buttons; those handlers clear
        /// m_formDirty first, so this prompt only appears when the window is closed another way
        /// with unsaved edits.
        /// </summary>
        private void DiveOpenExisting_UnLoad(Object sender, FormClosingEventArgs fcEventArgs)
        {
            if (this.m_formDirty)
            {
                switch (MessageBox.Show("Changes have been made to the selected Dive.\n\nDo you wish to save changes ?",
                                "CANCEL OPEN : Unsaved Changes To Dive",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button3)
                        )
                {
                    case DialogResult.Yes:
                        cf_update();
                        break;
                    case DialogResult.Cancel:
                        // Cancel keeps the form open with its edits; No closes without saving.
                        fcEventArgs.Cancel = true;
                        break;
                    case DialogResult.No:
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Both Select and Apply are wired to this handler. While the form is dirty it applies the
        /// edits and stays open; because generic_FormDirty disables Select, that path is normally
        /// reached through Apply.
        /// </summary>
        private void cb_select_Click(object sender, EventArgs e)
        {
            if (this.ix_selectedDive == null)
            {
                MessageBox.Show("No Dive Selected", "Dive Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (this.m_formDirty)
            {
                cf_apply();
                return;
            }
            // The current dive's name differs from m_diveName only after another row has been
            // picked, so Select returns code 9 with that dive's internal name; picking nothing new
            // closes as a cancel.
            if (this.ix_currentDive.diveName != this.m_diveName)
            {
                // Clearing the flag before Close stops the closing handler from prompting again.
                this.m_formDirty = false;
                this.ii_rval = 9;
                this.is_rval = this.st_diveName.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            this.ii_rval = 0;
            this.is_rval = "";
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        private void cb_cancel_Click(object sender, EventArgs e)
        {
            // No prompt is shown while no dive has been loaded, even if the form is dirty.
            if (this.m_formDirty && this.ix_selectedDive != null)
            {
                switch (MessageBox.Show("Changes have been made to the selected Dive.\n\nDo you wish to save changes ?",
                                "CANCEL OPEN : Unsaved Changes To Dive",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button3)
                        )
                {
                    case DialogResult.Yes :
                        cf_update(); 
                        break;
                    // Cancel returns before Close, leaving the form open with the edits intact.
                    case DialogResult.Cancel :
                        return;

                    case DialogResult.No :
                    default :
                        break;
                }
            }

            this.m_formDirty = false;
            this.ii_rval = 0;
            this.is_rval = "";
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Chooses its target by comparing the shown internal name with the current dive: for a
        /// match it writes to the in-memory current dive, otherwise to ix_selectedDive. Then it
        /// saves the dive, rewrites the row's first column, and updates the dive list at
        /// m_diveIndex.
        /// </summary>
        private void cf_update()
        {
            if (this.ix_currentDive.diveName == this.st_diveName.Text)
            {
                this.ix_currentDive.diveFriendlyName = this.sle_diveName.Text;
                this.ix_currentDive.rov = this.sle_system.Text;
                this.ix_currentDive.vessel = this.sle_vessel.Text;
                this.ix_currentDive.client = this.sle_client.Text;
                this.ix_currentDive.contractor = this.sle_contractor.Text;
                this.ix_currentDive.recTemplate = this.sle_diveRecordTemplate.Text;
                this.ix_currentDive.clipTemplate = this.sle_diveClipTemplate.Text;
                this.ix_currentDive.stillTemplate = this.sle_diveStillTemplate.Text;
                // The three counters are parsed in order, and a text that is not an integer, such
                // as "" or "12a", throws. The empty catch means that counter and any after it keep
                // their old values, while the ones before it keep their new values.
                try
                {
                    this.ix_currentDive.recFileNumber = Convert.ToInt32(this.sle_diveRecordFileNo.Text);
                    this.ix_currentDive.clipFileNumber = Convert.ToInt32(this.sle_diveClipFileNo.Text);
                    this.ix_currentDive.stillFileNumber = Convert.ToInt32(this.sle_diveStillFileNo.Text);
                }
                catch {}
                this.ix_currentDive.save();
                
                // The row's display column is replaced with the friendly name as typed; unlike the
                // constructor, an empty name is not shown as the bracketed internal name.
                ListViewItem.ListViewSubItem lv_li_sti = new ListViewItem.ListViewSubItem(this.lv_dives.Items[this.m_diveIndex], this.ix_currentDive.diveFriendlyName);
                this.lv_dives.Items[this.m_diveIndex].SubItems[0] = lv_li_sti;


                this.ix_list.update(this.m_diveIndex, "NF", this.st_diveName.Text, 0, this.sle_diveName.Text, 0, 0, 0);
            }
            else
            {
                if (this.ix_selectedDive != null)
                {
                    // In this branch the internal name is also copied back from the read-only box,
                    // so the saved dive keeps the name shown in the fields.
                    this.ix_selectedDive.diveName = this.st_diveName.Text;
                    this.ix_selectedDive.diveFriendlyName = this.sle_diveName.Text;
                    this.ix_selectedDive.rov = this.sle_system.Text;
                    this.ix_selectedDive.vessel = this.sle_vessel.Text;
                    this.ix_selectedDive.client = this.sle_client.Text;
                    this.ix_selectedDive.contractor = this.sle_contractor.Text;
                    this.ix_selectedDive.recTemplate = this.sle_diveRecordTemplate.Text;
                    this.ix_selectedDive.clipTemplate = this.sle_diveClipTemplate.Text;
                    this.ix_selectedDive.stillTemplate = this.sle_diveStillTemplate.Text;
                    try
                    {
                        this.ix_selectedDive.recFileNumber = Convert.ToInt32(this.sle_diveRecordFileNo.Text);
                        this.ix_selectedDive.clipFileNumber = Convert.ToInt32(this.sle_diveClipFileNo.Text);
                        this.ix_selectedDive.stillFileNumber = Convert.ToInt32(this.sle_diveStillFileNo.Text);
                    }
                    catch { }
                    this.ix_selectedDive.save();

                    ListViewItem.ListViewSubItem lv_li_sti = new ListViewItem.ListViewSubItem(this.lv_dives.Items[this.m_diveIndex], this.ix_selectedDive.diveFriendlyName);
                    this.lv_dives.Items[this.m_diveIndex].SubItems[0] = lv_li_sti;

                    this.ix_list.update(this.m_diveIndex, "NF", this.st_diveName.Text, 0, this.sle_diveName.Text, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Saves first and then returns the buttons and title to their clean state, the same state
        /// cf_reset leaves.
        /// </summary>
        private void cf_apply()
        {
            cf_update();
            this.m_formDirty = false;
            this.cb_select.Enabled = true;
            this.cb_apply.Enabled = false;
            this.cb_reset.Enabled = false;
            this.Text = this.m_originalTitle;
        }

        /// <summary>
        /// With single selection, moving to another row raises this event once for the deselect,
        /// with a count of 0, and once for the new row; the count check skips the first event.
        /// </summary>
        private void lv_dives_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selectedItems = this.lv_dives.SelectedItems;
            int nSelected = selectedItems.Count;
            int li_index;

            if (!this.m_inSelect)
            {
                // The first selection event switches dirty tracking on from then on, including for
                // a form opened without a dive.
                this.m_doNotApply = false;
                this.m_inSelect = true;
                if (nSelected > 0)
                {
                    li_index = selectedItems[0].Index;

                    // Reselecting the row already shown does nothing, so its fields and edits are
                    // left alone.
                    if (this.m_diveIndex == li_index)
                    {
                        this.m_inSelect = false;
                        return;
                    }

                    if (this.m_formDirty)
                    {
                        switch (MessageBox.Show("Changes have been made to the selected Dive. Save before selecting new Dive, Discard changes, or Cancel Change Dive ?",
                                "Save, Discard or Cancel Change Dive",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button3)
                        )
                        {
                            case DialogResult.No :
                                break; // just blat this

                            case DialogResult.Yes :
                                cf_update();
                                break;
                            
                            // m_inSelect stays true, so the selection events from the user's
                            // click, and from timer1_Tick reselecting the previous row, are
                            // ignored until the tick clears it.
                            case DialogResult.Cancel :
                                this.timer1.Enabled = true;
                                return;
                        }
                    }

                    // The row's identity is taken only after any save, because cf_update writes to
                    // the row at the old m_diveIndex.
                    this.m_diveIndex = selectedItems[0].Index;
                    this.m_diveName = selectedItems[0].SubItems[5].Text;
                    this.m_diveFriendlyName = selectedItems[0].SubItems[0].Text;

                    // cf_reset overwrites the fields with the new row's data, which is how a No
                    // answer discards the edits.
                    cf_reset();
                }
                this.m_inSelect = false;
            }
        }

        /// <summary>
        /// A double-click on a row first raises the selection handler, so m_diveName normally
        /// already holds that row's internal name when this returns code 1.
        /// </summary>
        private void lv_dives_DoubleClick(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selectedItems;
            int nSelected;
            ListView listView1 = (ListView)sender;

            selectedItems = listView1.SelectedItems;
            nSelected = selectedItems.Count;
            if (nSelected > 0)
            {
                this.ii_rval = 1;
                // This uses the internal name of the row last loaded into the fields, which the
                // current dive's row does not load into ix_selectedDive; ii_rval 1 tells the caller
                // to open it.
                this.is_rval = this.m_diveName;
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // With no row selected this still returns code 1 and m_diveName, which is an empty
            // string when the form was opened without a dive and nothing was picked.
            if (this.ix_currentDive != null)
            {
                this.ii_rval = 1;
                this.is_rval = this.m_diveName;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Wired to the TextChanged of every text box in the details group except the read-only
        /// internal-name box, so programmatic fills reach it as well as typing.
        /// </summary>
        private void generic_FormDirty(object sender, EventArgs e)
        {
            // Edits are ignored while m_doNotApply is set, so nothing is marked dirty before the
            // first selection event on a form opened without a dive.
            if (!this.m_doNotApply)
            {
                this.Text = this.m_originalTitle + " [EDITING " + this.sle_diveName.Text + " ]";
                this.m_formDirty = true;
                this.cb_select.Enabled = false;
                this.cb_apply.Enabled = true;
                this.cb_reset.Enabled = true;
            }
        }

        /// <summary>
        /// Fires once after a cancelled row change: it reselects the previous row while m_inSelect
        /// still blocks the handler, then clears the guard and stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.lv_dives.Items[this.m_diveIndex].Selected = true;
            this.m_inSelect = false;
            this.timer1.Enabled = false;
        }

        private void cb_reset_Click(object sender, EventArgs e)
        {
            cf_reset();
        }

        /// <summary>
        /// The current dive's row is refilled from the in-memory object, so it shows unsaved values
        /// already applied to it. Any other row is reloaded from disk each time, which drops
        /// unsaved edits to that dive.
        /// </summary>
        private void cf_reset()
        {
            if (this.ix_currentDive.getDiveName() == this.m_diveName)
            {
                // These two names are written and then overwritten just below by the dive's own
                // names; the display name from the list column never stays in the boxes.
                this.st_diveName.Text = this.m_diveName;
                this.sle_diveName.Text = this.m_diveFriendlyName;

                this.st_diveName.Text = this.ix_currentDive.getDiveName();
                this.sle_diveName.Text = this.ix_currentDive.getFriendlyName();
                this.sle_system.Text = this.ix_currentDive.rov;
                this.sle_vessel.Text = this.ix_currentDive.vessel;
                this.sle_client.Text = this.ix_currentDive.client;
                this.sle_contractor.Text = this.ix_currentDive.contractor;
                this.sle_diveRecordTemplate.Text = this.ix_currentDive.recTemplate;
                this.sle_diveClipTemplate.Text = this.ix_currentDive.clipTemplate;
                this.sle_diveStillTemplate.Text = this.ix_currentDive.stillTemplate;
                this.sle_diveRecordFileNo.Text = this.ix_currentDive.recFileNumber.ToString();
                this.sle_diveClipFileNo.Text = this.ix_currentDive.clipFileNumber.ToString();
                this.sle_diveStillFileNo.Text = this.ix_currentDive.stillFileNumber.ToString();
            }
            else
            {
                this.st_diveName.Text = this.m_diveName;
                this.sle_diveName.Text = this.m_diveFriendlyName;

                // The instance is created when the form was opened without a dive.
                if (this.ix_selectedDive == null)
                {
                    this.ix_selectedDive = new tbl_dive();
                }
                this.ix_selectedDive.load(this.ix_app_options.gs_file_base, this.ix_app_options.gs_project_current, this.m_diveName);
                this.st_diveName.Text = this.ix_selectedDive.getDiveName();
                this.sle_diveName.Text = this.ix_selectedDive.getFriendlyName();
                this.sle_system.Text = this.ix_selectedDive.rov;
                this.sle_vessel.Text = this.ix_selectedDive.vessel;
                this.sle_client.Text = this.ix_selectedDive.client;
                this.sle_contractor.Text = this.ix_selectedDive.contractor;
                this.sle_diveRecordTemplate.Text = this.ix_selectedDive.recTemplate;
                this.sle_diveClipTemplate.Text = this.ix_selectedDive.clipTemplate;
                this.sle_diveStillTemplate.Text = this.ix_selectedDive.stillTemplate;
                this.sle_diveRecordFileNo.Text = this.ix_selectedDive.recFileNumber.ToString();
                this.sle_diveClipFileNo.Text = this.ix_selectedDive.clipFileNumber.ToString();
                this.sle_diveStillFileNo.Text = this.ix_selectedDive.stillFileNumber.ToString();
            }
            // This must follow the fills above, since each one fired generic_FormDirty and enabled
            // Apply and Reset.
            this.m_formDirty = false;
            this.cb_select.Enabled = true;
            this.cb_apply.Enabled = false;
            this.cb_reset.Enabled = false;
            this.Text = this.m_originalTitle;

        }

        /// <summary>
        /// After the user confirms, the rov, vessel, client and contractor boxes are overwritten
        /// with the project defaults. These assignments fire TextChanged, so the form turns dirty
        /// and nothing is saved until Apply or a Yes at a save prompt.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("You can re-populate the selected Dive(" + this.sle_diveName.Text + ")'s\n    ROV/VESSEL/CLIENT/CONTRACTOR\nfield values from the dive default values stored in the\nthe current PROJECT(" + this.ix_project.getProjectName() + ")\n\nWARNING:\nif you proceed you will loose the current Dive values\n\nContinue?",
                            "Update Dive Values from Project",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.sle_system.Text = this.ix_project.rov;
                this.sle_vessel.Text = this.ix_project.vessel;
                this.sle_client.Text = this.ix_project.client;
                this.sle_contractor.Text = this.ix_project.contractor;
            }
        }
   }
}
