/*
 * The main window of a dive logging tool. The constructor lays out the log button grid, reads the
 * options and licence, and may reopen the last project and dive. Menu handlers hand the shared
 * options and tables to dialogs by ref, then reload whatever those dialogs may have written. A log
 * button press, whether by click, F1 to F12 on the panel or Enter in the manual box, goes through
 * cf_pressButton: it splits the text, asks for a workflow answer, writes a row through cf_logEvent
 * and then runs the button's action. openProject must run before openDive, because openDive writes
 * to m_project.
 */
using System;
using System.IO;
using System.Windows.Forms;

using PelnoVo;

namespace SolveTix
{
    /// <summary>
    /// The main window: holds the options, the licence found at start-up, the open project and
    /// dive with their tables, the log buttons and the event log, and opens every dialog.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// TCP port of the 73fifty trigger devices.
        /// </summary>
        private const int GPIO_TCP_PORT = 2000;

        /// <summary>
        /// Replaced with a fresh instance after the encoder dialog, so the licence info has to be
        /// copied into it again each time.
        /// </summary>
        private dvrOptions m_options;
        /// <summary>
        /// Filled by ref from getSerialNumber at start-up, then passed to the licence dialog and
        /// the button editor.
        /// </summary>
        private PelnoVoLicenseInfo m_licenseInfo;

        /// <summary>
        /// The only table created at construction; the project tables below stay null until
        /// openProject succeeds, and cf_updateUI disables the menus that use them.
        /// </summary>
        private tbl_projectList m_projectList = new tbl_projectList();
        /// <summary>
        /// Null means no project is open; cf_updateUI and the start-up code test this.
        /// </summary>
        private tbl_project m_project;
        private tbl_eventType m_eventTypes;
        private tbl_diveList m_diveList;
        private tbl_templateList m_templateList;
        /// <summary>
        /// Null when the project has no current template.
        /// </summary>
        private tbl_template m_template;
        private tbl_anomalyList m_projectAnomalyList;
        /// <summary>
        /// Counter that gives anomaly IDs to logged events; it follows the dive's current anomaly
        /// when one is set, otherwise the project's current prefix.
        /// </summary>
        private tbl_anomaly m_anomaly;
        private tbl_locationList m_projectLocations;

        /// <summary>
        /// Set to null when a project opens; isDiveOpen also needs a non-empty name.
        /// </summary>
        private tbl_dive m_dive;
        private tbl_anomalyList m_diveAnomalyList;
        private tbl_locationList m_diveLocations;
        /// <summary>
        /// The media tables are read by cf_logEvent only while a dive is open.
        /// </summary>
        private tbl_video_session m_sessions;
        private tbl_video_clip m_clips;
        private tbl_video_still m_stills;

        /// <summary>
        /// One Button per slot; their labels and behaviour come from m_buttons once a project is
        /// open.
        /// </summary>
        private Button[] m_logButtons = new Button[logButtons.BTN_MAXNUMBER];
        /// <summary>
        /// Null until a project opens; cf_pressButton and the right-click edit both check for this.
        /// </summary>
        private logButtons m_buttons;

        public Form1()
        {
            InitializeComponent();

            // Each button's Tag holds its index, and the click, key and edit handlers read it
            // back.
            for (int i = 0; i < m_logButtons.Length; i++)
            {
                m_logButtons[i] = new Button();
                m_logButtons[i].Tag = i;
                // Twelve buttons per row, 79 px apart across and 45 px apart down; index 13 gives
                // column 1, row 1, so x = 84 and y = 50.
                m_logButtons[i].SetBounds(5 + (i % 12) * 79, 5 + (i / 12) * 45, 75, 40);
                m_logButtons[i].Click += new EventHandler(this.logButton_Click);
                m_logButtons[i].MouseUp += new MouseEventHandler(this.logButton_MouseUp);
            }
            pnl_buttons.Controls.AddRange(m_logButtons);
            // The panel reports key names as strings; pnl_buttons_KeyPress maps F1 to F12 onto the
            // first twelve buttons.
            pnl_buttons.KeyPressEvent = new PanelWithKeyPress.KeyPressHandler(this.pnl_buttons_KeyPress);
            sle_manual.KeyStroke = new KeyStrokeHandler(this.sle_manual_KeyStroke);

            m_options = new dvrOptions();
            // The licence is read before the options copy it.
            new PelnoVoLicense().getSerialNumber(ref m_licenseInfo);
            m_options.licenseInfo = m_licenseInfo;

            // The last project is reopened only when its project.dbf still exists under store path
            // / project name.
            if (m_options.openLastProject && m_options.gs_project_current != ""
                && File.Exists(Path.Combine(Path.Combine(m_options.gs_file_base, m_options.gs_project_current), "project.dbf")))
            {
                openProject(m_options.gs_project_current);
                // If openProject failed, m_project is still null here, and that check keeps
                // openDive from running.
                if (m_options.openLastDive && m_project != null && m_project.getCurrentDive() != "")
                {
                    openDive(m_project.getCurrentDive());
                }
            }
            // Sets the title and the enabled menus even when nothing was opened.
            cf_updateUI();
        }

