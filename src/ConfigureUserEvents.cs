/*
 * Shows the non-system event types held in a tbl_eventType store as check-box rows in an
 * ObjectListView, and writes the user's changes back to the store through cf_apply. The
 * constructor takes the store's event array once; cf_resetUI fills the list from it and links each
 * row to its array element through eventIndex, which selection, editing and cf_apply all rely on.
 * Check-box clicks only mark the form dirty. Add, edit and delete go through a ConfigureEventType
 * dialog, change the array, rebuild the list and save straight away. Closing with unsaved changes
 * asks whether to save, discard or stay.
 */
using System;
using System.Windows.Forms;



namespace SolveTix
{
    public partial class ConfigureUserEvents : Form
    {
        #region public properties ---------------------------
        public int nEvents
        {
            get { return ii_nEventCodes; }
        }
        /// <summary>
        /// Returns the form's own array, which add and delete replace with a new one from the
        /// store.
        /// </summary>
        public tbl_eventItem_t[] eventCodes
        {
            get { return is_EventCodes; }
        }
        #endregion
        #region private members -----------------------------
        /// <summary>
        /// Array position of the picked event, taken from the row object's eventIndex; -1 means no
        /// row is picked.
        /// </summary>
        private int m_lastSelected = -1;
        #endregion

        #region constructor  --------------------------------
        public ConfigureUserEvents(ref tbl_eventType a_items, ref dvrOptions a_app_options)
        {
            InitializeComponent();

            ix_eventType = a_items;
            ix_app_options = a_app_options;

            // Loops use the count returned here rather than the array's length.
            is_EventCodes = a_items.getEventArray(ref ii_nEventCodes);
        }
        #endregion
        #region UI resources --------------------------------
        private tbl_eventType ix_eventType;
        private dvrOptions ix_app_options;
        #endregion
        #region control validation guards -------------------
        /// <summary>
        /// Set by check-box edits and cleared by cf_apply or cf_resetUI; both close paths prompt
        /// only while it is set.
        /// </summary>
        private bool m_isDirty = false;
        #endregion
        #region I/O resources --------------------------------
        /// <summary>
        /// Row model of the last pick; delete removes the event by this object's eventName.
        /// </summary>
        private tbl_eventItem_t m_lastObject;
        private tbl_eventItem_t[] is_EventCodes; 
        private int ii_nEventCodes;
        #endregion

