/*
 * Lets the user view and change the system events held in the event-type table passed in, then
 * writes them back and saves them. The constructor takes the full event array. cf_resetUI lists
 * only the entries flagged eventIsSystem and numbers them by row through eventIndex, and cf_apply
 * copies each row back to its array slot by that number before calling setEventArray and save.
 * Checkbox clicks mark the form dirty and enable Apply and Reset, and closing while dirty asks
 * whether to save. Editing by double-click and adding a new event both reload the list and save at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrightIdeasSoftware;

namespace SolveTix
{
    public partial class ConfigureSystemEvents : Form
    {
        private tbl_eventType ix_eventType;
        private dvrOptions ix_app_options;

        /// <summary>
        /// Set by the two checkbox handlers and cleared by cf_resetUI and cf_apply; both close
        /// paths read it to decide whether to prompt.
        /// </summary>
        private bool m_isDirty;
        private tbl_eventItem_t m_lastObject;

        /// <summary>
        /// Holds system and non-system events alike; loops read only the first ii_nEventCodes
        /// entries, and the constructor and cf_addEvent refresh both fields together from
        /// ix_eventType.
        /// </summary>
        private tbl_eventItem_t[] is_EventCodes;
        private int ii_nEventCodes;

        /// <summary>
        /// These return the field itself, so a caller reading them after the dialog closes sees
        /// what cf_apply wrote and the array that cf_addEvent fetched.
        /// </summary>
        public int nEvents { get { return ii_nEventCodes; } }
        public tbl_eventItem_t[] eventCodes { get { return is_EventCodes; } }

        public ConfigureSystemEvents(ref tbl_eventType a_items, ref dvrOptions a_app_options)
        {
            InitializeComponent();

            ix_eventType = a_items;
            ix_app_options = a_app_options;

            // The count comes back through the ref argument.
            is_EventCodes = a_items.getEventArray(ref ii_nEventCodes);
        }


        private void ConfigureSystemEvents_Load(object sender, EventArgs e)
        {
            cf_resetUI();
        }

        private void ConfigureSystemEvents_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel sets e.Cancel so the form stays open; No falls through and closes without
            // copying the list's edits back.
            if (m_isDirty)
            {
                // ask for confirmation if we're leaving with pending changes...
                DialogResult t_res = MessageBox.Show("You have made changes which have not been saved yet.\n\nWould you like to save before leaving ?", "Unsaved Changes", MessageBoxButtons.YesNoCancel,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (t_res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                if (t_res == DialogResult.Yes)
                    cf_apply();

                m_isDirty = false;
            }
        }


        /// <summary>
        /// Stays -1 until a row has been picked, and cf_resetUI sets it back to -1, since a rebuilt
        /// list may hold other events at the picked positions.
        /// </summary>
        private int m_lastSelected = -1;


        /**********
         * RESETS SYSTEM EVENT UI TO DEFAULT, AND RELOADS FROM ME
         */
        private void cf_resetUI()
        {
            // Rows are rebuilt from is_EventCodes, so edits not yet applied are dropped. Each
            // system entry has eventIndex set to its array position just before AddObject and to
            // its row number just after. For example, system entries at positions 0, 2 and 5
            // become rows 0, 1 and 2, and the array is left holding 0, 1 and 2, which cf_apply
            // reads back as row numbers.
            olv_events.ClearObjects();

            int j = 0;
            for (int i = 0; i < ii_nEventCodes; i++)
            {
                if (is_EventCodes[i].eventIsSystem)
                {
                    is_EventCodes[i].eventIndex = i;    

                    olv_events.AddObject(is_EventCodes[i]);

                    is_EventCodes[i].eventIndex = j;
                    j++;
                }
            }

            // These come after the loop so the form starts clean even if the list raised change
            // events while rows were being added.
            btn_apply.Enabled = false;
            btn_reset.Enabled = false;
            m_isDirty = false;
            m_lastSelected = -1;
        }


        /**********
         * OBJECT LIST VIEW IS FORMATTING ROW TO DISPLAY COLOURS BASED ON ATTRIBUTE VALUES
         */
        private void olv_Events_FormatRow(object sender, FormatRowEventArgs e)
        {
            tbl_eventItem_t t_event = (tbl_eventItem_t)e.Model;

            // A row that is not logged gets the inactive colours whatever its other flags are;
            // otherwise eventIsAnomaly picks the colour set and eventShowExport picks the
            // background within it.
            if (!t_event.eventLog)
            {
                e.Item.BackColor = ix_app_options.eventColour_inactiveBg;
                e.Item.ForeColor = ix_app_options.eventColour_inactiveFg;
            }
            else if (t_event.eventIsAnomaly)
            {
                e.Item.BackColor = ((t_event.eventShowExport) ? ix_app_options.eventColour_anomalyInExpBg : ix_app_options.eventColour_anomalyNoExpBg);
                e.Item.ForeColor = ix_app_options.eventColour_anomalyFg;
            }
            else
            {
                e.Item.BackColor = ((t_event.eventShowExport) ? ix_app_options.eventColour_normalInExpBg : ix_app_options.eventColour_normalNoExpBg);
                e.Item.ForeColor = ix_app_options.eventColour_normalFg;
            }
        }


        /**********
         * SAVES MODEL OBJECT TO LOCAL STORAGE, AND ALSO SAVES THOSE CHANGES TO FILE
         */
        private void cf_apply()
        {
            // Works only after cf_resetUI has numbered the array by row and while the row order is
            // unchanged; the header is Nonclickable, so column clicks cannot re-sort the rows. For
            // example, the entry at position 5 holding eventIndex 2 is replaced by the model in
            // row 2.
            for (int i = 0; i < ii_nEventCodes; i++)
            {
                if (is_EventCodes[i].eventIsSystem)
                {
                    // Uses eventIndex as the row position set by cf_resetUI, and keeps it there,
                    // since the row's copy carries the array position.
                    int row = is_EventCodes[i].eventIndex;
                    is_EventCodes[i] = (tbl_eventItem_t)olv_events.GetModelObject(row);
                    is_EventCodes[i].eventIndex = row;
                }
            }

            // The whole array, non-system entries included, goes back to the table before save is
            // called.
            ix_eventType.setEventArray(is_EventCodes, ii_nEventCodes);
            ix_eventType.save();

            btn_apply.Enabled = false;
            btn_reset.Enabled = false;
            m_isDirty = false;
        }


        /**********
         * OPTIONALLY SAVES PENDING CHANGES TO STORAGE AND FILE, AND CLOSES FORM
         */
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (m_isDirty)
            {
                // ask for confirmation if we're leaving with pending changes...
                DialogResult t_res = MessageBox.Show("You have made changes which have not been saved yet.\n\nWould you like to save before leaving ?", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                // Cancel leaves the form open and changes nothing.
                if (t_res == DialogResult.Cancel)
                    return;

                if (t_res == DialogResult.Yes)
                    cf_apply();

                // Cleared here so the FormClosing handler raised by Close below does not ask a
                // second time.
                m_isDirty = false;
            }

            this.Close();
        }


        /**********
         * SHORTCUT HANDLE FOR SAVING CHANGES TO STORAGE AND FILE
         */
        private void btn_apply_Click(object sender, EventArgs e)
        {
            cf_apply();
        }


        /**********
         * SHORTCUT HANDLE FOR ABANDONING CHANGES AND RELOADING FROM STORAGE
         */
        private void btn_reset_Click(object sender, EventArgs e)
        {
            cf_resetUI();
        }


        private void olv_events_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection below raises this handler again with nothing selected, and
            // this check ignores that call; afterwards the picked event is kept only in
            // m_lastSelected.
            if (olv_events.SelectedItems.Count > 0)
            {
                tbl_eventItem_t t_event = (tbl_eventItem_t)olv_events.SelectedObject;

                // The row's copy was added while its eventIndex held the position in
                // is_EventCodes, so that position is saved here, not the row position.
                m_lastSelected = t_event.eventIndex;
                m_lastObject = t_event;

                olv_events.SelectedItems.Clear();
            }
        }


        /// <summary>
        /// Because every pick is cleared at once, a double-click acts on the last row picked, not
        /// on a highlighted one.
        /// </summary>
        private void olv_events_DoubleClick(object sender, EventArgs e)
        {
            // SIMPLY PRINT MESSAGE UNLESS EVENT SELECTED
            if (m_lastSelected == -1)
            {
                MessageBox.Show("Please select an event to edit");
                return;
            }

            // m_lastSelected is the picked event's position in the full array.
            ConfigureEventType f_editEventDialog = new ConfigureEventType(ref is_EventCodes[m_lastSelected]);
            f_editEventDialog.ShowDialog(this);

            if (f_editEventDialog.DialogResult == DialogResult.OK)
            {
                // cf_resetUI runs before cf_apply so the array's eventIndex values are row numbers
                // again, which cf_apply relies on; it also sets m_lastSelected back to -1.
                is_EventCodes[m_lastSelected] = f_editEventDialog.getItem();

                // REFRESH UI TO RELOAD CHANGES
                cf_resetUI();

                // SAVE CHANGES TO STORAGE AND FILE
                cf_apply();
            }
            f_editEventDialog.Dispose();
        }


        /**********
         * SETS UP A GENERIC EVENT TYPE OBJECT AND USES FORM TO FILL IN PARAMS
         */
        private void cf_addEvent()
        {
            // The dialog gets the table rather than an item. On OK the new item goes into the
            // table, and the array and count are fetched again because addEventType has changed
            // the table.
            ConfigureEventType f_addEventDialog = new ConfigureEventType(true, ref ix_eventType);
            f_addEventDialog.ShowDialog();

            if (f_addEventDialog.DialogResult == DialogResult.OK)
            {
                tbl_eventItem_t t_item = f_addEventDialog.getItem();

                ix_eventType.addEventType(ref t_item);
                is_EventCodes = ix_eventType.getEventArray(ref ii_nEventCodes);

                // REFRESH UI TO RELOAD CHANGES
                cf_resetUI();

                // SAVE CHANGES TO STORAGE AND FILE
                cf_apply();
            }
            f_addEventDialog.Dispose();
        }


        /**********
         * PASSES ON EVENT TO CF_ADDEVENT, USED FOR ALLOWING PROGRAMMATIC EVENT HANDLING TOO
         */
        private void cb_add_Click(object sender, EventArgs e)
        {
            cf_addEvent();
        }


        /* 
         * GENERIC CELL CLICK ON A CHECKBOX COLUMN
         */
        private void olv_events_genericChanged(object sender, CellClickEventArgs e)
        {
            // Only clicks on the four checkbox aspects mark the form dirty; a click on a name or
            // description cell, or outside any column, changes nothing.
            if (e.Column != null)
            {
                // ONLY ADD THESE COLUMNS TO THE LIST
                switch (e.Column.AspectName)
                {
                    case "eventLog":
                    case "eventIsAnomaly":
                    case "eventShowOSD":
                    case "eventShowExport":
                        {
                            btn_reset.Enabled = true;
                            btn_apply.Enabled = true;

                            m_isDirty = true;

                            break;
                        }
                }
            }
        }

        /* 
         * GENERIC CHECKED CHANGED
         */
        private void olv_events_labelChanged(object sender, ItemCheckedEventArgs e)
        {
            // Raised by the eventLog checkbox, which CheckedAspectName ties to each row's check
            // state.
            btn_reset.Enabled = true;
            btn_apply.Enabled = true;

            m_isDirty = true;
        }
    }


    partial class ConfigureSystemEvents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSystemEvents));
            this.olv_events = new BrightIdeasSoftware.ObjectListView();
            this.lc_log = new BrightIdeasSoftware.OLVColumn();
            this.lc_eventName = new BrightIdeasSoftware.OLVColumn();
            this.lc_eventDesc = new BrightIdeasSoftware.OLVColumn();
            this.lc_anomaly = new BrightIdeasSoftware.OLVColumn();
            this.lc_osd = new BrightIdeasSoftware.OLVColumn();
            this.lc_export = new BrightIdeasSoftware.OLVColumn();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_apply = new System.Windows.Forms.Button();
            this.cb_add = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.olv_events)).BeginInit();
            this.SuspendLayout();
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
            this.lc_osd,
            this.lc_export});
            this.olv_events.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olv_events.FullRowSelect = true;
            this.olv_events.GridLines = true;
            this.olv_events.HasCollapsibleGroups = false;
            this.olv_events.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olv_events.HideSelection = false;
            this.olv_events.LabelEdit = true;
            this.olv_events.LabelWrap = false;
            this.olv_events.Location = new System.Drawing.Point(12, 12);
            this.olv_events.MultiSelect = false;
            this.olv_events.Name = "olv_events";
            this.olv_events.SelectAllOnControlA = false;
            this.olv_events.SelectColumnsMenuStaysOpen = false;
            this.olv_events.SelectColumnsOnRightClick = false;
            this.olv_events.ShowGroups = false;
            this.olv_events.ShowImagesOnSubItems = true;
            this.olv_events.ShowSortIndicators = false;
            this.olv_events.Size = new System.Drawing.Size(789, 468);
            this.olv_events.SortGroupItemsByPrimaryColumn = false;
            this.olv_events.TabIndex = 0;
            this.olv_events.TabStop = false;
            this.olv_events.UseCompatibleStateImageBehavior = false;
            this.olv_events.UseSubItemCheckBoxes = true;
            this.olv_events.UseTranslucentSelection = true;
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
            this.lc_eventDesc.FillsFreeSpace = true;
            this.lc_eventDesc.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_eventDesc.IsEditable = false;
            this.lc_eventDesc.Text = "Description";
            this.lc_eventDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_eventDesc.Width = 326;
            // 
            // lc_anomaly
            // 
            this.lc_anomaly.AspectName = "eventIsAnomaly";
            this.lc_anomaly.CheckBoxes = true;
            this.lc_anomaly.DisplayIndex = 3;
            this.lc_anomaly.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_anomaly.IsVisible = false;
            this.lc_anomaly.Text = "     IsAnomaly";
            this.lc_anomaly.Width = 95;
            // 
            // lc_osd
            // 
            this.lc_osd.AspectName = "eventShowOSD";
            this.lc_osd.CheckBoxes = true;
            this.lc_osd.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_osd.Text = "ShowIn Overlay";
            this.lc_osd.Width = 95;
            // 
            // lc_export
            // 
            this.lc_export.AspectName = "eventShowExport";
            this.lc_export.CheckBoxes = true;
            this.lc_export.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lc_export.Text = " ShowIn Export";
            this.lc_export.Width = 95;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(479, 486);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 57;
            this.btn_close.Text = "CLOSE";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Enabled = false;
            this.btn_reset.Location = new System.Drawing.Point(371, 486);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(75, 23);
            this.btn_reset.TabIndex = 59;
            this.btn_reset.Text = "RESET";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_apply
            // 
            this.btn_apply.Location = new System.Drawing.Point(256, 486);
            this.btn_apply.Name = "btn_apply";
            this.btn_apply.Size = new System.Drawing.Size(75, 23);
            this.btn_apply.TabIndex = 58;
            this.btn_apply.Text = "APPLY";
            this.btn_apply.UseVisualStyleBackColor = true;
            this.btn_apply.Click += new System.EventHandler(this.btn_apply_Click);
            // 
            // cb_add
            // 
            this.cb_add.Location = new System.Drawing.Point(12, 486);
            this.cb_add.Name = "cb_add";
            this.cb_add.Size = new System.Drawing.Size(132, 23);
            this.cb_add.TabIndex = 60;
            this.cb_add.Text = "ADD SYSTEM EVENT";
            this.cb_add.UseVisualStyleBackColor = true;
            this.cb_add.Click += new System.EventHandler(this.cb_add_Click);
            // 
            // ConfigureSystemEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 521);
            this.Controls.Add(this.cb_add);
            this.Controls.Add(this.olv_events);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.btn_apply);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigureSystemEvents";
            this.Text = "CUSTOMISE SYSTEM EVENTS";
            this.Load += new System.EventHandler(this.ConfigureSystemEvents_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigureSystemEvents_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.olv_events)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// lc_anomaly is in AllColumns but not in Columns and is set invisible, so its flag is
        /// shown as no column; FormatRow still colours rows by it.
        /// </summary>
        private ObjectListView olv_events;
        private OLVColumn lc_eventName;
        private OLVColumn lc_eventDesc;
        private OLVColumn lc_anomaly;
        private OLVColumn lc_osd;
        private OLVColumn lc_log;
        private OLVColumn lc_export;
        private Button btn_close;
        private Button btn_reset;
        private Button btn_apply;
        private Button cb_add;       
    }
}
