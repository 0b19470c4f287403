/*
 * Shows the product details and the current license in a fixed dialog. For a licensed authority it
 * also widens the window to reveal a panel that makes serials, reads a drive's device ID, makes
 * and checks keys, and writes a license file. The constructor copies product strings from the
 * options object and license fields from the info object into the boxes, and the rescan handler
 * refreshes that info and repeats the mapping. The key panel passes data between steps only
 * through its text boxes: serial and device ID feed the key, and the key and encoder choices feed
 * the saved file.
 */
using System;
using System.Windows.Forms;

namespace SolveTix
{
    public partial class productLicense : Form
    {
        /// <summary>
        /// Filled by the constructor and refreshed by the rescan handler through getSerialNumber;
        /// every later check of license state in this form reads this field.
        /// </summary>
        private PelnoVo.PelnoVoLicenseInfo m_licenseInfo;
        /// <summary>
        /// Supplies the module name and version shown at the top, which btn_makeLic_Click also
        /// writes into new license files.
        /// </summary>
        private dvrOptions m_appOptions;

        public productLicense(ref dvrOptions a_options, ref PelnoVo.PelnoVoLicenseInfo a_info )
        {
            InitializeComponent();
            // The encoder boxes start disabled to match the Default radio button, which the
            // designer sets as checked; only picking the other radio button enables them.
            cbx_enc_ddlr.Enabled = false;
            cbx_enc_ddlrm.Enabled = false;
            cbx_enc_dvri.Enabled = false;
            cbx_enc_dvrihd.Enabled = false;
            cbx_enc_xops.Enabled = false;

            m_licenseInfo = a_info;
            m_appOptions  = a_options;

            this.sle_productName.Text = m_appOptions.gs_module_name;
            this.sle_productRevision.Text = m_appOptions.gs_module_version;
            this.sle_productReleaseDate.Text = m_appOptions.gs_module_date;


            // The serial number goes into the group title before the file check, so it shows even
            // when no license file was found.
            this.groupBox2.Text = "LICENSE " + m_licenseInfo.serialNumber;

            // An empty file path means no license was found; returning here leaves key, type,
            // expiry and serial boxes blank, the rescan button enabled and the window at its
            // designer width.
            if (m_licenseInfo.licenseFile == "" )
            {
                this.sle_drive.Text = "NO LICENSE FILE FOUND";
                this.sle_encsupport.Text = "";
                return;
            }
            this.sle_key.Text = m_licenseInfo.productKey;
            this.sle_type.Text = m_licenseInfo.productLicenseType;
            this.sle_expiry.Text = m_licenseInfo.productExpiryDate;
            this.sle_drive.Text = m_licenseInfo.licenseFile;
            this.sle_productSerial.Text = m_licenseInfo.productSerial;
            this.cbx_isLicensed.Checked = m_licenseInfo.productIsLicensed;
            // The reporting box mirrors the licensed flag; no separate field is read for it.
            this.cbx_enableReporting.Checked = m_licenseInfo.productIsLicensed;
           


            // The encoder list is shown only for a licensed product, and rescan is disabled then,
            // since there is nothing further to look for.
            if (m_licenseInfo.productIsLicensed == true )
            {
                this.sle_encsupport.Text = m_licenseInfo.productEncoderList;
                this.btn_rescan.Enabled = false;
            }
            else
            {
                this.sle_encsupport.Text = "";
                this.btn_rescan.Enabled = true;
            }

            // The key panel controls sit at x 384 and beyond, so a width of 620 shows them while
            // 380 leaves them past the right edge; only a licensed authority gets the wide view.
            if (m_licenseInfo.productIsAuthority == true && m_licenseInfo.productIsLicensed )
            {
                this.Width = 620;
            }
            else
            {
                this.Width = 380;
            }
        }

 
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses a fresh license object to refill m_licenseInfo, then shows either a fully cleared
        /// panel or the newly found values.
        /// </summary>
        private void btn_rescan_Click(object sender, EventArgs e)
        {
            PelnoVo.PelnoVoLicense the_license = new PelnoVo.PelnoVoLicense();

            the_license.getSerialNumber(ref m_licenseInfo);

            if (m_licenseInfo.licenseFile == "" )
            {
                this.sle_drive.Text = "NO LICENSE FILE FOUND";
                this.sle_type.Text = "";
                this.sle_key.Text = "";
                this.sle_expiry.Text = "";
                this.sle_productSerial.Text = "";
                this.sle_encsupport.Text = "";
                this.cbx_isLicensed.Checked = false;
                this.groupBox2.Text = "LICENSE";
                return;
            }
           
            // This is overridden by the licensed check below, which decides the final enabled
            // state of rescan.
            this.btn_rescan.Enabled = false;
            this.groupBox2.Text = "LICENSE " + m_licenseInfo.serialNumber;
            this.sle_key.Text = m_licenseInfo.productKey;
            this.sle_type.Text = m_licenseInfo.productLicenseType;
            this.sle_expiry.Text = m_licenseInfo.productExpiryDate;
            this.sle_drive.Text = m_licenseInfo.licenseFile;
            this.sle_productSerial.Text = m_licenseInfo.productSerial;
            this.cbx_isLicensed.Checked = m_licenseInfo.productIsLicensed;

            if (m_licenseInfo.productIsLicensed == true)
            {
                this.sle_encsupport.Text = m_licenseInfo.productEncoderList;
                this.btn_rescan.Enabled = false;
            }
            else
            {
                this.sle_encsupport.Text = "";
                this.btn_rescan.Enabled = true;
            }

        }

