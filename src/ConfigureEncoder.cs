/*
 * A modal settings dialog that lets the user pick which video encoder is used, one tab per encoder
 * kind, and edit that encoder's address and overlay device, along with shared clip-limit,
 * pre-roll, segment-length and signal-loss options held in a dvrOptions object. The constructor
 * fills the controls from the options through loadDefaults, selects the tab that matches the
 * stored encoder ident and records its index. Load then removes the tabs of unsupported encoders,
 * takes the indices again and only then sets m_active. Change handlers mark edits only once
 * m_active is set, so filling the controls in code never counts as a user edit. Apply checks and
 * writes the shared options when they were edited, then passes the encoder choice to updateEncoder
 * if settings changed or another tab is selected; Cancel offers to apply, discard or keep editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace SolveTix
{
    public partial class ConfigureEncoder : Form 
    {
        /// <summary>
        /// Set by the caller; while it is true, Load disables the encoder selection group so the
        /// encoder cannot be changed.
        /// </summary>
        private Boolean m_recordingActive;
        private dvrOptions m_appOptions;
        private object m_encoder;
        /// <summary>
        /// Tab index of the encoder in use when the dialog opened. It is taken in the constructor,
        /// taken again in Load after unsupported tabs are removed, and compared with
        /// m_currentEncoder in Apply.
        /// </summary>
        private int m_originalEncoder;
        /// <summary>
        /// Tab index the user has moved to; set by Load and by the tab-change handler once m_active
        /// is true.
        /// </summary>
        private int m_currentEncoder;
        /// <summary>
        /// Gate for the change handlers: false during construction and Load, so that filling the
        /// controls from the options does not mark edits, and true afterwards.
        /// </summary>
        private bool m_active;
        /// <summary>
        /// Set by encoder_changed for any edit made after Load. It tells Apply whether to check and
        /// save the shared options, and tells Cancel whether to ask before closing.
        /// </summary>
        private bool m_dirty;
        /// <summary>
        /// Set whenever the user changes tab after Load and exposed through encoderChanged; nothing
        /// here clears it, so it stays true even if the user goes back to the original tab.
        /// </summary>
        private bool m_encoderDirty;

        private IContainer components;
        private TabControl tabControl1;
        private TabPage tp_dvri;
        private TabPage tp_dvrihd;
        private Button cb_cancel;
        private Button cb_apply;
        private TabPage tp_monops;
        private TabPage tp_xops1;
        private GroupBox gb_selected;
        private GroupBox gb_videoConfig;
        private RadioButton rb_monops_ntsc;
        private RadioButton rb_monops_pal;
        private GroupBox groupBox3;
        private RadioButton rb_singlefile;
        private RadioButton rb_multifile;
        private GroupBox groupBox4;
        private Label label1;
        private ComboBox cb_segmentSize;
        private TextBox sle_stillPath;
        private TextBox sle_clipPath;
        private TextBox sle_recordPath;
        private Button pb_helpRecord;
        private Button pb_helpStill;
        private Button pb_helpClip;
        private Label st_stillPath;
        private Label st_clipPath;
        private Label st_recordPath;
        private GroupBox groupBox6;
        private RadioButton rb_dvri_ntsc;
        private RadioButton rb_dvri_pal;
        private GroupBox groupBox7;
        private RadioButton rb_dvrihd_ntsc;
        private RadioButton rb_dvrihd_pal;
        private GroupBox groupBox5;
        private GroupBox groupBox8;
        private RadioButton rb_xops1_ntsc;
        private RadioButton rb_xops1_pal;
        private TabPage tp_xops2;
        private TabPage tp_xops3;
        private TabPage tp_xops4;
        private GroupBox groupBox9;
        private RadioButton rb_xops2_ntsc;
        private RadioButton rb_xops2_pal;
        private GroupBox groupBox10;
        private RadioButton rb_xops3_ntsc;
        private RadioButton rb_xops3_pal;
        private GroupBox groupBox11;
        private RadioButton rb_xops4_ntsc;
        private RadioButton rb_xops4_pal;
        private RadioButton rb_dvri_yc;
        private RadioButton rb_dvrihd_1080;
        private RadioButton rb_dvrihd_720p;
        private GroupBox groupBox13;
        private RadioButton rb_monops_2m5;
        private RadioButton rb_monops_2m;
        private GroupBox groupBox12;
        private RadioButton rb_monops_h264;
        private RadioButton rb_monops_mpeg4;
        private GroupBox groupBox16;
        private RadioButton rb_dvrihd_20m;
        private RadioButton rb_dvrihd_15m;
        private RadioButton rb_dvrihd_12m;
        private RadioButton rb_dvrihd_10m;
        private RadioButton rb_dvrihd_8m;
        private GroupBox groupBox17;
        private RadioButton rb_dvrihd_h264mp4;
        private RadioButton rb_dvrihd_h264ts;
        private RadioButton rb_monops_3m;
        private GroupBox groupBox15;
        private RadioButton rb_xops1_h264;
        private RadioButton rb_xops1_mpeg4;
        private CheckBox cbx_clipAddFileno;
        private CheckBox cbx_recAddFileno;
        private CheckBox cbx_stillAddFileno;
        private CheckBox cbx_clipAddTime;
        private CheckBox cbx_recAddTime;
        private CheckBox cbx_stillAddTime;
        private CheckBox cbx_clipAddDate;
        private CheckBox cbx_recAddDate;
        private CheckBox cbx_stillAddDate;
        private GroupBox groupBox18;
        private RadioButton rb_dvri_5m;
        private RadioButton rb_dvri_6m;
        private RadioButton rb_dvri_4m;
        private RadioButton rb_dvri_3m;
        private GroupBox groupBox19;
        private RadioButton rb_dvri_mpeg2pkt;
        private RadioButton rb_dvri_mpeg2;
        private RadioButton rb_dvri_mpeg1;
        private RadioButton rb_dvri_sdi;
        private RadioButton rb_dvri_adhoc;
        private Label label2;
        private TextBox sle_dvri_videorate;
        private GroupBox groupBox14;
        private RadioButton rb_xops1_3m;
        private RadioButton rb_xops1_2m5;
        private RadioButton rb_xops1_2m;
        private GroupBox groupBox20;
        private RadioButton rb_xops2_3m;
        private RadioButton rb_xops2_2m5;
        private RadioButton rb_xops2_2m;
        private GroupBox groupBox21;
        private RadioButton rb_xops2_h264;
        private RadioButton rb_xops2_mpeg4;
        private GroupBox groupBox22;
        private RadioButton rb_xops3_3m;
        private RadioButton rb_xops3_2m5;
        private RadioButton rb_xops3_2;
        private GroupBox groupBox23;
        private RadioButton rb_xops3_h264;
        private RadioButton rb_xops3_mpeg4;
        private GroupBox groupBox24;
        private RadioButton rb_xops4_3m;
        private RadioButton rb_xops4_2m5;
        private RadioButton rb_xops4_2m;
        private GroupBox groupBox25;
        private RadioButton rb_xops4_h264;
        private RadioButton rb_xops4_mpeg4;
        private TabPage tp_streamer;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label9;
        private Label label3;
        private TextBox sle_cmdPort;
        private TextBox sle_audioStream;
        private TextBox sle_videoStream;
        private TextBox sle_passwd;
        private TextBox sle_userName;
        private TextBox sle_ipAddress;
        private TextBox sle_target;
        private Label label10;
        private TextBox sle_authPort;
        private Button btn_check;
        private GroupBox groupBox1;
        private TextBox sle_filePath;
        private Button pb_helpMaster;
        private TextBox sle_dvri_ipaddress;
        private CheckBox cbx_enableDVRiIP;
        private TextBox sle_dvrihd_ipaddress;
        private CheckBox cbx_enableDVRiHDIP;
        private Label label11;
        private ComboBox ddlb_dvriOsdDevice;
        private ComboBox ddlb_dvriHDOsdDevice;
        private Label label12;
        private ComboBox ddlb_monopsOsdDevice;
        private Label label13;
        private ComboBox ddlb_xops1OsdDevice;
        private Label label14;
        private ComboBox ddlb_xops2OsdDevice;
        private Label label15;
        private ComboBox ddlb_xops3OsdDevice;
        private Label label16;
        private ComboBox ddlb_xops4OsdDevice;
        private Label label17;
        private ComboBox ddlb_xopsxOsdDevice;
        private Label label18;
        private TextBox sle_monops_ipaddress;
        private CheckBox cbx_enableMonopsIP;
        private TextBox sle_xops1_ipaddress;
        private CheckBox cbx_enableXops1IP;
        private TextBox sle_xops2_ipaddress;
        private CheckBox cbx_enableXops2IP;
        private TextBox sle_xops3_ipaddress;
        private CheckBox cbx_enableXops3IP;
        private TextBox sle_xops4_ipaddress;
        private CheckBox cbx_enableXops4IP;
        private TabPage tp_ddlr;
        private Label label20;
        private Label label21;
        private GroupBox groupBox26;
        private Label label19;
        private ComboBox cb_clipLimit;
        private RadioButton rb_clipNoLimit;
        private RadioButton rb_clipLimit;
        private ComboBox ddlb_dvriOsdDevice2;
        private Label label22;
        private ComboBox cb_clipPreRoll;
        private RadioButton rb_clipNoPreRoll;
        private RadioButton rb_clipPreRoll;
        private GroupBox groupBox2;
        private GroupBox groupBox27;
        private Label label23;
        private Button btn_check_ddlrm;
        private Button btn_check_ddlr;
        private Label label24;
        private GroupBox groupBox28;
        private CheckBox cbx_rec_stopOnSignalLoss;
        private CheckBox cbx_rec_stopOnCritical;

        /// <summary>
        /// Name and ident are read from the options in the constructor. The ident picks the
        /// starting tab and the caption, and Apply writes both back to the options when the encoder
        /// is applied.
        /// </summary>
        private string m_encoderName = "";
        private string m_encoderIdent = "";
        private string m_encoderIP = "";
    

        // return if encoders have changed
        public bool encoderChanged
        { get { return this.m_encoderDirty; } }


        public ConfigureEncoder(ref dvrOptions a_appOptions, ref object a_encoder, bool a_recordingActive)
        {
            // Stays false until Load ends, so the SelectedIndex and Checked assignments below are
            // not counted as user edits.
            m_active = false;

            m_recordingActive = a_recordingActive;

            // set current settings
            m_appOptions = a_appOptions;
            m_encoder = a_encoder;
            m_encoderName = m_appOptions.gs_encoderType;
            m_encoderIdent = m_appOptions.gs_encoderIdent;

            // The controls must exist before loadDefaults and the tab selection below write to
            // them.
            InitializeComponent();
            loadDefaults();

            // display encoder selection
            if (m_encoderIdent == "MONOPS")
            {
                // In WinForms text a doubled ampersand shows as one literal "&", while a single
                // one would mark a mnemonic key. MONOPS gets a fixed caption; every other ident
                // shows its type name followed by the ident in brackets.
                gb_selected.Text = "Encoder Selection && Configuration -- (DDLR-M)";
            }
            else
            {
                gb_selected.Text = "Encoder Selection && Configuration -- " + m_encoderName + "(" + m_encoderIdent + ")";
            }

            // Set Clip Options appropriately
            if (m_appOptions.clipMaxLengthSecs == 5400)
            {
                // A stored limit of 5400 seconds, the top of the range Apply allows, is shown as
                // "no limit" with the limit box disabled. Any other value checks the limit option
                // and shows that number in an editable box; for example, 600 shows "600".
                rb_clipLimit.Checked = false;
                rb_clipNoLimit.Checked = true;
                this.cb_clipLimit.Text = m_appOptions.clipMaxLengthSecs.ToString();
                this.cb_clipLimit.Enabled = false;
            }
            else
            {
                rb_clipLimit.Checked = true;
                rb_clipNoLimit.Checked = false;
                this.cb_clipLimit.Text = m_appOptions.clipMaxLengthSecs.ToString();
                this.cb_clipLimit.Enabled = true;
            }

            // load SelectedTab for Encoder
            switch (m_encoderIdent)
            {
                case "MONOPS":
                    // Tab indices are taken here, before Load removes unsupported tabs; Load takes
                    // the selected index again once the removals are done.
                    m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_monops);
                    this.tabControl1.SelectedIndex = m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                // Each XOPS channel is accepted under either a numeric ident or its channel name,
                // and both map to the same tab.
                case "201":
                case "XOPS-CH1":
                    m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_xops1);
                    this.tabControl1.SelectedIndex = m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                case "202":
                case "XOPS-CH2":
                    m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_xops2);
                    this.tabControl1.SelectedIndex = m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                case "203":
                case "XOPS-CH3":
                    m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_xops3);
                    this.tabControl1.SelectedIndex = m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                case "204":
                case "XOPS-CH4":
                    m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_xops4);
                    this.tabControl1.SelectedIndex = m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                case "XOPS-STREAMER":
                    m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_streamer);
                    this.tabControl1.SelectedIndex = m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                case "DVRi":
                    this.m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_dvri);
                    this.tabControl1.SelectedIndex = this.m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                case "DVRi-HD":
                    this.m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_dvrihd);
                    this.tabControl1.SelectedIndex = this.m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                case "DDLR":
                    this.m_originalEncoder = this.tabControl1.TabPages.IndexOf(this.tp_ddlr);
                    this.tabControl1.SelectedIndex = this.m_originalEncoder;
                    this.selectEncoder(this.m_encoderIdent, false);
                    break;

                default:
                    // An ident not listed above falls back to the tab whose caption equals the
                    // ident. If no caption matches, no tab is selected here, selectEncoder is not
                    // called, and m_originalEncoder keeps its prior value until Load takes it
                    // again.
                    for (int i = 0; i < this.tabControl1.TabCount; i++)
                    {
                        if (this.tabControl1.TabPages[i].Text == this.m_encoderIdent)
                        {
                            this.tabControl1.SelectedIndex = i;
                            this.m_originalEncoder = i;
                            this.selectEncoder(this.m_encoderIdent, false);
                            break;
                        }
                    }
                    break;
            }

            // Set Clip Preroll option appropriately
            if (m_appOptions.clipPreRollSecs == 0)
            {
                // A stored pre-roll of 0 selects "no pre-roll", shows the first list entry and
                // disables the list.
                rb_clipNoPreRoll.Checked = true;
                rb_clipPreRoll.Checked = false;
                this.cb_clipPreRoll.SelectedIndex = 0;
                this.cb_clipPreRoll.Enabled = false;
            }
            else
            {
                rb_clipNoPreRoll.Checked = false;
                rb_clipPreRoll.Checked = true;
                // The stored seconds are used directly as the list index, so position n must stand
                // for n seconds; for example, a stored 3 selects the fourth entry.
                this.cb_clipPreRoll.SelectedIndex = m_appOptions.clipPreRollSecs;
                this.cb_clipPreRoll.Enabled = true;
            }
        }



        private void ConfigureEncoder_Load(object sender, EventArgs e)
        {
            // The signal-loss option is loaded here rather than in loadDefaults, and Apply writes
            // it back only when m_dirty is set.
            this.cbx_rec_stopOnSignalLoss.Checked
                = m_appOptions.stopRecordOnSignalLoss;


            // Set Available Controls
            if (!m_appOptions.isEncoderSupported("DVRi"))
            {
                // Tabs for encoders the options report as unsupported are removed. Removing the
                // selected tab moves the selection, which is why the indices are taken again at
                // the end of Load.
                this.tabControl1.TabPages.Remove(tp_dvri);
            }

            if (!m_appOptions.isEncoderSupported("DVRiHD"))
            {
                this.tabControl1.TabPages.Remove(tp_dvrihd);
            }

            if (!m_appOptions.isEncoderSupported("DDLR"))
            {
                this.tabControl1.TabPages.Remove(tp_ddlr);
            }

            // One XOPS check covers all four channel tabs, the streamer tab and the check button.
            if (!m_appOptions.isEncoderSupported("XOPS"))
            {
                this.tabControl1.TabPages.Remove(tp_xops1);
                this.tabControl1.TabPages.Remove(tp_xops2);
                this.tabControl1.TabPages.Remove(tp_xops3);
                this.tabControl1.TabPages.Remove(tp_xops4);
                this.tabControl1.TabPages.Remove(tp_streamer);
                this.btn_check.Visible = false;
            }

            if (!m_appOptions.isEncoderSupported("DDLR-M"))
            {
                this.tabControl1.TabPages.Remove(tp_monops);
            }

            // disable encoder selection when recording
            if (m_recordingActive )
            {
                // The controls in the group stay visible but cannot be used while the recording
                // flag is set.
                gb_selected.Enabled = false;
            }

            // The removals shift the tab indices, so the selection Apply compares with is taken
            // again here, for both the original and the current encoder.
            this.m_originalEncoder = this.m_currentEncoder = this.tabControl1.SelectedIndex;

            // Clears any flag left by handlers that ran earlier, before edits start counting.
            this.m_dirty = false;
            this.m_active = true;
        }

        /// <summary>
        /// Copies each encoder's stored overlay device and address into the controls on its tab. It
        /// is called from the constructor while m_active is false, so none of these writes mark the
        /// form dirty.
        /// </summary>
        private void loadDefaults()
        {
            // X-OPS-CH1
            this.ddlb_xops1OsdDevice.Text = m_appOptions.gx_encoder_xops1.overlayDevice;
            this.sle_xops1_ipaddress.Text = m_appOptions.gx_encoder_xops1.encoderIP;

            // The IP-enable box is unchecked when the stored address equals a fixed value for that
            // channel and checked otherwise; each XOPS channel is compared with its own fixed
            // value.
            if (m_appOptions.gx_encoder_xops1.encoderIP == "203.0.113.201")
            {
                this.cbx_enableXops1IP.Checked = false;
            }
            else
            {
                this.cbx_enableXops1IP.Checked = true;
            }

            // XOPS-CH2
            this.ddlb_xops2OsdDevice.Text = m_appOptions.gx_encoder_xops2.overlayDevice;
            this.sle_xops2_ipaddress.Text = m_appOptions.gx_encoder_xops2.encoderIP;

            if (m_appOptions.gx_encoder_xops2.encoderIP == "203.0.113.202")
            {
                this.cbx_enableXops2IP.Checked = false;
            }
            else
            {
                this.cbx_enableXops2IP.Checked = true;
            }

            // XOPS-CH3
            this.ddlb_xops3OsdDevice.Text = m_appOptions.gx_encoder_xops3.overlayDevice;
            this.sle_xops3_ipaddress.Text = m_appOptions.gx_encoder_xops3.encoderIP;

            if (m_appOptions.gx_encoder_xops3.encoderIP == "203.0.113.203")
            {
                this.cbx_enableXops3IP.Checked = false;
            }
            else
            {
                this.cbx_enableXops3IP.Checked = true;
            }

            // X-OPS-CH4
            this.ddlb_xops4OsdDevice.Text = m_appOptions.gx_encoder_xops4.overlayDevice;
            this.sle_xops4_ipaddress.Text = m_appOptions.gx_encoder_xops4.encoderIP;

            if (m_appOptions.gx_encoder_xops4.encoderIP == "203.0.113.204")
            {
                this.cbx_enableXops4IP.Checked = false;
            }
            else
            {
                this.cbx_enableXops4IP.Checked = true;
            }

            // X-OPS-STREAM
            this.ddlb_xopsxOsdDevice.Text = m_appOptions.gx_encoder_xopsStreamer.overlayDevice;
            // The streamer tab has no enable box; its target, address, user name, password and
            // four port fields are copied as the stored strings.
            this.sle_target.Text = m_appOptions.gx_encoder_xopsStreamer.encoderTarget;
            this.sle_ipAddress.Text = m_appOptions.gx_encoder_xopsStreamer.encoderIP;
            this.sle_userName.Text = m_appOptions.gx_encoder_xopsStreamer.encoderUser;
            this.sle_passwd.Text = m_appOptions.gx_encoder_xopsStreamer.encoderPasswd;
            this.sle_authPort.Text = m_appOptions.gx_encoder_xopsStreamer.encoderAuthPort;
            this.sle_cmdPort.Text = m_appOptions.gx_encoder_xopsStreamer.encoderCmdPort;
            this.sle_videoStream.Text = m_appOptions.gx_encoder_xopsStreamer.encoderVideoPort;
            this.sle_audioStream.Text = m_appOptions.gx_encoder_xopsStreamer.encoderAudioPort;

            // MONOPS
            this.ddlb_monopsOsdDevice.Text = m_appOptions.gx_encoder_monops.overlayDevice;
            this.sle_monops_ipaddress.Text = m_appOptions.gx_encoder_monops.encoderIP;

            // MONOPS is compared with the same fixed value as XOPS channel 1.
            if (m_appOptions.gx_encoder_monops.encoderIP == "203.0.113.201")
            {
                this.cbx_enableMonopsIP.Checked = false;
            }
            else
            {
                this.cbx_enableMonopsIP.Checked = true;
            }

            // DVRi
            this.sle_dvri_ipaddress.Text = m_appOptions.gx_encoder_dvri.encoderIP;

            // DVRi and DVRi-HD are both compared with one shared fixed value.
            if (m_appOptions.gx_encoder_dvri.encoderIP == "127.0.0.1")
            {
                this.cbx_enableDVRiIP.Checked = false;
            }
            else
            {
                this.cbx_enableDVRiIP.Checked = true;
            }

            this.ddlb_dvriOsdDevice.Text = m_appOptions.gx_encoder_dvri.overlayDevice;
            // The one stored DVRi overlay device is shown in both DVRi overlay lists.
            this.ddlb_dvriOsdDevice2.Text = m_appOptions.gx_encoder_dvri.overlayDevice;

            // DVRi-HD
            this.sle_dvrihd_ipaddress.Text = m_appOptions.gx_encoder_dvrihd.encoderIP;

            if (m_appOptions.gx_encoder_dvrihd.encoderIP == "127.0.0.1")
            {
                this.cbx_enableDVRiHDIP.Checked = false;
            }
            else
            {
                this.cbx_enableDVRiHDIP.Checked = true;
            }


            this.ddlb_dvriHDOsdDevice.Text = m_appOptions.gx_encoder_dvrihd.overlayDevice;

            m_dirty = false;
        }


        /// <summary>
        /// Every path ends by closing with DialogResult.Yes, and bad fields are reported and then
        /// kept or clamped rather than stopping the close. The shared options are saved only when
        /// m_dirty is set. The encoder is passed on only when settings changed or the selected tab
        /// index differs from the one taken in Load.
        /// </summary>
        private void cb_apply_Click(object sender, EventArgs e)
        {
            int clipMaxLength, clipPreRoll;

            // Apply Configure Options here if Any changes have been made
            if (m_dirty)
            {
                // Option for Stopping recording on input signal loss
                this.m_appOptions.stopRecordOnSignalLoss
                    = cbx_rec_stopOnSignalLoss.Checked;

                // Clip LENGTH MAX Set
                try
                {
                    // "No limit" stores 5400. A typed value is clamped with a warning: 20 becomes
                    // 30 and 9000 becomes 5400. Text that does not parse as a number throws into
                    // the catch, which keeps the previous value and skips saveOption.
                    if (rb_clipNoLimit.Checked)
                        clipMaxLength = 5400;
                    else
                        clipMaxLength = Convert.ToInt32(cb_clipLimit.Text);

                    if (clipMaxLength < 30 || clipMaxLength > 5400)
                    {
                        if (clipMaxLength < 30)
                            clipMaxLength = 30;
                        if (clipMaxLength > 5400)
                            clipMaxLength = 5400;

                        // The message reports the clamped value as the "Default" that was used.
                        MessageBox.Show("Clip Recording Limit out of range. Clip recording limit must be between 30 and 5400 seconds."
                                     + "\n\nDefault " + clipMaxLength.ToString() + " has been used.",
                                        "Clip Recording Limit Out Of Range", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    this.m_appOptions.clipMaxLengthSecs = clipMaxLength;
                    // Only the clip limit and the pre-roll are passed to saveOption here;
                    // recordDuration and recordUseDuration are only assigned.
                    this.m_appOptions.saveOption("clipMaxLengthSecs");
                }
                catch
                {
                    MessageBox.Show("Clip Recording Limit invalid. Clip recording limit must be between 30 and 5400 seconds."
                                 + "\n\nYour Previous Value of " + m_appOptions.clipMaxLengthSecs.ToString() + " has been retained.",
                                    "Clip Recording Limit INVALID", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

                // Clip PreRoll
                try
                {
                    // Only the first character of the list text is parsed, so an entry beginning
                    // with "3" gives 3. An empty text, or text that does not start with a digit,
                    // throws, and the previous pre-roll is kept.
                    if (rb_clipNoPreRoll.Checked)
                        clipPreRoll = 0;
                    else
                        clipPreRoll = Convert.ToInt32(cb_clipPreRoll.Text.Substring(0, 1));

                    this.m_appOptions.clipPreRollSecs = clipPreRoll;
                    this.m_appOptions.saveOption("clipPreRollSecs");
                }
                catch
                {
                    MessageBox.Show("Clip PreRoll invalid.\n\nYour Previous Value of " + m_appOptions.clipPreRollSecs.ToString() + " has been retained.",
                                    "Clip PreRoll INVALID", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

                // Encoder Recording Segment Options
                int goodSegment;
                // A parse failure sets -1 as a marker, so a typed "-1" takes the same invalid path
                // instead of being clamped.
                try {
                    goodSegment = Convert.ToInt32(cb_segmentSize.Text);
                }
                catch {
                    goodSegment = -1;
                }

                if (goodSegment == -1) {
                    // The stored recordDuration is written back into the box so that the final
                    // parse below succeeds.
                    goodSegment = m_appOptions.recordDuration;
                    MessageBox.Show("Recording duration invalid or out of range.\n\nRoutine Recording segments must be between 30 and 5400 seconds and we recommend 300seconds (5mins)."
                                    + "\n\nYour Previous Value of " + goodSegment.ToString() + " has been retained.",
                                    "Routine Recording Duration INVALID", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    cb_segmentSize.Text = goodSegment.ToString();


                } else {
                    // Out-of-range values are clamped as the clip limit is, for example 10 becomes
                    // 30, and the clamped value is written back into the box.
                    if (goodSegment < 30 || goodSegment > 5400) {
                        if (goodSegment < 30)
                            goodSegment = 30;
                        if (goodSegment > 5400)
                            goodSegment = 5400;

                        MessageBox.Show("Recording duration out of range. Routine Recording segments must be between 30 and 5400 seconds and we recommend 300seconds (5mins)."
                                     + "\n\nDefault " + goodSegment.ToString() + " has been used.",
                                        "Routine Recording Duration Out Of Range", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        cb_segmentSize.Text = goodSegment.ToString();
                    }
                }

                // The box is parsed again after the corrections above, so it holds either a value
                // from 30 to 5400 or the previous stored duration. The multi-file choice sets
                // whether recording is split into segments of that duration.
                m_appOptions.recordDuration = System.Convert.ToInt32(cb_segmentSize.Text);
                m_appOptions.recordUseDuration = this.rb_multifile.Checked;
            }

            if (m_active)
            {
                // This check does not need m_dirty, so moving to another tab is enough to write
                // the ident and call updateEncoder.
                if (m_dirty || m_currentEncoder != m_originalEncoder)
                {
                    this.m_appOptions.gs_encoderType = m_encoderName;
                    this.m_appOptions.gs_encoderIdent = m_encoderIdent;
                    this.updateEncoder(m_encoderIdent, true);
                }
            }

            // The caller sees Yes when options were applied and Cancel when they were discarded.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// With no pending edits the dialog closes with Cancel straight away; otherwise a
        /// Yes/No/Cancel prompt, which defaults to Cancel, decides what happens.
        /// </summary>
        private void cb_cancel_Click(object sender, EventArgs e)
        {
            // Close, asking whether to apply any unsaved changes
            if (m_dirty)
            {
                DialogResult result = MessageBox.Show(
                                    "You have made changes to the \"" + (this.tabControl1.SelectedTab == null ? m_encoderIdent : this.tabControl1.SelectedTab.Text) + "\". " +
                                    "Apply Changes before closing? ",
                                    "WARNING: Un-Saved Encoder Changes",
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                switch (result) {
                    // Cancel leaves the dialog open with the edits intact.
                    case DialogResult.Cancel:
                        break;

                    case DialogResult.Yes:
                        // Yes applies as the Apply button does: the clip, pre-roll, segment and
                        // signal-loss values, then the encoder choice and its settings through
                        // updateEncoder; it closes with Yes.
                        cb_apply_Click(sender, e);
                        break;

                    case DialogResult.No:
                        this.DialogResult = DialogResult.Cancel;
                        // No drops the edits and closes with Cancel.
                        this.Close();
                        break;
                }


            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();

            }
        }

        #region GENERAL_CHANGES
        /// <summary>
        /// Shared handler for the settings controls. It marks the form dirty only after Load, so
        /// setting up the controls never counts as an edit.
        /// </summary>
        private void encoder_changed(object sender, EventArgs e)
        {
            if (m_active)
            {
                m_dirty = true;
            }
        }
        #endregion

        #region SELECT_ENCODER_TARGET

        // Change to Selected Encoder
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before Load finishes this only clears m_dirty, so selections made by the constructor
            // or by tab removal never look like edits.
            if (m_active)
            {
                this.m_currentEncoder = this.tabControl1.SelectedIndex;
                this.m_encoderDirty = true;

                // update changes
                if (m_dirty)
                {
                    // Pending edits are passed on with the ident held before selectEncoder runs
                    // for the new tab, so they go to the encoder being left.
                    this.updateEncoder(m_encoderIdent, true);
                }
                // The DDLR and MONOPS tabs are selected by a fixed ident; every other tab passes
                // its caption as the ident, as the constructor's default case matches idents to
                // captions.
                if (this.tabControl1.SelectedTab == this.tp_ddlr)
                {
                    this.selectEncoder("DDLR", true);
                }
                else if (this.tabControl1.SelectedTab == this.tp_monops)
                {
                    this.selectEncoder("MONOPS", true);
                }
                else
                {
                    this.selectEncoder(this.tabControl1.SelectedTab.Text, true);
                }
            }
            else
            {
                this.m_dirty = false;
            }
        }

        #endregion

    }

}
