/*
 * Edits one button's settings, which live in controls on another form. The constructor builds the
 * event-type and action drop-down lists and keeps references to those outside controls. On Load,
 * cf_reset copies their values into this editor, and cf_apply writes the edited values back. The
 * stored comment is one string that may hold a message and a feedback part joined by "||", and the
 * workflow radio buttons move text between the two boxes. ib_dirty tracks unsaved edits so Cancel
 * can prompt, while ii_rval and is_rval report the outcome to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolveTix
{
    public partial class ButtonEditor : Form
    {
        dvrOptions m_app_options;
        tbl_eventType m_eventTypeList;
        /// <summary>
        /// Set by every change handler and cleared only at the end of cf_reset or cf_apply.
        /// </summary>
        bool ib_dirty;
        /// <summary>
        /// Starts true so ddlb_action_SelectedIndexChanged leaves cbx_hasAction alone until the
        /// first cf_reset has finished filling the controls.
        /// </summary>
        bool ib_GUI_loading = true;
        private string[] m_eventNameList;
        /// <summary>
        /// Size of m_eventNameList: one blank entry plus each logged event type. When
        /// advancedEvents is off, system types are not counted.
        /// </summary>
        private int m_eventTypeNumber;

        private string[] m_actionList;
        private int m_actionNumber;

        /// <summary>
        /// Controls owned by the caller. cf_reset reads them and cf_apply writes them, so edits
        /// reach the caller only through cf_apply.
        /// </summary>
        private TextBox m_gui_name;
        private ComboBox m_gui_event;
        private CheckBox m_gui_anomaly;
        private TextBox m_gui_comment;
        private CheckBox m_gui_hasWorkflow;
        private CheckBox m_gui_hasAction;
        private ComboBox m_gui_action;

        /// <summary>
        /// 1 after a successful cf_apply. Otherwise it is 0 once Cancel is pressed, and the int
        /// default before that.
        /// </summary>
        public int ii_rval;
        public string is_rval;

        public ButtonEditor(ref dvrOptions a_appOptions, ref tbl_eventType a_eventTypes, 
            string a_buttonName,
            ref TextBox a_gui_name,
            ref ComboBox a_gui_event,
            ref CheckBox a_gui_anomaly,
            ref TextBox a_gui_comment,
            ref CheckBox a_gui_hasWorkflow,
            ref CheckBox a_gui_hasAction,
            ref ComboBox a_gui_action,
            bool a_enableBlackBox, bool a_enableGPIO)
        {
            m_app_options = a_appOptions;
            m_eventTypeList = a_eventTypes;

            // Must run before the lists below are filled, because it creates ddlb_eventType and
            // ddlb_action. The Items.Clear below replaces the designer's fixed event list.
            InitializeComponent();
            //
            // EVENT TYPE LIST
            //
            if (m_eventTypeList != null)
            {
                int cnt = 0;
                // getEventArray receives cnt by ref, and the loops read only the first cnt entries
                // of pEv.
                tbl_eventItem_t[] pEv = m_eventTypeList.getEventArray(ref cnt);

                int i;
                // Starts at 1 for the blank entry. With 5 logged types, 2 of them system:
                // advancedEvents gives 6, otherwise 4.
                m_eventTypeNumber = 1;
                for (i = 0; i < cnt; i++)
                {
                    if (pEv[i].eventLog)
                    {
                        if (m_app_options.advancedEvents) { m_eventTypeNumber++; }
                        else
                            if (!pEv[i].eventIsSystem) { m_eventTypeNumber++; }
                    }
                }

                m_eventNameList = new string[m_eventTypeNumber];

                m_eventNameList[0] = "";
                int j;
                // Non-system types are written first. The second loop continues from the same j
                // and appends system types tagged "SYS:", so j ends exactly at m_eventTypeNumber.
                for (i = 0, j = 1; i < cnt; i++)
                {
                    if (pEv[i].eventLog && !pEv[i].eventIsSystem) { m_eventNameList[j++] = pEv[i].eventName + "     [" + pEv[i].eventDescription + "]"; }
                }
                if (m_app_options.advancedEvents)
                {
                    for (i = 0; i < cnt; i++)
                    {
                        if (pEv[i].eventLog && pEv[i].eventIsSystem) { m_eventNameList[j++] = pEv[i].eventName + "     [SYS:" + pEv[i].eventDescription + "]"; }
                    }
                }
                ddlb_eventType.Items.Clear();
                ddlb_eventType.Items.AddRange(m_eventNameList);
            }

            //
            // ACTION LIST
            //
            m_actionNumber = 16 
                - (a_enableBlackBox ? 0 : 2)
                - (a_enableGPIO ? 0 : 4)
                ;
            // Up to 16 slots are sized from the two flags. For example, with no black box and no
            // GPIO, 16-2-4 = 10 entries, which matches the unconditional lines below.
            m_actionList = new string[m_actionNumber];
            
            // The count is reused as the write index and ends equal to the array length.
            m_actionNumber = 0;
            m_actionList[m_actionNumber++] = "";
            m_actionList[m_actionNumber++] = "DS Dive Start";
            if (a_enableBlackBox) { m_actionList[m_actionNumber++] = "BS BlackBox Start"; }
            m_actionList[m_actionNumber++] = "RS Record Start";
            m_actionList[m_actionNumber++] = "CS Clip Start";
            m_actionList[m_actionNumber++] = "EV  Event Note";
            m_actionList[m_actionNumber++] = "PX Still Image";
            m_actionList[m_actionNumber++] = "CE Clip Stop";
            m_actionList[m_actionNumber++] = "RE Record Stop";
            if (a_enableBlackBox) { m_actionList[m_actionNumber++] = "BE BlackBox Stop"; }
            m_actionList[m_actionNumber++] = "DE Dive End";
            if (a_enableGPIO) {
                m_actionList[m_actionNumber++] = "S1 73fifty-Trigger1 Set";
                m_actionList[m_actionNumber++] = "C1 73fifty-Trigger1 Clear";
                m_actionList[m_actionNumber++] = "S2 73fifty-Trigger2 Set";
                m_actionList[m_actionNumber++] = "C2 73fifty-Trigger2 Clear";
            }
            m_actionList[m_actionNumber++] = "logButton <BtnNo or Name>";

            //
            // REFERENCE GUI CONTROLS ON THE MAIN GUI
            //
            m_gui_name = a_gui_name;
            m_gui_event = a_gui_event;
            m_gui_anomaly = a_gui_anomaly;
            m_gui_comment = a_gui_comment;
            m_gui_hasWorkflow = a_gui_hasWorkflow;
            m_gui_hasAction = a_gui_hasAction;
            m_gui_action = a_gui_action;
            // Added only after every slot is written, so no null entries reach the combo box.
            ddlb_action.Items.AddRange(m_actionList);

            //
            // FINALIZE BUTTON ID
            //
            this.Text = "BUTTON" + a_buttonName + " CONFIGURATION EDITOR";
        }

        private void ButtonEditor_Load(object sender, EventArgs e)
        {
            // Fills the editor from the caller's controls each time the form loads.
            cf_reset();
        }

        private void rb_workflow_none_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to NONE keeps any message by folding it into the comment. For example,
            // message "Go" and comment "ok" become "[Go]ok", and message "Go" with an empty
            // comment becomes "Go".
            if (rb_workflow_none.Checked)
            {
                if (sle_message.Text != "")
                {
                    if (sle_comment.Text != "") { sle_comment.Text = "[" + sle_message.Text + "]" + sle_comment.Text; }
                    else { sle_comment.Text = sle_message.Text; }
                }
                sle_message.Text = "";
                sle_message.Enabled = false;
            }
            ib_dirty = true;
        }

        private void rb_workflow_CheckedChanged(object sender, EventArgs e)
        {
            // Reverses the folding done by rb_workflow_none, but only when the message box is
            // empty, so an existing message is never overwritten.
            if (rb_workflow.Checked)
            {
                if (sle_message.Text == "")
                {
                    string ls_text = sle_comment.Text;
                    int i;
                    i = ls_text.IndexOf("||");
                    // i > 0 means a "||" at position 0 falls through to the bracket check. For
                    // example, "||x" finds no brackets and leaves the comment as "x".
                    if (i > 0)
                    {
                        sle_message.Text = ls_text.Substring(0, i);
                        sle_message.Enabled = true;
                        sle_comment.Text = ls_text.Substring(i + 2, ls_text.Length - (i + 2));
                        //
                        // Just incase its not encapsulated by brackets as expected
                        //
                        i = sle_message.Text.IndexOf("]");
                        int j = sle_message.Text.IndexOf("[");
                        // Strips a leading "[...]" wrapper. For "[Go]||ok", the message "[Go]"
                        // becomes "Go".
                        if ((i > j) && (j == 0)) { sle_message.Text = sle_message.Text.Substring(1, i - 1); }
                    }
                    else
                    {
                        i = ls_text.IndexOf("]");
                        int j = ls_text.IndexOf("[");
                        // Handles the folded form. For "[Go]ok": i=3, j=0, so the message is "Go"
                        // and the comment is "ok".
                        if ((i > j) && (j == 0))
                        {
                            sle_message.Text = ls_text.Substring(1, i - 1);
                            sle_message.Enabled = true;
                            sle_comment.Text = ls_text.Substring(i + 1, ls_text.Length - (i + 1));
                        }
                        else
                        {
                            sle_message.Text = "";
                            sle_comment.Text = ls_text;
                        }
                    }
                }
                sle_message.Enabled = true;
            }
            ib_dirty = true;
        }

        /// <summary>
        /// ii_rval and is_rval stay 0 and "CANCELLED" unless cf_apply runs. Choosing Cancel at the
        /// prompt, or at cf_apply's blank-comment prompt, returns and keeps the dialog open with
        /// the edits intact.
        /// </summary>
        private void cb_cancel_Click(object sender, EventArgs e)
        {
            //
            // Unsaved changes trigger a User Prompt
            //
            ii_rval = 0;
            is_rval = "CANCELLED";
            if (ib_dirty)
            {
                DialogResult r = MessageBox.Show("You have made changes.\n\nDo you want to Apply Changes before closing ?",
                    "Quit with Unsaved Changes",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (r == DialogResult.Yes)
                {
                    cf_apply();
                    if (ii_rval != 1) { return; }
                }
                else if (r == DialogResult.Cancel)
                { return; }
            }
            this.Close();
        }

        private void cf_apply()
        {
            string ls_comment;
            if (rb_workflow.Checked)
            {
                // Yes stores the message alone with no "||", and No stores "message||". Cancel
                // returns before writing anything, so ii_rval is unchanged.
                if (sle_comment.Text == "")
                {
                    DialogResult r = MessageBox.Show("You have left the Feedback/Comment blank.\n\nWould you like to use the Message as the default comment (Yes)\nor Leave the Comment deliberately blank (No)?",
                        "Blank Workflow Feedback/Comment",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (r == DialogResult.Yes)
                    { ls_comment = sle_message.Text; }
                    else if (r == DialogResult.No)
                    { ls_comment = sle_message.Text + "||" + sle_comment.Text; }
                    else
                    { return; }
                }
                else
                { ls_comment = sle_message.Text + "||" + sle_comment.Text; }
            }
            else
            {
                // Without workflow, "||" is added only when both parts are non-empty. For example,
                // message "Go" with an empty comment stores "Go".
                if (sle_message.Text == "") { ls_comment = sle_comment.Text; }
                else if (sle_comment.Text == "") { ls_comment = sle_message.Text; }
                else { ls_comment = sle_message.Text + "||" + sle_comment.Text; }
            }

            // Each edited value is copied to the caller's control here. These writes are the only
            // way the editor changes the caller's state.
            m_gui_comment.Text = ls_comment;
            m_gui_name.Text = sle_summary.Text;
            m_gui_hasWorkflow.Checked = rb_workflow.Checked;
            m_gui_anomaly.Checked = cbx_anomaly.Checked;
            m_gui_hasAction.Checked = cbx_hasAction.Checked;
            m_gui_action.Text = ddlb_action.Text;
            m_gui_event.Text = ddlb_eventType.Text;
            ib_dirty = false;
            ii_rval = 1;
            is_rval = "OK";

            this.Close();
        }

        private void cf_reset()
        {
            // Keeps the action handler from overriding cbx_hasAction when ddlb_action.Text is
            // assigned below.
            ib_GUI_loading = true;
            //
            // Parse Comment into Message/Response
            //
            string ls_text = m_gui_comment.Text;
            int i;
            i = ls_text.IndexOf("||");
            // Splits the stored text at the first "||", mirroring cf_apply. For example, "Go||ok"
            // gives message "Go" and comment "ok", and "||ok" gives an empty message and comment
            // "ok".
            if (i == 0)
            {
                sle_message.Text = "";
                sle_message.Enabled = true;
                sle_comment.Text = ls_text.Substring(i + 2, ls_text.Length - (i + 2));
            }
            else if (i > 0)
            {
                sle_message.Text = ls_text.Substring(0, i);
                sle_message.Enabled = true;
                sle_comment.Text = ls_text.Substring(i + 2, ls_text.Length - (i + 2));
            }
            else if (m_gui_hasWorkflow.Checked)
            {
                sle_message.Text = ls_text;
                sle_comment.Text = "";
            }
            else
            {
                sle_message.Text = "";
                sle_comment.Text = ls_text;
            }
            sle_summary.Text = m_gui_name.Text;
            // Setting the radio buttons can fire their CheckedChanged handlers, which may move
            // text between the message and comment boxes.
            if (m_gui_hasWorkflow.Checked)
            {
                sle_message.Enabled = true;
                rb_workflow_none.Checked = false;
                rb_workflow.Checked = true;
            }
            else
            {
                rb_workflow_none.Checked = true;
                rb_workflow.Checked = false;
            }
            if (m_gui_anomaly.Checked) { cbx_anomaly.Checked = true; }
            else { cbx_anomaly.Checked = false; }
            if (m_gui_hasAction.Checked) { cbx_hasAction.Checked = true; }
            else { cbx_hasAction.Checked = false; }
            // The action is assigned after cbx_hasAction, while loading is still true, so the
            // checkbox keeps the caller's value.
            ddlb_action.Text = m_gui_action.Text;
            ddlb_eventType.Text = m_gui_event.Text;
            ib_GUI_loading = false;
            // Cleared last because the assignments above fire the change handlers, which set it to
            // true.
            ib_dirty = false;
        }

        private void cb_reset_Click(object sender, EventArgs e)
        {
            cf_reset();
        }

        private void cb_apply_Click(object sender, EventArgs e)
        {
            // cf_apply sets ii_rval to 1 only when it wrote the values back; a Cancel at its
            // prompt keeps the editor open.
            cf_apply();
            if (ii_rval == 1) { this.Close(); }
        }

        /// <summary>
        /// This handler and the others like it below only mark the editor dirty, so that Cancel can
        /// offer to apply the changes.
        /// </summary>
        private void ddlb_eventType_SelectedIndexChanged(object sender, EventArgs e)
        { ib_dirty = true; }

        private void sle_summary_TextChanged(object sender, EventArgs e)
        { ib_dirty = true; }

        private void cbx_anomaly_CheckedChanged(object sender, EventArgs e)
        { ib_dirty = true; }

        private void sle_message_TextChanged(object sender, EventArgs e)
        { ib_dirty = true; }

        private void sle_comment_TextChanged(object sender, EventArgs e)
        { ib_dirty = true; }

        private void ddlb_action_SelectedIndexChanged(object sender, EventArgs e)
        {
            ib_dirty = true;
            // Outside of loading, picking a non-blank action ticks ENABLE ACTION and picking the
            // blank entry clears it. The user can still change the checkbox afterwards.
            if (!ib_GUI_loading)
            {
                if (ddlb_action.Text != "") 
                { cbx_hasAction.Checked = true; }
                else
                { cbx_hasAction.Checked = false; }
            }
        }

        private void cbx_hasAction_CheckedChanged(object sender, EventArgs e)
        { ib_dirty = true; }
    }
}