        #region project and dive
        /// <summary>
        /// Store base path joined with the current project name; the dive folders and button.dbf
        /// sit under it.
        /// </summary>
        private string projectPath
        {
            get { return Path.Combine(m_options.gs_file_base, m_options.gs_project_current); }
        }

        private bool isDiveOpen
        {
            get { return m_dive != null && m_dive.getName() != ""; }
        }

        /// <summary>
        /// Loads the project named under the store path with its tables; the dive is closed.
        /// </summary>
        private void openProject(string a_name)
        {
            // The project loads into a local first, so a failed load leaves the previous project
            // and its tables untouched.
            string root = m_options.gs_file_base;
            tbl_project project = new tbl_project();
            if (!project.load(root, a_name))
            {
                MessageBox.Show("Unable to open project '" + a_name + "'", "OPEN PROJECT FAILED");
                return;
            }
            // The current project name changes only after the load has succeeded.
            m_options.gs_project_current = a_name;
            m_project = project;
            m_eventTypes = new tbl_eventType();
            m_eventTypes.load(root, a_name);
            m_diveList = new tbl_diveList();
            m_diveList.load(root, a_name);
            m_templateList = new tbl_templateList();
            m_templateList.load(root, a_name);
            // With no current template, m_template stays null.
            m_template = m_project.getCurrentTemplate() == "" ? null : new tbl_template(root, a_name, m_project.getCurrentTemplate());
            m_projectAnomalyList = new tbl_anomalyList();
            m_projectAnomalyList.load(root, a_name);
            // Starts from the project's anomaly prefix; openDive replaces it when the dive has its
            // own.
            m_anomaly = new tbl_anomaly(root, a_name, m_project.getCurrentAnomalyPrefix());
            m_projectLocations = new tbl_locationList();
            m_projectLocations.load(root, a_name);
            // Rebinds the on-screen buttons to this project's button file.
            m_buttons = new logButtons(Path.Combine(projectPath, "button.dbf"), ref m_logButtons);
            // The dive closes; its old tables stay in memory, but isDiveOpen is false, so logging
            // and the dive menus don't read them.
            m_dive = null;
            cf_updateUI();
        }

        /// <summary>
        /// Loads a dive of the open project with its anomaly prefixes, locations and media, and
        /// makes it the project's current dive.
        /// </summary>
        private void openDive(string a_name)
        {
            // Needs an open project, since m_project is updated below.
            string root = m_options.gs_file_base;
            string project = m_options.gs_project_current;
            m_dive = new tbl_dive();
            m_dive.load(root, project, a_name);
            // Saving the current dive into the project lets the next start reopen it.
            m_project.setCurrentDive(a_name);
            m_project.save();
            m_diveAnomalyList = new tbl_anomalyList();
            m_diveAnomalyList.load(root, project, a_name);
            m_diveLocations = new tbl_locationList();
            m_diveLocations.load(root, project, a_name);
            // The dive's anomaly replaces the project prefix only when it is non-empty.
            if (m_dive.currentAnomaly != "")
            {
                m_anomaly = new tbl_anomaly(root, project, m_dive.currentAnomaly);
            }
            m_sessions = new tbl_video_session();
            m_sessions.load(root, project, a_name);
            m_clips = new tbl_video_clip();
            m_clips.load(root, project, a_name);
            m_stills = new tbl_video_still();
            m_stills.load(root, project, a_name);
            cf_updateUI();
        }

