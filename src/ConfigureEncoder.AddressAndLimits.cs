/*
 * Event handlers for the encoder configuration form that keep paired controls consistent. Each IP
 * checkbox enables its address box, or, when cleared, writes a fixed default address into it. The
 * clip-limit and pre-roll combo boxes set their limit or no-limit radio buttons, and those buttons
 * enable or disable the boxes. The segment-size controls switch between single-file and multi-file
 * recording. Nearly every handler sets the shared m_dirty flag, and the two LostFocus handlers
 * clamp their value to 30–5400 seconds and write it straight into m_appOptions.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace SolveTix
{
    public partial class ConfigureEncoder : Form
    {
        /// <summary>
        /// One handler serves all seven IP checkboxes, and comparing sender picks the block to run.
        /// Checking a box only enables its address field. Unchecking disables the field, stores a
        /// fixed default in m_encoderIP and copies that default into the field, so m_encoderIP
        /// holds whichever default was applied last.
        /// </summary>
        private void cbx_enableIP_CheckedChanged(object sender, EventArgs e)
        {
            if(sender == cbx_enableDVRiIP)
            {
                if(cbx_enableDVRiIP.Checked)
                {
                    sle_dvri_ipaddress.Enabled = true;
                }
                else
                {
                    sle_dvri_ipaddress.Enabled = false;
                    m_encoderIP = "127.0.0.1";
                    sle_dvri_ipaddress.Text = m_encoderIP;
                    m_dirty = true;
                }
            }
            if (sender == cbx_enableDVRiHDIP)
            {
                if (cbx_enableDVRiHDIP.Checked)
                {
                    sle_dvrihd_ipaddress.Enabled = true;
                }
                else
                {
                    sle_dvrihd_ipaddress.Enabled = false;
                    m_encoderIP = "127.0.0.1";
                    sle_dvrihd_ipaddress.Text = m_encoderIP;
                    m_dirty = true;
                }
            }
            if (sender == cbx_enableMonopsIP)
            {
                if (cbx_enableMonopsIP.Checked)
                {
                    sle_monops_ipaddress.Enabled = true;
                }
                else
                {
                    sle_monops_ipaddress.Enabled = false;
                    // The Monops and Xops fields each get their own fixed default instead of the
                    // loopback address used by the two DVRi fields.
                    m_encoderIP = "203.0.113.201";
                    sle_monops_ipaddress.Text = m_encoderIP;
                    m_dirty = true;
                }
            }
            if (sender == cbx_enableXops1IP)
            {
                if (cbx_enableXops1IP.Checked)
                {
                    sle_xops1_ipaddress.Enabled = true;
                }
                else
                {
                    sle_xops1_ipaddress.Enabled = false;
                    m_encoderIP = "203.0.113.201";
                    sle_xops1_ipaddress.Text = m_encoderIP;
                    m_dirty = true;
                }
            }
            if (sender == cbx_enableXops2IP)
            {
                if (cbx_enableXops2IP.Checked)
                {
                    sle_xops2_ipaddress.Enabled = true;
                }
                else
                {
                    sle_xops2_ipaddress.Enabled = false;
                    m_encoderIP = "203.0.113.202";
                    sle_xops2_ipaddress.Text = m_encoderIP;
                    m_dirty = true;
                }
            }
            if (sender == cbx_enableXops3IP)
            {
                if (cbx_enableXops3IP.Checked)
                {
                    sle_xops3_ipaddress.Enabled = true;
                }
                else
                {
                    sle_xops3_ipaddress.Enabled = false;
                    m_encoderIP = "203.0.113.203";
                    sle_xops3_ipaddress.Text = m_encoderIP;
                    m_dirty = true;
                }
            }
            if (sender == cbx_enableXops4IP)
            {
                if (cbx_enableXops4IP.Checked)
                {
                    sle_xops4_ipaddress.Enabled = true;
                }
                else
                {
                    sle_xops4_ipaddress.Enabled = false;
                    m_encoderIP = "203.0.113.204";
                    sle_xops4_ipaddress.Text = m_encoderIP;
                    m_dirty = true;
                }
            }
        }

        /// <summary>
        /// The value 5400 stands for no limit: choosing it checks rb_clipNoLimit, and that button's
        /// handler disables this box. Any other number checks rb_clipLimit instead. Text that does
        /// not parse only marks the form dirty.
        /// </summary>
        private void cb_clipLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int limit = Convert.ToInt32(cb_clipLimit.Text);
                if (limit == 5400)
                {
                    rb_clipLimit.Checked = false;
                    rb_clipNoLimit.Checked = true;
                    m_dirty = true;
                }
                else
                {
                    rb_clipLimit.Checked = true;
                    rb_clipNoLimit.Checked = false;
                    m_dirty = true;
                }
            }
            catch
            {
                m_dirty = true;
            }
        }

        /// <summary>
        /// This uses the same 5400 mapping as the selection handler, but typed text that does not
        /// parse, including an empty box, is replaced with "5400". That assignment raises this
        /// event again, which then takes the no-limit branch.
        /// </summary>
        private void cb_clipLimit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int limit = Convert.ToInt32(cb_clipLimit.Text);
                if (limit == 5400)
                {
                    rb_clipLimit.Checked = false;
                    rb_clipNoLimit.Checked = true;
                    m_dirty = true;
                }
                else
                {
                    rb_clipLimit.Checked = true;
                    rb_clipNoLimit.Checked = false;
                    m_dirty = true;
                }
            }
            catch
            {
                cb_clipLimit.Text = "5400";
                m_dirty = true;
            }
        }

        /// <summary>
        /// The range check runs only when the box loses focus: for example, 10 becomes 30 and 9000
        /// becomes 5400, the user is told, and the clamped value is both shown and saved. Text that
        /// does not parse skips the save, so the stored option keeps its earlier value.
        /// </summary>
        private void cb_clipLimit_LostFocus(object sender, EventArgs e)
        {
            try
            {
                int clipLimit = Convert.ToInt32(cb_clipLimit.Text);
                if( (clipLimit < 30) || (clipLimit > 5400) )
                {
                    if( clipLimit < 30 )
                        clipLimit = 30;
                    if( clipLimit > 5400 )
                        clipLimit = 5400;

                    MessageBox.Show("Clip Recording Limit out of range. Clip recording limit must be between 30 and 5400 seconds.\n\nDefault "
                        + clipLimit.ToString() + " has been used.",
                        "Clip Recording Limit Out Of Range",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);

                    cb_clipLimit.Text = clipLimit.ToString();
                }
                // Unlike the other handlers, this writes the option and saves it at once instead
                // of only setting m_dirty.
                m_appOptions.clipMaxLengthSecs = clipLimit;
                m_appOptions.saveOption("clipMaxLengthSecs");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the index chosen in the second OSD device list onto the first list, so both lists
        /// show the same device.
        /// </summary>
        private void ddlb_dvriOsdDevice2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ddlb_dvriOsdDevice.SelectedIndex = ddlb_dvriOsdDevice2.SelectedIndex;
            m_dirty = true;
        }

        /// <summary>
        /// These four radio handlers ignore the Checked value, so they act the same on both the
        /// check and the uncheck of their button.
        /// </summary>
        private void rb_clipNoLimit_CheckedChanged(object sender, EventArgs e)
        {
            cb_clipLimit.Enabled = false;
            m_dirty = true;
        }

        private void rb_clipLimit_CheckedChanged(object sender, EventArgs e)
        {
            cb_clipLimit.Enabled = true;
            m_dirty = true;
        }

        private void rb_clipPreRoll_CheckedChanged(object sender, EventArgs e)
        {
            cb_clipPreRoll.Enabled = true;
            m_dirty = true;
        }

        private void rb_clipNoPreRoll_CheckedChanged(object sender, EventArgs e)
        {
            cb_clipPreRoll.Enabled = false;
            m_dirty = true;
        }

        /// <summary>
        /// Only the first character of the pre-roll text is parsed, so "5 secs" reads as 5 and any
        /// entry starting with 0 selects no pre-roll. An empty box makes Substring throw, and text
        /// starting with a non-digit makes the conversion throw; both reach the catch.
        /// </summary>
        private void cb_clipPreRoll_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int limit = Convert.ToInt32(cb_clipPreRoll.Text.Substring(0,1));
                if (limit == 0)
                {
                    rb_clipNoPreRoll.Checked = true;
                    rb_clipPreRoll.Checked = false;
                    m_dirty = true;
                }
                else
                {
                    rb_clipNoPreRoll.Checked = false;
                    rb_clipPreRoll.Checked = true;
                    m_dirty = true;
                }
            }
            catch
            {
                m_dirty = true;
            }
        }

        /// <summary>
        /// This acts only when m_active is set and this button has just become checked, so the
        /// uncheck half of a radio switch does nothing. Single-file mode pins the segment box to
        /// 5400 and disables it.
        /// </summary>
        private void rb_singlefile_CheckedChanged(object sender, EventArgs e)
        {
            if (m_active && rb_singlefile.Checked)
            {
                m_dirty = true;
                cb_segmentSize.Enabled = false;
                cb_segmentSize.Text = "5400";
            }
        }

        private void rb_multifile_CheckedChanged(object sender, EventArgs e)
        {
            // The same m_active and Checked guard as the single-file handler applies here.
            if (m_active && rb_multifile.Checked)
            {
                m_dirty = true;
                cb_segmentSize.Enabled = true;
                // An empty box falls back to the first entry in the list.
                if (cb_segmentSize.Text == "")
                {
                    cb_segmentSize.SelectedIndex = 0;
                }
                else if (cb_segmentSize.Text == "5400")
                {
                    // The single-file 5400 gives way to the stored segment length.
                    cb_segmentSize.Text = m_appOptions.recordDuration.ToString();
                }
             }
        }

        /// <summary>
        /// A selection marks the form dirty only while m_active is set.
        /// </summary>
        private void cb_segmentSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_active)
                m_dirty = true;
        }

        private void cb_segmentSize_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The value -1 marks text that did not parse, and that case restores the stored
        /// recordDuration. A typed -1 takes the same path because it equals the marker.
        /// </summary>
        private void cb_segmentSize_LostFocus(object sender, EventArgs e)
        {
            int duration;

            try
            {
                duration = Convert.ToInt32(cb_segmentSize.Text);
            }
            catch
            {
                duration = -1;
            }

            if (duration == -1)
            {
                duration = m_appOptions.recordDuration;

                MessageBox.Show("Recording duration invalid or out of range.\n\nRoutine Recording segments must be between 30 and 5400 seconds and we recommend 300seconds (5mins).\n\nYour Previous Value of "
                    + duration.ToString() + " has been retained.", "Routine Recording Duration INVALID",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                cb_segmentSize.Text = duration.ToString();
            }
            else if ((duration < 30) || (duration > 5400))
            {
                if (duration < 30)
                    duration = 30;
                if (duration > 5400)
                    duration = 5400;

                MessageBox.Show("Recording duration out of range. Routine Recording segments must be between 30 and 5400 seconds and we recommend 300seconds (5mins).\n\nDefault "
                    + duration.ToString() + " has been used.", "Routine Recording Duration Out Of Range",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                cb_segmentSize.Text = duration.ToString();
            }


            // By this point the box holds a number on every path (restored, clamped or as typed),
            // so this second parse is expected to succeed. recordUseDuration follows the
            // multi-file radio button.
            m_appOptions.recordDuration = Convert.ToInt32(cb_segmentSize.Text);
            m_appOptions.recordUseDuration = rb_multifile.Checked;
            m_dirty = true;
        }

        private void rb_multifile_LostFocus(object sender, EventArgs e)
        {
        }

        private void cbx_rec_stopOnSignalLoss_CheckedChanged(object sender, EventArgs e)
        {
            m_dirty = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer;
            // the base Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
