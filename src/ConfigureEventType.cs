/*
 * A modal dialog that creates or edits one event type record, held in m_eventType. The constructor
 * chooses the mode: the list-taking one adds, and keeps the existing list for duplicate checks,
 * while the two edit constructors fill the controls from a record and lock the code box. While
 * adding, each edit of the code truncates it and scans the list. Apply validates, copies the
 * controls into m_eventType, sets ii_rval and closes, and the caller then reads the record through
 * getItem.
 */
using System;
using System.Windows.Forms;



namespace SolveTix
{
    public partial class ConfigureEventType : Form
    {
        /// <summary>
        /// Working copy of the record; because it is a struct it is copied in and out, so a caller
        /// sees the edits only through getItem.
        /// </summary>
        tbl_eventItem_t m_eventType;
        tbl_eventType m_eventTypeList;
        /// <summary>
        /// ib_new turns on the duplicate check used in add mode; ib_inuse starts false and only
        /// sle_event_TextChanged sets it.
        /// </summary>
        bool ib_new, ib_inuse;
        /// <summary>
        /// Set to 1 by a successful apply and to 0 by cancel; any other way of closing leaves the 0
        /// set by the constructor.
        /// </summary>
        public int ii_rval;

        public ConfigureEventType()
        {
            InitializeComponent();

            m_eventType = new tbl_eventItem_t();
            ib_new = true;
            ii_rval = 0;
        }
        public ConfigureEventType(bool eventTypeIsSystem, ref tbl_eventType eventTypeList)
        {
            InitializeComponent();

            m_eventTypeList = eventTypeList;
            m_eventType = new tbl_eventItem_t();

            // The system flag comes from the caller and its box is hidden, so the user cannot
            // change it, yet apply still copies it into the record.
            cbx_system.Checked = eventTypeIsSystem;

            cbx_system.Visible = false;

            if (eventTypeIsSystem)
                this.Text = "ADD SYSTEM EVENT TYPE";
            else
                this.Text = "ADD USER EVENT TYPE";

            ib_new = true;
            ii_rval = 0;
        }
        public ConfigureEventType(string eventName, string eventDesc, Boolean isSystem, Boolean includeLog, Boolean isAnomaly, Boolean showOSD, Boolean showExport)
        {
            InitializeComponent();
            // includeLog feeds both the eventLog and the eventShowLog arguments, the same way
            // apply sets both fields from one check box.
            m_eventType = new tbl_eventItem_t(eventName, eventDesc, isSystem, isAnomaly, includeLog, includeLog, showOSD, showExport);

            sle_event.Text = eventName;
            sle_description.Text = eventDesc;

            cbx_system.Checked = isSystem;
            cbx_include.Checked = includeLog;
            cbx_anomaly.Checked = isAnomaly;
            cbx_osd.Checked = showOSD;
            cbx_export.Checked = showExport;

            ib_new = false;

            sle_event.Enabled = false;
            ii_rval = 0;
        }
        public ConfigureEventType(ref tbl_eventItem_t a_eventItem)
        {
            InitializeComponent();
            // This copies the caller's struct; eventIndex is kept from it because the dialog never
            // writes that field.
            m_eventType = a_eventItem;

            sle_event.Enabled = false;

            if (m_eventType.eventIsSystem)
                this.Text = "EDIT SYSTEM EVENT TYPE";
            else
                this.Text = "EDIT USER EVENT TYPE";

            sle_event.Text = m_eventType.eventName;
            sle_description.Text = m_eventType.eventDescription;

            cbx_system.Visible = false;
            cbx_system.Checked = m_eventType.eventIsSystem;
            cbx_include.Checked = m_eventType.eventLog;
            cbx_anomaly.Checked = m_eventType.eventIsAnomaly;
            cbx_osd.Checked = m_eventType.eventShowOSD;
            cbx_export.Checked = m_eventType.eventShowExport;

            ib_new = false;
            ii_rval = 0;
        }

        public tbl_eventItem_t getItem()
        {
            return m_eventType;
        }

        private void cb_apply_Click(object sender, EventArgs e)
        {
            // Only add mode blocks duplicates, since in edit mode the code box is disabled and the
            // name cannot change.
            if (ib_new && ib_inuse)
            {
                MessageBox.Show("The selected event type is already in use.\nChoose another type", "ERROR - DUPLICATE EVENT TYPE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // Together with the truncation in sle_event_TextChanged, this accepts exactly two
            // characters; an empty or one-letter code is refused.
            if (sle_event.Text.Length < 2)
            {
                MessageBox.Show("You must specify atleast a 2 digit eventType to create a new eventType", "ERROR - NO EVENT TYPE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            m_eventType.eventName = sle_event.Text;
            m_eventType.eventDescription = sle_description.Text;
            m_eventType.eventIsSystem = cbx_system.Checked;


            m_eventType.eventIsAnomaly = cbx_anomaly.Checked;
            m_eventType.eventLog = cbx_include.Checked;
            m_eventType.eventShowLog = cbx_include.Checked;
            m_eventType.eventShowOSD = cbx_osd.Checked;
            m_eventType.eventShowExport = cbx_export.Checked;

            this.DialogResult = DialogResult.OK;
            ii_rval = 1;
            this.Close();
        }

        private void cb_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            ii_rval = 0;

            this.Close();
        }

        private void sle_event_TextChanged(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged again, so a nested call runs the scan on the
            // shortened value; typing "ABC" leaves "AB".
            if (sle_event.Text.Length > 2)
                sle_event.Text = sle_event.Text.Substring(0, 2);

            if (ib_new)
            {
                // The == comparison is exact and case-sensitive; the box upper-cases what is
                // typed, so a listed name in lower case never matches.
                for (int i = 0; i < m_eventTypeList.size; i++)
                {
                    if (m_eventTypeList.getEventObject(i).eventName == sle_event.Text)
                    {
                        ib_inuse = true;
                        lbl_inuse.Visible = true;
                        return;
                    }
                }

                ib_inuse = false;
                lbl_inuse.Visible = false;

            }

        }


    }
}