        /// <summary>
        /// Double-clicking always re-enables rescan, and widens to 821 only when a file exists with
        /// type "CREATE" and expiry "RENEW", wider than the 620 authority layout.
        /// </summary>
        private void productLicense_DoubleClick(object sender, EventArgs e)
        {
            this.btn_rescan.Enabled = true;
            if (m_licenseInfo.licenseFile != "" &&
                m_licenseInfo.productLicenseType == "CREATE" && m_licenseInfo.productExpiryDate == "RENEW")
            {
                this.Width = 821;
            }
        }

        private void btn_makeSerial_Click(object sender, EventArgs e)
        {
            PelnoVo.PelnoVoLicense the_license = new PelnoVo.PelnoVoLicense();
            // The new serial lands in the box that both key handlers read.
            this.sle_licserial.Text = the_license.cf_makeSerial();
        }

        private void btn_scanDrive_Click(object sender, EventArgs e)
        {
            PelnoVo.PelnoVoLicense the_license = new PelnoVo.PelnoVoLicense();
            // An empty drive box writes a prompt into the device ID box instead of calling the
            // library.
            if (this.sle_licDrive.Text != "")
            {
                this.sle_licDeviceId.Text = the_license.getSerialNumberFromDriveLetter(sle_licDrive.Text);
            }
            else
            {
                this.sle_licDeviceId.Text = "SELECT USB DRIVE LETTER";
            }
        }

        /// <summary>
        /// Default gives an empty string; otherwise checked encoders are joined with commas in the
        /// fixed order XOPS, DVRiHD, DVRi, DDLR-M, DDLR, whatever their screen position. With XOPS
        /// and DDLR checked the result is "[XOPS],[DDLR]"; with none checked it is empty, the same
        /// as Default.
        /// </summary>
        private string cf_makeEncString()
        {
            string enc_string = "";
            if (this.rb_enc_default.Checked == true )
            {
                enc_string = "";
            }
            else
            {
                if (this.cbx_enc_xops.Checked == true)
                {
                    enc_string = "[XOPS]";
                }
                if (this.cbx_enc_dvrihd.Checked == true)
                {
                    enc_string = enc_string == "" ? "[DVRiHD]" : enc_string + ",[DVRiHD]";
                }
                if (this.cbx_enc_dvri.Checked == true)
                {
                    enc_string = enc_string == "" ? "[DVRi]" : enc_string + ",[DVRi]";
                }
                if (this.cbx_enc_ddlrm.Checked == true)
                {
                    enc_string = enc_string == "" ? "[DDLR-M]" : enc_string + ",[DDLR-M]";
                }
                if (this.cbx_enc_ddlr.Checked == true)
                {
                    enc_string = enc_string == "" ? "[DDLR]" : enc_string + ",[DDLR]";
                }  
            }     
            return enc_string;
        }

        private void btn_makeKey_Click(object sender, EventArgs e)
        {
            PelnoVo.PelnoVoLicense the_license = new PelnoVo.PelnoVoLicense();
            // Only the serial is required; the device ID box is passed as it stands, even when
            // empty.
            if (this.sle_licserial.Text == "")
            {
                this.sle_licKey.Text = "NO SERIAL NUMBER !";
                return;
            }
            else
            {
                this.sle_licKey.Text = the_license.cf_makeKey(sle_licserial.Text,sle_licDeviceId.Text);
            }
        }

