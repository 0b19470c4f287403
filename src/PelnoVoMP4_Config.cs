/*
 * Reads and edits the settings of one networked video encoder over HTTP. Once the form loads, a
 * timer runs cf_reset, which pings the device and reads system and encoder variables through
 * cf_getVariable. It fills read-only boxes and marks values outside the accepted set in red,
 * setting ib_badConfig. Edits to the four picture boxes pass through generic_changed, which sets
 * ib_dirty. cf_apply then writes those boxes with cf_setVariable and asks the device to save to
 * flash, while btn_fix rewrites flagged settings, saves, and scans again. The three ib_ flags are
 * the shared state that decides which buttons are live.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace SolveTix
{
    public partial class PelnoVoMP4_Config : Form
    {
        /// <summary>
        /// Copied from the constructor and put into every request URL as the host and the USER and
        /// PWD query values.
        /// </summary>
        string ipAddress = ""; // set at construction time
        string userName = ""; // set at construction time
        string passWord = ""; // set at construction time

        /// <summary>
        /// Replaced by each successful scan in cf_reset; btn_fix_Click tests these fields, not the
        /// text boxes, to decide which settings to rewrite, so they describe the device as of the
        /// latest scan.
        /// </summary>
        string is_resolution = "P720x576";
        string is_system = "PAL";
        string is_fpsMode = "MODE1";
        string is_fpsFixed = "25";
        string is_VbrQuality = "NONE";
        string is_Bitrate = "3M";
        string is_MaxBitrate = "3M";

        /// <summary>
        /// Pairs a code as the device returns it (itemName) with the text shown to the user
        /// (itemValue); cf_itemFromList maps the first to the second.
        /// </summary>
        struct list_t
        {
            public string itemName;
            public string itemValue;
        }

        /// <summary>
        /// Link-speed codes "0" to "3", filled in the constructor.
        /// </summary>
        list_t[] _wanSpeed;

        /// <summary>
        /// Streaming-method codes "0" to "5", filled in the constructor.
        /// </summary>
        list_t[] _streamingMethod;

        /// <summary>
        /// These codes start at "1", so a reply of "0" finds no entry and is shown as the raw "0".
        /// </summary>
        list_t[] _wanType;

        /// <summary>
        /// True while cf_reset writes the boxes, so TextChanged raised by code is not taken as a
        /// user edit; starting true means nothing counts as an edit before the first scan finishes.
        /// </summary>
        bool ib_ignoreGUI = true;
        /// <summary>
        /// Set by generic_changed on a user edit; cleared by a full cf_apply, by btn_fix_Click and
        /// at the end of every scan.
        /// </summary>
        bool ib_dirty = false;
        /// <summary>
        /// Set when a scan finds a value outside the accepted set; while it is set, Apply and Reset
        /// stay disabled and the Fix button is shown.
        /// </summary>
        bool ib_badConfig = false;

        /// <summary>
        /// Stores the connection details and builds the three lookup tables; no network request is
        /// made here, only later from the timer.
        /// </summary>
        public PelnoVoMP4_Config( string ipAddress, string userName, string passWord, string encoderIdent)
        {
            InitializeComponent();

            this.ipAddress = ipAddress;
            this.userName = userName;
            this.passWord = passWord;
     

            _wanSpeed = new list_t[4];
            _wanSpeed[0].itemName = "0";
            _wanSpeed[0].itemValue = "AutoDetect";
            _wanSpeed[1].itemName = "1";
            _wanSpeed[1].itemValue = "100Mbps Full Duplex";
            _wanSpeed[2].itemName = "2";
            _wanSpeed[2].itemValue = "100Mbps Half Duplex";
            _wanSpeed[3].itemName = "3";
            _wanSpeed[3].itemValue = "10Mbps Full Duplex";

            _streamingMethod = new list_t[6];
            _streamingMethod[0].itemName = "0";
            _streamingMethod[0].itemValue = "TCP Only";
            _streamingMethod[1].itemName = "1";
            _streamingMethod[1].itemValue = "Multicast Only";
            _streamingMethod[2].itemName = "2";
            _streamingMethod[2].itemValue = "TCP & Multicast";
            _streamingMethod[3].itemName = "3";
            _streamingMethod[3].itemValue = "RTP over UDP";
            _streamingMethod[4].itemName = "4";
            _streamingMethod[4].itemValue = "RTP over Multicast";
            _streamingMethod[5].itemName = "5";
            _streamingMethod[5].itemValue = "RTP over UDP & Multicast";

            _wanType = new list_t[3];
            _wanType[0].itemName = "1";
            _wanType[0].itemValue = "DHCP";
            _wanType[1].itemName = "2";
            _wanType[1].itemValue = "Static IP";
            _wanType[2].itemName = "3";
            _wanType[2].itemValue = "PPPoE";
        }

        /// <summary>
        /// The scan runs on the timer's first Tick, after the form has been shown, rather than
        /// inside Load; with no Interval set in the designer the WinForms Timer uses its default of
        /// 100 ms.
        /// </summary>
        private void PelnoVoMP4_Config_Load(object sender, EventArgs e)
        {
            delayedReset.Enabled = true;
        }

        /// <summary>
        /// Returns true only if an echo reply arrives with Success status within the 500 ms
        /// timeout.
        /// </summary>
        public bool ping()
        {
            System.Net.NetworkInformation.Ping p_engine = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply p_reply = p_engine.Send(ipAddress, 500);
            if(p_reply.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Pings the device and, on success, reads every displayed variable in turn, checks the
        /// video settings against the accepted values, and sets the title and button states from
        /// the result. Each read is a blocking HTTP request.
        /// </summary>
        private void cf_reset()
        {
            System.Net.NetworkInformation.Ping p_engine = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply p_reply = p_engine.Send(ipAddress, 500);

            // Both flags are reset before the early return, so when the ping fails ib_ignoreGUI
            // stays true and later typing is not tracked until a scan completes.
            ib_badConfig = false;
            ib_ignoreGUI = true;
            
            if (p_reply.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                this.Text = "PelnoVoMP4 : Encoder [" + ipAddress + "] ERROR - NOT RESPONDING";
                return;
            }
            this.Text = "PelnoVoMP4 : Encoder [" + ipAddress + "] Scanning...";
              
            sle_hostname.Text = cf_getSystemVariable("LAN_HOSTNAME",true);
            // cf_getVariable returns "" when a request fails, so an empty hostname is read as a
            // device that does not answer this HTTP interface, and every other field keeps its
            // previous text.
            if(sle_hostname.Text != "")
            {
                sle_wanSpeed.Text = cf_itemFromList(cf_getSystemVariable("SPEED_WAN", true), _wanSpeed);
                sle_qos.Text = cf_getSystemVariable("VIDEO_TOS_PRIORITY",true);
                sle_ipMode.Text = cf_itemFromList(cf_getSystemVariable("WAN_TYPE", true),_wanType);
                sle_staticIP.Text = cf_getSystemVariable("WAN_IP",true);
                sle_staticGW.Text = cf_getSystemVariable("WAN_GATEWAY", true);
                sle_staticMask.Text = cf_getSystemVariable("WAN_NETMASK", true);
                
                sle_streamMode.Text = cf_itemFromList(cf_getSystemVariable("V2_STREAMING_METHOD",true), _streamingMethod);
                // Only an exact "1" shows TRUE; any other reply, including "", shows FALSE.
                sle_audioEnabled.Text = (cf_getSystemVariable("V2_AUDIO_ENABLED", true)=="1")?"TRUE":"FALSE";
                sle_audioSensitivity.Text = "N/A";

                is_Bitrate = cf_getEncoderVariable("VIDEO_BITRATE", true);
                is_MaxBitrate = cf_getEncoderVariable("VIDEO_MAX_BITRATE", true);
                sle_bitrate.Text = is_Bitrate+"["+is_MaxBitrate+"]";
                // Only the three listed bitrates are accepted; for example "2.5M" passes while
                // "4M" marks the config as bad.
                if ((is_Bitrate != "3M") &&
                    (is_Bitrate != "2.5M") &&
                    (is_Bitrate != "2M"))
                {
                    ib_badConfig = true;
                    sle_bitrate.BackColor = Color.Red;
                    sle_bitrate.ForeColor = Color.White;
                }
                else
                {
                    sle_bitrate.BackColor = SystemColors.Window;
                    sle_bitrate.ForeColor = SystemColors.WindowText;
                }

                // Any maximum bitrate other than UNLIMITED marks the config as bad.
                if (is_MaxBitrate != "UNLIMITED")
                {
                    ib_badConfig = true;
                    sle_bitrate.BackColor = Color.Red;
                    sle_bitrate.ForeColor = Color.White;
                }
                else
                {
                    sle_bitrate.BackColor = SystemColors.Window;
                    sle_bitrate.ForeColor = SystemColors.WindowText;
                }

                is_fpsFixed = cf_getEncoderVariable("VIDEO_FPS_NUM", true);
                sle_fps.Text = is_fpsFixed;
               
                is_fpsMode = cf_getEncoderVariable("VIDEO_FPS", true);
                sle_frameMode.Text = is_fpsMode;
                // Only MODE1 is accepted; the numeric frame rate read just above is displayed but
                // not checked.
                if (is_fpsMode != "MODE1")
                {
                    ib_badConfig = true;
                    sle_frameMode.BackColor = Color.Red;
                    sle_frameMode.ForeColor = Color.White;
                }
                else
                {
                    sle_frameMode.BackColor = SystemColors.Window;
                    sle_frameMode.ForeColor = SystemColors.WindowText;
                }

                
                is_VbrQuality = cf_getEncoderVariable("VIDEO_MPEG4_QUALITY", true);
                sle_encoder.Text = cf_getEncoderVariable("VIDEO_ENCODER", true)+"["+is_VbrQuality+"]";
                // A quality other than NONE marks the config as bad; the encoder name and quality
                // are shown together, for example "X[NONE]".
                if (is_VbrQuality != "NONE")
                {
                    ib_badConfig = true;
                    sle_encoder.BackColor = Color.Red;
                    sle_encoder.ForeColor = Color.White;
                }
                else
                {
                    sle_encoder.BackColor = SystemColors.Window;
                    sle_encoder.ForeColor = SystemColors.WindowText;
                }

                is_resolution = cf_getEncoderVariable("VIDEO_RESOLUTION", true);
                sle_resolution.Text = is_resolution;
                // This is a substring test, so any resolution containing 720, such as "N720x480"
                // or "P720x576", passes.
                if (is_resolution.Contains("720") == false)
                {
                    ib_badConfig = true;
                    sle_resolution.BackColor = Color.Red;
                    sle_resolution.ForeColor = Color.White;
                }
                else
                {
                    sle_resolution.BackColor = SystemColors.Window;
                    sle_resolution.ForeColor = SystemColors.WindowText;
                }
                // Any other prefix, including an empty reply from a failed read, leaves hue
                // editable.
                if (is_resolution.StartsWith("P")) // setting a PAL - camera will usually do.
                {
                    st_hue.Enabled = false;
                    sle_hue.Enabled = false;
                }
                else
                {
                    st_hue.Enabled = true;
                    sle_hue.Enabled = true;
                }
                is_system = cf_getSystemVariable("VIDEO_TV", true);
                sle_videoSystem.Text = is_system;
                
                
                sle_flickerless.Text = "Auto";
                
                // These four boxes are the only editable ones and are wired to generic_changed;
                // setting them back to Aquamarine clears the Gold edit highlight, and the
                // TextChanged they raise is ignored because ib_ignoreGUI is still true.
                sle_brightness.Text = cf_getEncoderVariable("VIDEO_BRIGHTNESS", true);
                sle_brightness.BackColor = Color.Aquamarine;
                
                sle_contrast.Text = cf_getEncoderVariable("VIDEO_CONTRAST", true);
                sle_contrast.BackColor = Color.Aquamarine;
               
                sle_saturation.Text = cf_getEncoderVariable("VIDEO_SATURATION", true);
                sle_saturation.BackColor = Color.Aquamarine;
               
                sle_hue.Text = cf_getEncoderVariable("VIDEO_HUE", true);
                sle_hue.BackColor = Color.Aquamarine;
                
                sle_name.Text = cf_getEncoderVariable("VIDEO_CAMERA_NAME", true);
    
                // A single failed check is enough to lock Apply and Reset and offer Fix instead.
                if (ib_badConfig == true)
                {
                    this.Text = "PelnoVoMP4 : Encoder [" + ipAddress + "] ** NON-STANDARD CONFIG **";      
                    btn_apply.Enabled = false;
                    btn_reset.Enabled = false;
                    btn_fix.Visible = true;
                }
                else
                {
                    this.Text = "PelnoVoMP4 : Encoder [" + ipAddress + "] OKAY";
                    btn_apply.Enabled = true;
                    btn_reset.Enabled = true;
                    btn_fix.Visible = false;
                }
            }
            else
            {
                this.Text = "PelnoVoMP4 : Encoder [" + ipAddress + "] UNKNOWN ENCODER-DEVICE";
            }
            // Apply is disabled after every scan, even after the OK branch enabled it, so it comes
            // back only through an edit; ib_ignoreGUI is cleared last so only changes made after
            // the scan are tracked.
            ib_dirty = false;
            btn_apply.Enabled = false;
            ib_ignoreGUI = false;
        }
        /// <summary>
        /// Sends the four picture values to the device and then asks it to save them to flash.
        /// Nothing happens unless an edit set ib_dirty.
        /// </summary>
        private void cf_apply()
        {
            string result;
            if (ib_dirty == true)
            {
                // Values go one at a time; a reply containing "not authorized" stops the sequence,
                // values sent before it stay on the device, and ib_dirty stays true. A failed
                // request returns "", which lacks the phrase, so the sequence goes on.
                result = cf_setEncoderVariable("VIDEO_BRIGHTNESS", sle_brightness.Text);
                if(result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                result = cf_setEncoderVariable("VIDEO_CONTRAST", sle_contrast.Text);
                 if(result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                result = cf_setEncoderVariable("VIDEO_SATURATION", sle_saturation.Text);
                 if(result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                result = cf_setEncoderVariable("VIDEO_HUE", sle_hue.Text);
                 if(result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Reached only when all four replies were accepted; restores the unedited colour
                // in place of Gold.
                sle_brightness.BackColor = Color.Aquamarine;
                sle_contrast.BackColor = Color.Aquamarine;
                sle_saturation.BackColor = Color.Aquamarine;
                sle_hue.BackColor = Color.Aquamarine;

                ib_dirty = false;

                // The values have already been sent by this point; a save reply other than exactly
                // "OK", including "" from a failed request, is reported to the user.
                result = cf_save2flash(false);
                if (result != "OK")
                {
                    MessageBox.Show("Update was not saved to NVRAM\n\nYour encoder may require fixing again after a power-cycle", "NVRAM SAVE FAILED");
                }

                // Both buttons stay disabled until the next edit re-enables them through
                // generic_changed.
                btn_apply.Enabled = false;
                btn_reset.Enabled = false;
            }
        }
        /// <summary>
        /// Linear search returning the itemValue of the first entry whose itemName equals item;
        /// with no match the input comes back unchanged, e.g. "2" with _wanSpeed gives "100Mbps
        /// Half Duplex" and "7" gives "7".
        /// </summary>
        private string cf_itemFromList(string item, list_t[] list)
        {
            foreach(list_t i in list)
            {
                if (i.itemName == item)
                {
                    return i.itemValue;
                }
            }
            return item; // not found
        }
        /// <summary>
        /// The subsystem name becomes the path segment after cgi-bin in the request URL.
        /// </summary>
        private string cf_getSystemVariable(string variable, bool extractArgument)
        {
            return cf_getVariable("system", variable, extractArgument);

        }
        private string cf_getEncoderVariable(string variable, bool extractArgument)
        {
            return cf_getVariable("encoder", variable, extractArgument);
        }
        /// <summary>
        /// Returns the raw reply text so callers can search it for "not authorized".
        /// </summary>
        private string cf_setEncoderVariable(string variable, string value)
        {
            return cf_setVariable("encoder", variable, value);
        }
        private string cf_getMpeg4Variable(string variable, bool extractArgument)
        {
            return cf_getVariable("mpeg4", variable, extractArgument);
        }
        /// <summary>
        /// Sends one GET request naming a variable and returns the reply, either whole or reduced
        /// by f_pop_atrval. Returns "" when the request fails.
        /// </summary>
        private string cf_getVariable(string subsystem,string variable, bool extractArgument)
        {
            string result = "";
            string host = "";
            string right = "";

            string url = "http://" + ipAddress + "/cgi-bin/" + subsystem+"?USER=" + userName + "&PWD=" + passWord +"&" + variable;
          
            // Lets queued window messages run so the form can repaint between the blocking
            // requests cf_reset makes.
            Application.DoEvents();

            WebRequest wr = WebRequest.Create(url);

            System.IO.Stream webStream;
            // Any exception from GetResponse, including an HTTP error status, which WebRequest
            // raises as a WebException, ends here with "", the value callers take to mean no
            // answer.
            try
            {
                webStream = wr.GetResponse().GetResponseStream();
            }
            catch
            {
                return "";
            }

            System.IO.StreamReader stream_in = new System.IO.StreamReader(webStream);
            Application.DoEvents();
            string aline;

            // Lines are joined with CRLF and no trailing break; because the test is on an empty
            // result, blank lines at the start of the reply are dropped.
            while ((aline = stream_in.ReadLine()) != null)
            {

                if (result == "")
                {
                    result = aline;
                }
                else
                {
                    result = result + "\r\n" + aline;
                }
            }
            // Closing the reader closes the response stream, which frees the connection.
            stream_in.Close();
            // The joined reply is handed to f_pop_atrval, which fills host and right; only right
            // is returned and host is discarded. Without extraction the whole reply is returned.
            if (extractArgument == true)
            {
                PelnoVo.zenmerexTools.f_pop_atrval(result, ref host, ref right);
                return right;
            }
            else
                return result;
        
        }
        /// <summary>
        /// Same request and read pattern as cf_getVariable, but appends "=value" to the variable so
        /// the device is asked to set it; value is the text from the box as typed.
        /// </summary>
        private string cf_setVariable(string subsystem, string variable, string value)
        {
            string result = "";

            string url = "http://" + ipAddress + "/cgi-bin/" + subsystem + "?USER=" + userName + "&PWD=" + passWord + "&" + variable +"="+ value;

            Application.DoEvents();

            WebRequest wr = WebRequest.Create(url);

            System.IO.Stream webStream;
            try
            {
                webStream = wr.GetResponse().GetResponseStream();
            }
            catch
            {
                return "";
            }

            System.IO.StreamReader stream_in = new System.IO.StreamReader(webStream);
            Application.DoEvents();
            string aline;

            while ((aline = stream_in.ReadLine()) != null)
            {

                if (result == "")
                {
                    result = aline;
                }
                else
                {
                    result = result + "\r\n" + aline;
                }
            }
            // Closing the reader closes the response stream, which frees the connection.
            stream_in.Close();
            return result;

        }
        /// <summary>
        /// Shows the update banner, asks the device to save its settings (SAVE, or SAVE_REBOOT when
        /// reboot is true) and returns the reply text, or "" on failure.
        /// </summary>
        private string cf_save2flash(bool reboot)
        {
            string result = "";

            // The banner is set before the blocking request and DoEvents lets it paint while the
            // form waits.
            st_updateInfo.Text = "Updating NVRAM Please wait...";
            st_updateInfo.Visible = true;
            Application.DoEvents();

            string url;
            if (reboot == false)
            {
                url = "http://" + ipAddress + "/cgi-bin/system?USER=" + userName + "&PWD=" + passWord + "&" + "SAVE";
            }
            else
            {
                url = "http://" + ipAddress + "/cgi-bin/system?USER=" + userName + "&PWD=" + passWord + "&" + "SAVE_REBOOT";
            }
            Application.DoEvents();

            WebRequest wr = WebRequest.Create(url);

            System.IO.Stream webStream;
            try
            {
                webStream = wr.GetResponse().GetResponseStream();
            }
            catch
            {
                // The banner is hidden on the failure path as well as after a normal read.
                st_updateInfo.Visible = false;
                return "";
            }

            System.IO.StreamReader stream_in = new System.IO.StreamReader(webStream);
            Application.DoEvents();
            string aline;

            while ((aline = stream_in.ReadLine()) != null)
            {

                if (result == "")
                {
                    result = aline;
                }
                else
                {
                    result = result + "\r\n" + aline;
                }
            }
            // Closing the reader closes the response stream, which frees the connection.
            stream_in.Close();
            st_updateInfo.Visible = false;
            return result;
        }
       

        private void btn_reset_Click(object sender, EventArgs e)
        {
            cf_reset();
        }

        /// <summary>
        /// When nothing is dirty Close is called first; cf_apply still runs afterwards but sends
        /// nothing because ib_dirty is false.
        /// </summary>
        private void btn_apply_Click(object sender, EventArgs e)
        {
            if(ib_dirty == false)
            {
                Close();
            }
            
            cf_apply();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
          
            Close();
        }

        /// <summary>
        /// Writes an accepted value for each setting that the last scan flagged, in the order
        /// resolution, quality, maximum bitrate, bitrate, frame mode, then saves and scans again. A
        /// "not authorized" reply stops before the remaining settings and before the save.
        /// </summary>
        private void btn_fix_Click(object sender, EventArgs e)
        {
            string result;
            if (is_resolution.Contains("720") == false)
            {
                // Keeps the system prefix: an N resolution such as "N352x240" becomes "N720x480",
                // and any other value, including "" from a failed read, becomes "P720x576".
                if (is_resolution.StartsWith("N"))
                {
                    result = cf_setEncoderVariable("VIDEO_RESOLUTION", "N720x480");
                    if (result.Contains("not authorized") == true)
                    {
                        MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                        "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    result = cf_setEncoderVariable("VIDEO_RESOLUTION", "P720x576");
                    if (result.Contains("not authorized") == true)
                    {
                        MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                        "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            if (is_VbrQuality != "NONE")
            {
                result = cf_setEncoderVariable("VIDEO_MPEG4_QUALITY", "NONE");
                if (result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (is_MaxBitrate != "UNLIMITED")
            {
                result = cf_setEncoderVariable("VIDEO_MAX_BITRATE", "UNLIMITED");
                if (result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Any bitrate outside the accepted three is forced to 3M.
            if ((is_Bitrate != "3M") &&
                (is_Bitrate != "2.5M") &&
                (is_Bitrate != "2M"))
            {
                result = cf_setEncoderVariable("VIDEO_BITRATE", "3M");
                if (result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (is_fpsMode != "MODE1")
            {
                result = cf_setEncoderVariable("VIDEO_FPS", "MODE1");
                if (result.Contains("not authorized") == true)
                {
                    MessageBox.Show("The PHYSICAL encoder has been locked on its current settings.\n\nYou do not have authority to make changes.\n\n" +
                    "Please contact the supplier for assistance or Contoso Support on +44 1632 960 001", "LOCKED ENCODER", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            ib_dirty = false;

            // Saved without reboot; a reply other than "OK" is reported, but the rescan still
            // runs.
            result = cf_save2flash(false);
            if (result != "OK")
            {
                MessageBox.Show("Update was not saved to NVRAM\n\nYour encoder may require fixing again after a power-cycle", "NVRAM SAVE FAILED");
            }

            
            // The rescan reloads the is_ fields and recomputes ib_badConfig and the button states,
            // so Fix hides itself once the device reports accepted values.
            cf_reset();
        }

        private void delayedReset_Tick(object sender, EventArgs e)
        {
            // Disabled first so the scan runs once; cf_reset makes several blocking requests and
            // the timer must not fire again during them.
            delayedReset.Enabled = false;
            cf_reset();
        }

        /// <summary>
        /// Handles TextChanged from the four editable picture boxes: turns the box Gold and sets
        /// ib_dirty, unless cf_reset is filling the boxes.
        /// </summary>
        private void generic_changed(object sender, EventArgs e)
        {
            Control   ctl = (Control)sender;

            if (ib_ignoreGUI == true) return;

            ctl.BackColor = Color.Gold;

            ib_dirty = true;
            // With a bad config the edit is still coloured and marked dirty, but Apply and Reset
            // stay disabled until Fix and a clean rescan.
            if (ib_badConfig == false)
            {
                btn_apply.Enabled = true;
                btn_reset.Enabled = true;
            }
        }
    }
}