        #region UI event handlers ---------------------------
        private void ConfigureUserEvents_Load(object sender, EventArgs e)
        {
            cf_resetUI();
        }
        private void ConfigureUserEvents_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_isDirty)
            {
                DialogResult rv = MessageBox.Show("You have made changes which have not been saved yet." +
                    "\n\nWould you like to save before leaving ?", "Unsaved Changes", MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);


                if (rv == DialogResult.Cancel)
                {
                    // Cancel keeps the form open; No falls through and discards the edits.
                    e.Cancel = true;
                    return;
                }
                else if (rv == DialogResult.Yes)
                {
                    cf_apply();
                }
                m_isDirty = false;
            }

        }
        #endregion
        #region internal functions --------------------------
        private void cf_resetUI()
        {
            olv_events.ClearObjects();
            int j = 0;
            for (int i = 0; i < ii_nEventCodes; i++)
            {
                // System events are never listed, so row numbers and array positions differ once
                // one is skipped.
                if (is_EventCodes[i].eventIsSystem == false)
                {
                    // Setting eventIndex before and after AddObject leaves the row holding array
                    // position i and the array element holding row position j. For example, with
                    // array [system, A, B], A is row 0 with row index 1, and B is row 1 with row
                    // index 2.
                    is_EventCodes[i].eventIndex = i;
                    olv_events.AddObject(is_EventCodes[i]);
                    is_EventCodes[i].eventIndex = j;
                    j++;
                }
            }
            // Clearing the flag after the loop also covers any check events raised while the rows
            // were added.
            btn_reset.Enabled = false;
            btn_apply.Enabled = false;
            m_isDirty = false;
            // The rebuilt list may hold other events at the picked position, so a row must be
            // picked again before Edit or Delete.
            m_lastSelected = -1;
        }
        private void olv_Events_FormatRow(object sender, BrightIdeasSoftware.FormatRowEventArgs e)
        {
            // Rows are coloured in order of precedence: excluded first, then anomaly, then normal.
            // The export flag picks the background, so a logged anomaly with no export gets
            // anomalyNoExpBg and anomalyFg.
            tbl_eventItem_t item = (tbl_eventItem_t)e.Model;

            //colour entire row depending on enabled/disabled events
            if (item.eventLog == false)
            {
                e.Item.BackColor = ix_app_options.eventColour_inactiveBg;
                e.Item.ForeColor = ix_app_options.eventColour_inactiveFg;
                return;
            }

            //is it an anomaly type ?
            if (item.eventIsAnomaly)
            {
                e.Item.BackColor = item.eventShowExport ? ix_app_options.eventColour_anomalyInExpBg :
                                                       ix_app_options.eventColour_anomalyNoExpBg;
                e.Item.ForeColor = ix_app_options.eventColour_anomalyFg;
                return;
            }
            //normal event type - set contrasting colour
            e.Item.BackColor = item.eventShowExport ? ix_app_options.eventColour_normalInExpBg :
                                                   ix_app_options.eventColour_normalNoExpBg;
            e.Item.ForeColor = ix_app_options.eventColour_normalFg;
        }
        private void cf_addEvent()
        {
            // Edits made in the list are not saved until OK is pressed.
            ConfigureEventType config_ui = new ConfigureEventType(false, ref ix_eventType);
            config_ui.ShowDialog();
            //update the array of events
            if (config_ui.DialogResult == DialogResult.OK)
            {
                //any uncommitted changes ? The list is rebuilt from the array below.
                if (m_isDirty) cf_apply();
                tbl_eventItem_t newItem = config_ui.getItem();
                // The store is changed first and the array fetched again, so the new event gets
                // its place in the store's order before the rows are rebuilt and saved.
                ix_eventType.addEventType(ref newItem);
                is_EventCodes = ix_eventType.getEventArray(ref ii_nEventCodes);
                m_isDirty = true;
                cf_resetUI();
                cf_apply();
             }
        }
        private void cf_editEvent()
        {
            if (m_lastSelected == -1)
            {
                MessageBox.Show("Please select an event to edit");
                return;
            }
            //any uncommitted changes ?
            if (m_isDirty) cf_apply();

            // m_lastSelected is an array position, so it indexes is_EventCodes directly.
            ConfigureEventType config_ui = new ConfigureEventType(ref is_EventCodes[m_lastSelected]);
            config_ui.ShowDialog(this);

            if (config_ui.DialogResult == DialogResult.OK)
            {
                // The dialog's item replaces the element, so its row position is carried over
                // until the rebuild below.
                int originalIndex = is_EventCodes[m_lastSelected].eventIndex;
                is_EventCodes[m_lastSelected] = config_ui.getItem();
                is_EventCodes[m_lastSelected].eventIndex = originalIndex;
                m_isDirty = true;
                cf_resetUI();
                cf_apply();
            }
        }
        private void cf_deleteEvent()
        {
            if (m_lastSelected == -1)
            {
                MessageBox.Show("Please select an event to delete");
                return;
            }

            DialogResult result = MessageBox.Show("You are about to delete the eventType '" + m_lastObject.eventName +
                "'. Are you sure ?", "DELETE EVENT TYPE", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2);


            if (result == DialogResult.OK)
            {
                //any uncommitted changes ? The list is rebuilt from the array below.
                if (m_isDirty) cf_apply();
                // Removal is by name; cf_resetUI then resets m_lastSelected, so a second delete
                // needs a fresh pick.
                ix_eventType.removeEventType(m_lastObject.eventName);
                is_EventCodes = ix_eventType.getEventArray(ref ii_nEventCodes);
                cf_resetUI();
                cf_apply();
            }
        }
        /// <summary>
        /// This needs the list to have been built by cf_resetUI from the current array; that is why
        /// add, edit and delete apply pending edits before they change the array.
        /// </summary>
        private void cf_apply()
        {
            for (int i = 0; i < ii_nEventCodes; i++)
            {
                if (is_EventCodes[i].eventIsSystem == false)
                {
                    // The row's copy carries the array position; the array keeps the row position.
                    int row = is_EventCodes[i].eventIndex;
                    // Following the earlier example, array[2] has row index 1, and row 1's object,
                    // which carries index 2, is copied in with its index reset to 1.
                    is_EventCodes[i] = (tbl_eventItem_t)olv_events.GetModelObject(row);
                    is_EventCodes[i].eventIndex = row;
                }
            }

            // The whole array, system events included, is handed back and saved, so every listed
            // flag change reaches the store together.
            ix_eventType.setEventArray(is_EventCodes, ii_nEventCodes);
            ix_eventType.save();

            btn_apply.Enabled = false;
            btn_reset.Enabled = false;
            m_isDirty = false;
        }
        #endregion
        #region buton handler -------------------------------
        private void btn_close_Click(object sender, EventArgs e)
        {
            //any uncommitted changes ?
            if (m_isDirty)
            {
                DialogResult rv = MessageBox.Show("You have made changes which have not been saved yet." +
                    "\n\nWould you like to save before leaving ?", "Unsaved Changes", MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);


                if (rv == DialogResult.Cancel)
                {
                    return;
                }
                else if (rv == DialogResult.Yes)
                {
                    cf_apply();
                }
                // Clearing the flag before Close stops FormClosing from asking the same question
                // again.
                m_isDirty = false;
            }
            Close();
        }
        private void btn_apply_Click(object sender, EventArgs e)
        {
            cf_apply();
        }
        private void btn_reset_Click(object sender, EventArgs e)
        {
            // Rows are rebuilt from is_EventCodes, which only cf_apply updates from the list, so
            // unapplied check-box edits are lost.
            cf_resetUI(); 
            btn_reset.Enabled = false;
        }
        private void cb_add_Click(object sender, EventArgs e)
        {
            cf_addEvent();
        }
        private void cb_delete_Click(object sender, EventArgs e)
        {
            cf_deleteEvent();
        }
        private void cb_edit_Click(object sender, EventArgs e)
        {
            cf_editEvent();
        }

        #endregion
        #region olv event handler ---------------------------
        private void olv_events_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olv_events.SelectedItems.Count > 0)
            {
                tbl_eventItem_t lastSelected = (tbl_eventItem_t)olv_events.SelectedObject;
                // The row object's eventIndex is the array position set in cf_resetUI, not the row
                // number.
                m_lastSelected = lastSelected.eventIndex;
                m_lastObject = lastSelected;
                // The pick is kept in fields and in st_selected, so the highlight is cleared; the
                // Count check ignores the selection change this causes.
                olv_events.SelectedItems.Clear();

                st_selected.Text = lastSelected.eventName;

                // Events named "EV" or "XX" disable Edit and Delete until another row is picked.
                if (lastSelected.eventName == "EV" || lastSelected.eventName == "XX")
                {
                    cb_delete.Enabled = false;
                    cb_edit.Enabled = false;
                    return;
                }

                cb_delete.Enabled = true;
                cb_edit.Enabled = true;
            }
        }
        private void olv_events_genericChanged(object sender, BrightIdeasSoftware.CellClickEventArgs e)
        {
            // Clicks outside any cell have no column.
            if (e.Column == null) return;
            switch (e.Column.AspectName)
            {
                // Only the four flag columns mark the form dirty; clicks on the name or
                // description change nothing.
                case "eventLog":
                case "eventIsAnomaly":
                case "eventShowOSD":
                case "eventShowExport":
                    break;
                default:
                    return;
            }
            btn_reset.Enabled = true;
            btn_apply.Enabled = true;
            m_isDirty = true;
        }
        private void olv_events_labelChanged(object sender, ItemCheckedEventArgs e)
        {
            // Covers the row check box, which is bound to eventLog, as well as the Include column.
            btn_reset.Enabled = true;
            btn_apply.Enabled = true;
            m_isDirty = true;
        }
        private void olv_events_DoubleClick(object sender, EventArgs e)
        {
            cf_editEvent();
        }

        #endregion
    }
}