        private void btn_checkKey_Click(object sender, EventArgs e)
        {
            PelnoVo.PelnoVoLicense the_license = new PelnoVo.PelnoVoLicense();

            // The prompt text counts as empty so it is never compared as a key.
            if ( this.sle_checkKey.Text == "" || this.sle_checkKey.Text == "TYPE KEY HERE TO CHECK!" )
            {
                this.sle_checkKey.Text = "TYPE KEY HERE TO CHECK!";
                return;
            }
            // The expected key is rebuilt from the current serial and device ID boxes, overwriting
            // the key box, then compared as an exact string.
            this.sle_licKey.Text = the_license.cf_makeKey(sle_licserial.Text, sle_licDeviceId.Text);
            if (this.sle_licKey.Text == this.sle_checkKey.Text)
            {
                this.cbx_isOK.Checked = true;
            }
            else
            {
                this.cbx_isOK.Checked = false;
            }
        }

        private void btn_makeLic_Click(object sender, EventArgs e)
        {
            PelnoVo.PelnoVoLicense the_license = new PelnoVo.PelnoVoLicense();
            PelnoVo.PelnoVoLicenseInfo license_info = new PelnoVo.PelnoVoLicenseInfo();
            string lic_file;
            bool force_save = false;

            // A bare letter gets a colon, so "E" becomes "E:"; any text already holding a colon is
            // left as typed.
            if (this.sle_licDrive.Text != "" && this.sle_licDrive.Text.Contains(":") == false )
            {
                this.sle_licDrive.Text += ":";
            }

            // Drive C gets a test file name in a fixed folder; every other drive gets the License
            // folder on that drive.
            if (this.sle_licDrive.Text == "C:")
            {
                lic_file = "C:\\License\\License-TEST.xml";
            }
            else
            {
                lic_file = this.sle_licDrive.Text + "\\License\\License.xml";   
            }


            // The empty drive check runs after the path is built, and that path is discarded on
            // return.
            if (this.sle_licDrive.Text == "")
            {
                MessageBox.Show("Fill in the Device ID Drive first.\nNOTE you must install the license file on the drive that is to be used as the license dongle", "MISSING DEVICE ID", MessageBoxButtons.OK);
                return;
            }

            // ** NOTE ** there must be a drive for a license save unless it is FORCED to save
           
            string check = the_license.getSerialNumberFromDriveLetter(this.sle_licDrive.Text);
            // An empty device serial from the drive sets the force flag so cf_save is asked to
            // write anyway, as the note above describes.
            if (check == "")
            {
                force_save = true;
            }
            // The device ID comes from the text box, not from the drive just scanned, so it can
            // differ from check.
            license_info.serialNumber = this.sle_licDeviceId.Text;
            license_info.productSerial = this.sle_licserial.Text;
            license_info.productName = m_appOptions.gs_module_name;
            license_info.productRevision = m_appOptions.gs_module_version;
            license_info.productFeature = "run";
            // Files made here are always full, never expiring and licensed, whatever the dialog
            // shows for the current license.
            license_info.productExpiryDate = "NEVER";
            license_info.productIsLicensed = true;
            license_info.productLicenseType = "FULL";
            license_info.productKey = this.sle_licKey.Text;
            license_info.productEncoderList = cf_makeEncString();

            the_license.cf_save(lic_file, ref license_info, force_save);
           
        }

        /// <summary>
        /// Both radio handlers fire when the selection moves between them, and each sets the same
        /// enabled state, so the boxes end up consistent whichever runs first.
        /// </summary>
        private void rb_enc_default_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_enc_default.Checked)
            {
                cbx_enc_ddlr.Enabled = false;
                cbx_enc_ddlrm.Enabled = false ;
                cbx_enc_dvri.Enabled = false;
                cbx_enc_dvrihd.Enabled = false;
                cbx_enc_xops.Enabled = false;
            }
            else
            {
                cbx_enc_ddlr.Enabled = true;
                cbx_enc_ddlrm.Enabled = true;
                cbx_enc_dvri.Enabled = true;
                cbx_enc_dvrihd.Enabled = true;
                cbx_enc_xops.Enabled = true;
            }
        }

        private void rb_enc_select_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_enc_select.Checked)
            {
                cbx_enc_ddlr.Enabled = true;
                cbx_enc_ddlrm.Enabled = true;
                cbx_enc_dvri.Enabled = true;
                cbx_enc_dvrihd.Enabled = true;
                cbx_enc_xops.Enabled = true;
            }
            else
            {
                cbx_enc_ddlr.Enabled = false;
                cbx_enc_ddlrm.Enabled = false;
                cbx_enc_dvri.Enabled = false;
                cbx_enc_dvrihd.Enabled = false;
                cbx_enc_xops.Enabled = false;
            }
        }
    }
}