        private void cf_updateUI()
        {
            bool hasProject = m_project != null;
            // For project "P1" with a dive named "Dive 3", the title reads "LORDAFEN - P1 - Dive
            // 3".
            this.Text = "LORDAFEN" + (hasProject ? " - " + m_project.getProjectName() : "") + (isDiveOpen ? " - " + m_dive.getFriendlyName() : "");
            // The Dive menu is enabled with a project so dives can be created or opened; dive
            // anomaly and location need an open dive.
            mi_projectAnomaly.Enabled = mi_dive.Enabled = mi_templates.Enabled = hasProject;
            mi_userEvents.Enabled = mi_systemEvents.Enabled = pnl_buttons.Enabled = sle_manual.Enabled = hasProject;
            mi_diveAnomaly.Enabled = mi_diveLocation.Enabled = isDiveOpen;
        }
        #endregion

        #region menu: project
        private void mi_projectNew_Click(object sender, EventArgs e)
        {
            // Reloaded so the dialog sees project folders created since the last load.
            m_projectList.load(m_options.gs_file_base);
            ProjectCreateNew dialog = new ProjectCreateNew(ref m_options, ref m_projectList);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // openProject uses gs_project_current as the dialog left it in the shared options.
                m_options.saveREG();
                openProject(m_options.gs_project_current);
            }
        }

        private void mi_projectOpen_Click(object sender, EventArgs e)
        {
            m_projectList.load(m_options.gs_file_base);
            ProjectOpenExisting dialog = new ProjectOpenExisting(ref m_options, ref m_projectList);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Set before saving so the options store this as the last project.
                m_options.gs_project_current = dialog.is_rval;
                m_options.saveREG();
                openProject(dialog.is_rval);
            }
            else if (m_project != null)
            {
                // edits applied in the dialog may have changed the open project's file
                m_project.load(m_options.gs_file_base, m_project.getProjectName());
            }
        }

        private void mi_projectAnomaly_Click(object sender, EventArgs e)
        {
            string root = m_options.gs_file_base;
            string project = m_options.gs_project_current;
            // A separate anomaly object is handed to the dialog, so m_anomaly itself is rebuilt
            // afterwards.
            tbl_anomaly projectAnomaly = new tbl_anomaly(root, project, m_project.getCurrentAnomalyPrefix());
            ProjectAnomalyPrefixSelect dialog = new ProjectAnomalyPrefixSelect(ref m_options, ref m_project, ref m_projectAnomalyList, ref projectAnomaly);
            dialog.ShowDialog(this);
            // An ii_rval of 1 means a prefix was chosen; reloading the project picks up the
            // current prefix it saved.
            if (dialog.ii_rval == 1)
            {
                m_project.load(root, m_project.getProjectName());
            }
            // The counter is rebuilt in every case, and the dive's own anomaly wins over the
            // project prefix when a dive is open and has one.
            m_anomaly = new tbl_anomaly(root, project, isDiveOpen && m_dive.currentAnomaly != "" ? m_dive.currentAnomaly : m_project.getCurrentAnomalyPrefix());
            m_projectAnomalyList.load(m_options.gs_file_base, m_options.gs_project_current);
        }

        private void mi_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region menu: dive
        private void mi_diveNew_Click(object sender, EventArgs e)
        {
            // With lastDiveNumber 7 the new dive is "Dive008"; from 1000 upward the format simply
            // gives more digits.
            int number = m_diveList.lastDiveNumber + 1;
            string name = "Dive" + number.ToString("000");
            // The folder must exist before the dive file is saved into it; CreateDirectory does
            // not fail when it already exists.
            Directory.CreateDirectory(Path.Combine(Path.Combine(projectPath, "dive"), name));
            tbl_dive dive = new tbl_dive();
            dive.createNew(m_options.gs_file_base, m_options.gs_project_current, name, number);
            dive.save();
            // Reloaded so that lastDiveNumber counts the new dive next time.
            m_diveList.load(m_options.gs_file_base, m_options.gs_project_current);
            openDive(name);
        }

        private void mi_diveOpen_Click(object sender, EventArgs e)
        {
            m_diveList.load(m_options.gs_file_base, m_options.gs_project_current);
            DiveOpenExisting dialog = new DiveOpenExisting(ref m_options, ref m_project, ref m_diveList, ref m_dive);
            // The dialog holds the dive by ref, so the UI is refreshed on cancel as well.
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                cf_updateUI();
                return;
            }
            // The chosen dive is loaded on its own first so its state can be checked before it
            // becomes current.
            tbl_dive dive = new tbl_dive();
            dive.load(m_options.gs_file_base, m_options.gs_project_current, dialog.is_rval);
            bool reopened = false;
            // For a dive that is not active, the user is asked to reopen it; a yes saves state
            // "DS" before openDive, so openDive loads the new state.
            if (!dive.isDiveActive())
            {
                DiveReOpen reopen = new DiveReOpen();
                reopen.ShowDialog(this);
                reopened = reopen.bReOpen;
                if (reopened)
                {
                    dive.diveState = "DS";
                    dive.save();
                }
            }
            openDive(dialog.is_rval);
            // The DS event is logged after openDive, so it picks up this dive's media files.
            if (reopened)
            {
                cf_logEvent("DS", "", "", "", false, "", "DS");
            }
        }

        private void mi_diveAnomaly_Click(object sender, EventArgs e)
        {
            AnomalyPrefixSelect dialog = new AnomalyPrefixSelect(ref m_options, ref m_project, ref m_projectAnomalyList, ref m_dive, ref m_diveAnomalyList, ref m_anomaly);
            dialog.ShowDialog(this);
            // On a choice, the dive's current anomaly is saved and the ID counter moves to that
            // prefix.
            if (dialog.ii_rval == 1)
            {
                m_dive.currentAnomaly = dialog.is_rval;
                m_dive.save();
                m_anomaly = new tbl_anomaly(m_options.gs_file_base, m_options.gs_project_current, dialog.is_rval);
            }
            m_projectAnomalyList.load(m_options.gs_file_base, m_options.gs_project_current);
        }

        private void mi_diveLocation_DropDownOpening(object sender, EventArgs e)
        {
            // The list is rebuilt on every opening, project locations first and then dive
            // locations; a name found in both lists appears twice.
            mi_diveLocation.DropDownItems.Clear();
            foreach (tbl_locationList list in new tbl_locationList[] { m_projectLocations, m_diveLocations })
            {
                for (int i = 0; i < list.getSize(); i++)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(list.getName(i));
                    // The item that matches the dive's current location is checked.
                    item.Checked = item.Text == m_dive.currentLocation;
                    item.Click += new EventHandler(this.mi_location_Click);
                    mi_diveLocation.DropDownItems.Add(item);
                }
            }
        }

        private void mi_location_Click(object sender, EventArgs e)
        {
            // The item's text is the location name.
            m_dive.currentLocation = ((ToolStripMenuItem)sender).Text;
            m_dive.save();
        }

        private void mi_diveStructure_Click(object sender, EventArgs e)
        {
            new StructureSelect(ref m_options, false).ShowDialog(this);
        }
        #endregion

        #region menu: templates
        private void mi_templateNew_Click(object sender, EventArgs e)
        {
            TemplateCreateNew dialog = new TemplateCreateNew(ref m_options, ref m_project, ref m_eventTypes, ref m_template);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                cf_selectTemplate(dialog.is_rval);
                m_templateList.load(m_options.gs_file_base, m_options.gs_project_current);
            }
        }

        private void mi_templateDelete_Click(object sender, EventArgs e)
        {
            new TemplateDelete(ref m_options, ref m_project, ref m_templateList, ref m_template).ShowDialog(this);
            m_templateList.load(m_options.gs_file_base, m_options.gs_project_current);
        }

        private void mi_templates_DropDownOpening(object sender, EventArgs e)
        {
            // The first three items are New, Delete and the separator; everything after them is
            // the previous template list, removed before the rebuild.
            while (mi_templates.DropDownItems.Count > 3)
            {
                mi_templates.DropDownItems.RemoveAt(3);
            }
            for (int i = 0; i < m_templateList.getSize(); i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(m_templateList.getName(i));
                // The project's current template is checked.
                item.Checked = item.Text == m_project.getCurrentTemplate();
                item.Click += new EventHandler(this.mi_template_Click);
                mi_templates.DropDownItems.Add(item);
            }
        }

        private void mi_template_Click(object sender, EventArgs e)
        {
            cf_selectTemplate(((ToolStripMenuItem)sender).Text);
        }

        private void cf_selectTemplate(string a_name)
        {
            // The choice is saved to the project file before the template itself is loaded.
            m_project.setCurrentTemplate(a_name);
            m_project.save();
            m_template = new tbl_template(m_options.gs_file_base, m_options.gs_project_current, a_name);
        }
        #endregion

        #region menu: configure and help
        private void mi_settings_Click(object sender, EventArgs e)
        {
            new ConfigureSettings(ref m_options).ShowDialog(this);
        }

        private void mi_encoder_Click(object sender, EventArgs e)
        {
            object encoder = null;
            new ConfigureEncoder(ref m_options, ref encoder, false).ShowDialog(this);
            // Cancel may leave edits in the options: take them again from the registry
            m_options = new dvrOptions();
            // The fresh options lack the licence info, so it is attached again.
            m_options.licenseInfo = m_licenseInfo;
        }

        private void mi_userEvents_Click(object sender, EventArgs e)
        {
            new ConfigureUserEvents(ref m_eventTypes, ref m_options).ShowDialog(this);
        }

        private void mi_systemEvents_Click(object sender, EventArgs e)
        {
            new ConfigureSystemEvents(ref m_eventTypes, ref m_options).ShowDialog(this);
        }

        private void mi_licence_Click(object sender, EventArgs e)
        {
            new productLicense(ref m_options, ref m_licenseInfo).ShowDialog(this);
        }

        private void mi_inspectionViewer_Click(object sender, EventArgs e)
        {
            new InspectionViewer(ref m_options).ShowDialog(this);
        }
        #endregion

        #region log buttons
        private void logButton_Click(object sender, EventArgs e)
        {
            int index = (int)((Button)sender).Tag;
            // Button 22 submits the manual entry text, the same as pressing Enter in the manual
            // box.
            if (index == 22)
                sle_manual_KeyStroke(sender, Keys.Enter);
            else
                cf_pressButton(index, null);
        }

        private void pnl_buttons_KeyPress(string a_key)
        {
            int number;
            // "F5" presses button index 4; "F13", "F0" or any non-number after F is ignored.
            if (a_key.StartsWith("F") && int.TryParse(a_key.Substring(1), out number) && number >= 1 && number <= 12)
            {
                cf_pressButton(number - 1, null);
            }
        }

        private bool sle_manual_KeyStroke(object sender, Keys a_key)
        {
            if (a_key != Keys.Enter)
                return false;
            // The typed text replaces button 22's log text, and the box is cleared afterwards; the
            // method returns true only for Enter.
            cf_pressButton(22, sle_manual.Text);
            sle_manual.Text = "";
            return true;
        }

        /// <summary>
        /// Logs the button's event, asking for the workflow answer first, then runs its action.
        /// a_text, when given, replaces the button's log text (manual entry).
        /// </summary>
        private void cf_pressButton(int a_index, string a_text)
        {
            logButton button;
            // Nothing happens with no project open or when the slot has no button.
            if (m_buttons == null || !m_buttons.getButton(a_index, out button))
                return;

            // Only the first "||" splits the text: "Crack found||near weld" gives message "Crack
            // found" and comment "near weld".
            string message = a_text ?? button.btnLogText;
            string comment = "";
            int separator = message.IndexOf("||");
            if (separator >= 0)
            {
                comment = message.Substring(separator + 2);
                message = message.Substring(0, separator);
            }
            // Cancelling the prompt drops the whole press without logging; an empty answer asks
            // again only when enforceWorkflow is set.
            if (button.btnHasWorkFlow)
            {
                do
                {
                    comment = cf_prompt(button.btnLabel, message, comment);
                    if (comment == null)
                        return;
                } while (comment == "" && m_options.enforceWorkflow);
            }
            string action = button.btnHasAction ? button.btnAction : "";
            // Only the action's first two characters go into the log row, e.g. "S1".
            cf_logEvent(button.btnEventType, message, comment, action.Length >= 2 ? action.Substring(0, 2) : "", button.btnIsAnomaly, "", "");

            // "logButton Next" or "logButton 5" presses the first other button whose label equals
            // the target or whose 1-based number matches; that press comes after this event is
            // logged, and the rest of this action is skipped.
            if (action.StartsWith("logButton "))
            {
                string target = action.Substring(10).Trim();
                int number;
                for (int i = 0; i < m_buttons.length(); i++)
                {
                    if (i != a_index && (m_buttons.getLabel(i) == target || (int.TryParse(target, out number) && number == i + 1)))
                    {
                        cf_pressButton(i, null);
                        break;
                    }
                }
                return;
            }
            // Codes: DS and DE change the dive state, S sets a trigger line, C clears it, 1 or 2
            // picks the device.
            switch (action.Length >= 2 ? action.Substring(0, 2) : "")
            {
                case "DS":
                case "DE":
                    // The state changes only with an open dive, and the code is logged both as the
                    // event type and as the state.
                    if (isDiveOpen)
                    {
                        m_dive.diveState = action.Substring(0, 2);
                        m_dive.save();
                        cf_logEvent(m_dive.diveState, "", "", "", false, "", m_dive.diveState);
                    }
                    break;
                case "S1":
                case "C1":
                    // A leading 'S' sets the line and a 'C' clears it.
                    cf_trigger(m_options.gpio_en_1, m_options.gpio_ip_1, m_options.gpio_port_1, action[0] == 'S', 1);
                    break;
                case "S2":
                case "C2":
                    cf_trigger(m_options.gpio_en_2, m_options.gpio_ip_2, m_options.gpio_port_2, action[0] == 'S', 2);
                    break;
            }
        }

        /// <summary>
        /// Sets or clears a line of a 73fifty trigger device and logs GS or GC.
        /// </summary>
        private void cf_trigger(bool a_enabled, string a_ip, string a_line, bool a_set, int a_device)
        {
            // A disabled device is skipped silently, without a log row or a message.
            if (!a_enabled)
                return;
            // Shown in the log and in the failure message as "73fifty-Trigger1 <ip>:<line>".
            string device = "73fifty-Trigger" + a_device + " " + a_ip + ":" + a_line;
            // a_line names the line on the device; the TCP port is always GPIO_TCP_PORT.
            if (PelnoVoGPIO.setGPIO(a_ip, GPIO_TCP_PORT, a_line, a_set))
            {
                // Logged only on success, with state "1" for set and "0" for clear for the text
                // expansion.
                cf_logEvent(a_set ? "GS" : "GC", "", "", "", false, device, a_set ? "1" : "0");
            }
            else
            {
                MessageBox.Show("The trigger device " + device + " did not answer.", "73fifty TRIGGER FAILED", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Asks for the workflow answer; null when cancelled.
        /// </summary>
        private string cf_prompt(string a_title, string a_message, string a_default)
        {
            // A small dialog built in code: a label, an answer box pre-filled with the default, OK
            // and Cancel.
            Form prompt = new Form();
            Label label = new Label();
            TextBox answer = new TextBox();
            Button ok = new Button();
            Button cancel = new Button();
            prompt.Text = a_title;
            prompt.ClientSize = new System.Drawing.Size(400, 100);
            label.SetBounds(10, 10, 380, 20);
            label.Text = a_message;
            answer.SetBounds(10, 35, 380, 20);
            answer.Text = a_default;
            ok.SetBounds(230, 65, 75, 25);
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            cancel.SetBounds(315, 65, 75, 25);
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            prompt.Controls.AddRange(new Control[] { label, answer, ok, cancel });
            // Enter accepts and Esc cancels.
            prompt.AcceptButton = ok;
            prompt.CancelButton = cancel;
            // null, as opposed to an empty string, tells the caller the prompt was cancelled.
            return prompt.ShowDialog(this) == DialogResult.OK ? answer.Text : null;
        }

        /// <summary>
        /// Adds an event to the log unless its type is not logged. An empty text takes the type's
        /// description; text and comment are expanded with the current media files, the device
        /// and its state.
        /// </summary>
        private void cf_logEvent(string a_type, string a_text, string a_comment, string a_action, bool a_isAnomaly, string a_device, string a_state)
        {
            // A type the table doesn't know (index -1) is still logged; a known type is logged
            // only when its logEvent flag allows it.
            int type = m_eventTypes.getIndexByType(a_type);
            if (type >= 0 && !m_eventTypes.logEvent(type))
                return;

            tbl_event log = new tbl_event(a_text, a_type, a_comment, a_action);
            // The time format comes from the options.
            log.logTime = DateTime.Now.ToString(m_options.logTimeFormat);
            // Each media file and timecode is filled only while a dive is open and that table has
            // rows.
            if (isDiveOpen)
            {
                if (m_sessions.getSize() > 0)
                    m_sessions.getCurrent(out log.logRecordMediaFile, out log.logRecordMediaTC);
                if (m_clips.getSize() > 0)
                    m_clips.getCurrent(out log.logClipMediaFile, out log.logClipMediaTC);
                if (m_stills.getSize() > 0)
                    m_stills.getCurrentEx(out log.logStillMediaFile, out log.logStillMediaDate);
            }
            // The anomaly flag is always set; an ID is added only when nextId returns above zero.
            if (a_isAnomaly)
            {
                log.logIsAnomaly = true;
                if (m_anomaly.nextId() > 0)
                    log.logAnomalyID = m_anomaly.getAnomalyID();
            }

            // Placeholders in the text and comment are expanded from these keys.
            tbl_propertyBag bag = new tbl_propertyBag();
            bag.add("recordFile", log.logRecordMediaFile);
            bag.add("clipFile", log.logClipMediaFile);
            bag.add("stillFile", log.logStillMediaFile);
            bag.add("blackboxFile", log.logBlackboxFile);
            bag.add("device", a_device);
            bag.add("state", a_state);
            // An empty text with a known type uses that type's description, so a GS event logged
            // with "" shows the GS description expanded with device and state.
            log.logEvent = bag.parse(a_text == "" && type >= 0 ? m_eventTypes.getEventObject(type).eventDescription : a_text, false);
            log.logComment = bag.parse(a_comment, false);

            // The values follow the designer's column order, Time through Still.
            ListViewItem item = new ListViewItem(new string[] { log.logTime, log.logType, log.logEvent, log.logComment, log.logAnomalyID,
                log.logAction, log.logRecordMediaFile, log.logClipMediaFile, log.logStillMediaFile });
            // The row keeps the whole event object in its Tag.
            item.Tag = log;
            lvw_log.Items.Add(item);
        }

        private void logButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Editing needs a right click, inline editing allowed in the options, and a loaded
            // button file.
            if (e.Button == MouseButtons.Right && m_options.allowLogButtonEditInline && m_buttons != null)
            {
                cf_editButton((int)((Button)sender).Tag);
            }
        }

        /// <summary>
        /// Edits a button through the window's button controls and saves the button file.
        /// </summary>
        private void cf_editButton(int a_index)
        {
            logButton button;
            if (!m_buttons.getButton(a_index, out button))
                return;
            // The button is copied into the window's button controls, which the editor receives by
            // ref and edits in place.
            sle_btnName.Text = button.btnLabel;
            ddlb_btnEvent.Text = button.btnEventType;
            cbx_btnAnomaly.Checked = button.btnIsAnomaly;
            sle_btnComment.Text = button.btnLogText;
            cbx_btnWorkflow.Checked = button.btnHasWorkFlow;
            cbx_btnHasAction.Checked = button.btnHasAction;
            ddlb_btnAction.Text = button.btnAction;

            // The editor gets the 1-based button number, the licence state, and whether either
            // trigger device is enabled.
            ButtonEditor editor = new ButtonEditor(ref m_options, ref m_eventTypes, (a_index + 1).ToString(),
                ref sle_btnName, ref ddlb_btnEvent, ref cbx_btnAnomaly, ref sle_btnComment, ref cbx_btnWorkflow, ref cbx_btnHasAction, ref ddlb_btnAction,
                m_licenseInfo.productIsLicensed, m_options.gpio_en_1 || m_options.gpio_en_2);
            editor.ShowDialog(this);
            // An ii_rval of 1 means the edit was accepted; anything else leaves the button
            // unchanged.
            if (editor.ii_rval != 1)
                return;

            button.btnLabel = sle_btnName.Text;
            // Only the first two characters are kept, so "DS - Dive start" is stored as "DS".
            button.btnEventType = ddlb_btnEvent.Text.Length > 2 ? ddlb_btnEvent.Text.Substring(0, 2) : ddlb_btnEvent.Text;
            button.btnIsAnomaly = cbx_btnAnomaly.Checked;
            button.btnLogText = sle_btnComment.Text;
            button.btnHasWorkFlow = cbx_btnWorkflow.Checked;
            button.btnHasAction = cbx_btnHasAction.Checked;
            button.btnAction = ddlb_btnAction.Text;
            m_buttons.setButton(a_index, button);
            // The whole button file is written after each accepted edit.
            m_buttons.save(Path.Combine(projectPath, "button.dbf"));
        }
        #endregion
    }
}
