/*
 * Writes the values on the encoder settings form into the shared m_appOptions object and then
 * calls its saveREG method. When updateGlobals is true, the method first reads the file-naming and
 * recording controls into the global record, clip and still fields. A switch on the encoder
 * identifier then picks one per-encoder object. It fills that object's IP and overlay device from
 * the encoder's own controls, sets the global port strings for some encoder types, and copies the
 * global record, clip, still and connection fields into the object. With updateGlobals set, each
 * case then copies those fields back from the per-encoder object into the globals, and most cases
 * also take the overlay device and overlay configuration from it. m_dirty is cleared only after
 * saveREG returns.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Scripting.Hosting;

namespace SolveTix
{
	public partial class ConfigureEncoder : Form
	{
		/// <summary>
		/// encoderIdent is matched by exact, case-sensitive string comparison against nine
		/// identifiers. An identifier that matches none of them, including null, changes only the
		/// globals written in the first block, and still reaches saveREG and clears m_dirty.
		/// updateGlobals controls two steps: reading the shared file controls at the top, and the
		/// copy-back from the chosen per-encoder object at the end of each case.
		/// </summary>
		private void updateEncoder(string encoderIdent, bool updateGlobals)
		{
			// With updateGlobals false, the global record, clip and still fields keep their
			// current values. The per-encoder object below is then filled from those existing
			// values rather than from the form.
			if (updateGlobals)
			{
				m_appOptions.gs_file_base = sle_filePath.Text;

				// Convert.ToInt32 throws FormatException for text that is not an integer, such as
				// an empty box or "10.5", and OverflowException for values outside the Int32
				// range. gs_file_base has already been assigned by then. The method therefore
				// exits with only that field changed, without calling saveREG, and with m_dirty
				// left as it was.
				m_appOptions.recordDuration = Convert.ToInt32(cb_segmentSize.Text);
				// recordUseDuration follows the multi-file radio button. The segment size above is
				// stored even when that button is not checked, because the two fields are kept
				// independently.
				m_appOptions.recordUseDuration = rb_multifile.Checked;
				// The record, clip and still groups each take a path template plus three flags for
				// adding a date, a time and a file number. These values, with the two duration
				// fields, are what every case below copies into its per-encoder object.
				m_appOptions.recordFileTemplate = sle_recordPath.Text;
				m_appOptions.recordAddDate = cbx_recAddDate.Checked;
				m_appOptions.recordAddTime = cbx_recAddTime.Checked;
				m_appOptions.recordAddFileNumber = cbx_recAddFileno.Checked;

				m_appOptions.clipFileTemplate = sle_clipPath.Text;
				m_appOptions.clipAddDate = cbx_clipAddDate.Checked;
				m_appOptions.clipAddTime = cbx_clipAddTime.Checked;
				m_appOptions.clipAddFileNumber = cbx_clipAddFileno.Checked;

				m_appOptions.stillFileTemplate = sle_stillPath.Text;
				m_appOptions.stillAddDate = cbx_stillAddDate.Checked;
				m_appOptions.stillAddTime = cbx_stillAddTime.Checked;
				m_appOptions.stillAddFileNumber = cbx_stillAddFileno.Checked;
			}


			// Each case sets m_encoderName and m_encoderIdent to fixed strings, reads the IP from
			// the text box that belongs to that encoder, and writes into one gx_encoder_* object.
			// Several identifiers share a name: all four XOPS channels and the streamer set
			// m_encoderName to "XOPS", while DDLR, DVRi and DVRi-HD all set "DVRi".
			switch (encoderIdent)
			{
			// The four XOPS channel cases differ only in three things: which controls and which
			// gx_encoder_xops object they use, the literal address that clears the channel's
			// enable checkbox, and the port numbers in the else branch.
			case "XOPS-CH1":
				m_encoderName = "XOPS";
				m_encoderIdent = "XOPS-CH1";

				// The overlay device is taken from this channel's dropdown text on every call,
				// whatever the value of updateGlobals. overlayConfig is not set in this method, so
				// the per-encoder object keeps whatever overlayConfig it already held.
				m_appOptions.gx_encoder_xops1.overlayDevice = ddlb_xops1OsdDevice.Text;

				// m_encoderIP and gs_encoderIP both receive the raw text of the channel's IP box.
				// No trimming or address check happens here, so the comparison below sees exactly
				// what was typed.
				m_encoderIP = sle_xops1_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;

				// The same per-encoder encoderIP is assigned again later from gs_encoderIP. Both
				// assignments hold the same string, because gs_encoderIP was just set from
				// m_encoderIP.
				m_appOptions.gx_encoder_xops1.encoderIP = m_encoderIP;

				// This is plain string equality with the literal address. On a match, the
				// channel's enable checkbox is cleared and the ports become 80, 6000, 6001 and
				// 6002. Any other text, including a blank box or the same address with a trailing
				// space, takes the channel-specific set in the else branch.
				if (m_encoderIP == "203.0.113.201")
				{
					cbx_enableXops1IP.Checked = false;

					// Ports are kept as strings throughout. They are written to the globals first
					// and reach gx_encoder_xops1 only through the connection copy further down, so
					// that copy has to stay after this block.
					m_appOptions.gs_encoderAuthPort = "80";
					m_appOptions.gs_encoderCmdPort = "6000";
					m_appOptions.gs_encoderVideoPort = "6001";
					m_appOptions.gs_encoderAudioPort = "6002";
				}
				else
				{
					// Channel 1 uses auth port 8081 and command, video and audio ports 6010, 6011
					// and 6012. Channels 2 to 4 follow the same pattern with their own number; for
					// example, channel 3 gives 8083, 6030, 6031 and 6032.
					m_appOptions.gs_encoderAuthPort = "8081";
					m_appOptions.gs_encoderCmdPort = "6010";
					m_appOptions.gs_encoderVideoPort = "6011";
					m_appOptions.gs_encoderAudioPort = "6012";
				}


				// Pushes the global record settings into the channel object. With updateGlobals
				// true, these are the values just read from the form; otherwise they are whatever
				// the globals held before the call.
				m_appOptions.gx_encoder_xops1.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_xops1.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_xops1.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_xops1.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_xops1.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_xops1.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_xops1.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_xops1.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_xops1.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_xops1.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_xops1.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_xops1.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_xops1.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_xops1.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				// Connection fields are copied from the globals. Target, user and password are
				// never read from the form in this case. The channel object therefore gets
				// whatever gs_encoderTarget, gs_encoderUser and gs_encoderPasswd currently hold,
				// such as values last written by the streamer case.
				m_appOptions.gx_encoder_xops1.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_xops1.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_xops1.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_xops1.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_xops1.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_xops1.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_xops1.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_xops1.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// The copy-back from the channel object into the globals runs only when
				// updateGlobals is true.
				if (updateGlobals)
				{
					// Overlay device and configuration are the only globals in this block that can
					// take a value not just copied from them above. gs_overlayDevice gets the
					// dropdown text read earlier, and gs_overlayConfig gets the channel object's
					// existing overlayConfig.
					m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops1.overlayDevice;
					m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops1.overlayConfig;

					// These record, clip and still fields were assigned from the same globals a
					// few lines above. For plain fields, the copy-back writes each global back
					// with the value it already had.
					m_appOptions.recordDuration = m_appOptions.gx_encoder_xops1.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_xops1.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_xops1.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_xops1.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_xops1.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_xops1.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_xops1.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_xops1.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_xops1.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_xops1.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_xops1.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_xops1.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_xops1.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_xops1.stillAddFileNumber;

					// The connection fields likewise return to the globals they came from.
					// gs_encoderIP and the four port globals already hold these values from
					// earlier in this case.
					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_xops1.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_xops1.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_xops1.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_xops1.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_xops1.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_xops1.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_xops1.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_xops1.encoderAudioPort;
				}
				break;
			// Follows the same steps as channel 1, using the xops2 IP box, the xops2 overlay
			// dropdown and gx_encoder_xops2.
			case "XOPS-CH2":
				m_encoderName = "XOPS";
				m_encoderIdent = "XOPS-CH2";

				m_appOptions.gx_encoder_xops2.overlayDevice = ddlb_xops2OsdDevice.Text;

				m_encoderIP = sle_xops2_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;

				m_appOptions.gx_encoder_xops2.encoderIP = m_encoderIP;

				// On a match with this channel's literal address, the xops2 enable checkbox is
				// cleared and the ports become 80, 6000, 6001 and 6002. This is the same set that
				// channel 1 uses on its own match.
				if (m_encoderIP == "203.0.113.202")
				{
					cbx_enableXops2IP.Checked = false;

					m_appOptions.gs_encoderAuthPort = "80";
					m_appOptions.gs_encoderCmdPort = "6000";
					m_appOptions.gs_encoderVideoPort = "6001";
					m_appOptions.gs_encoderAudioPort = "6002";
				}
				else
				{
					// Channel 2 uses 8082 for auth and 6020, 6021 and 6022 for command, video and
					// audio.
					m_appOptions.gs_encoderAuthPort = "8082";
					m_appOptions.gs_encoderCmdPort = "6020";
					m_appOptions.gs_encoderVideoPort = "6021";
					m_appOptions.gs_encoderAudioPort = "6022";
				}


				// From here on, the channel 2 case copies the same fields in and back as channel
				// 1, only against gx_encoder_xops2.
				m_appOptions.gx_encoder_xops2.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_xops2.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_xops2.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_xops2.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_xops2.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_xops2.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_xops2.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_xops2.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_xops2.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_xops2.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_xops2.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_xops2.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_xops2.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_xops2.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				m_appOptions.gx_encoder_xops2.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_xops2.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_xops2.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_xops2.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_xops2.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_xops2.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_xops2.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_xops2.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// As for channel 1, when updateGlobals is true the overlay device and overlay
				// configuration of channel 2 become the global overlay settings.
				if (updateGlobals)
				{
					m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops2.overlayDevice;
					m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops2.overlayConfig;

					m_appOptions.recordDuration = m_appOptions.gx_encoder_xops2.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_xops2.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_xops2.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_xops2.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_xops2.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_xops2.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_xops2.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_xops2.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_xops2.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_xops2.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_xops2.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_xops2.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_xops2.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_xops2.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_xops2.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_xops2.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_xops2.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_xops2.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_xops2.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_xops2.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_xops2.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_xops2.encoderAudioPort;
				}
				break;
			// Channel 3 repeats the channel 1 steps with the xops3 controls and gx_encoder_xops3.
			case "XOPS-CH3":
				m_encoderName = "XOPS";
				m_encoderIdent = "XOPS-CH3";

				m_appOptions.gx_encoder_xops3.overlayDevice = ddlb_xops3OsdDevice.Text;

				m_encoderIP = sle_xops3_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;

				m_appOptions.gx_encoder_xops3.encoderIP = m_encoderIP;

				// A match with this literal clears the xops3 enable checkbox and selects 80, 6000,
				// 6001 and 6002.
				if (m_encoderIP == "203.0.113.203")
				{
					cbx_enableXops3IP.Checked = false;

					m_appOptions.gs_encoderAuthPort = "80";
					m_appOptions.gs_encoderCmdPort = "6000";
					m_appOptions.gs_encoderVideoPort = "6001";
					m_appOptions.gs_encoderAudioPort = "6002";
				}
				else
				{
					// Channel 3 uses 8083, 6030, 6031 and 6032.
					m_appOptions.gs_encoderAuthPort = "8083";
					m_appOptions.gs_encoderCmdPort = "6030";
					m_appOptions.gs_encoderVideoPort = "6031";
					m_appOptions.gs_encoderAudioPort = "6032";
				}


				// The global record, clip and still settings go into gx_encoder_xops3 in the same
				// order as for the other channels.
				m_appOptions.gx_encoder_xops3.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_xops3.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_xops3.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_xops3.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_xops3.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_xops3.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_xops3.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_xops3.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_xops3.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_xops3.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_xops3.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_xops3.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_xops3.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_xops3.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				m_appOptions.gx_encoder_xops3.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_xops3.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_xops3.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_xops3.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_xops3.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_xops3.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_xops3.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_xops3.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// The copy-back for channel 3 includes the overlay pair, like channels 1 and 2.
				if (updateGlobals)
				{
					m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops3.overlayDevice;
					m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops3.overlayConfig;

					m_appOptions.recordDuration = m_appOptions.gx_encoder_xops3.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_xops3.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_xops3.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_xops3.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_xops3.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_xops3.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_xops3.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_xops3.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_xops3.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_xops3.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_xops3.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_xops3.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_xops3.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_xops3.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_xops3.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_xops3.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_xops3.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_xops3.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_xops3.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_xops3.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_xops3.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_xops3.encoderAudioPort;
				}
				break;
			// Channel 4 repeats the channel 1 steps with the xops4 controls and gx_encoder_xops4.
			case "XOPS-CH4":
				m_encoderName = "XOPS";
				m_encoderIdent = "XOPS-CH4";

				m_appOptions.gx_encoder_xops4.overlayDevice = ddlb_xops4OsdDevice.Text;

				m_encoderIP = sle_xops4_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;

				m_appOptions.gx_encoder_xops4.encoderIP = m_encoderIP;

				// A match with this literal clears the xops4 enable checkbox and selects 80, 6000,
				// 6001 and 6002.
				if (m_encoderIP == "203.0.113.204")
				{
					cbx_enableXops4IP.Checked = false;

					m_appOptions.gs_encoderAuthPort = "80";
					m_appOptions.gs_encoderCmdPort = "6000";
					m_appOptions.gs_encoderVideoPort = "6001";
					m_appOptions.gs_encoderAudioPort = "6002";
				}
				else
				{
					// Channel 4 uses 8084, 6040, 6041 and 6042.
					m_appOptions.gs_encoderAuthPort = "8084";
					m_appOptions.gs_encoderCmdPort = "6040";
					m_appOptions.gs_encoderVideoPort = "6041";
					m_appOptions.gs_encoderAudioPort = "6042";
				}


				// The global record, clip and still settings go into gx_encoder_xops4.
				m_appOptions.gx_encoder_xops4.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_xops4.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_xops4.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_xops4.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_xops4.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_xops4.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_xops4.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_xops4.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_xops4.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_xops4.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_xops4.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_xops4.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_xops4.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_xops4.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				m_appOptions.gx_encoder_xops4.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_xops4.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_xops4.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_xops4.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_xops4.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_xops4.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_xops4.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_xops4.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// The copy-back for channel 4 includes gs_overlayDevice and gs_overlayConfig, as
				// in the other XOPS channels.
				if (updateGlobals)
				{
					m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops4.overlayDevice;
					m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops4.overlayConfig;

					m_appOptions.recordDuration = m_appOptions.gx_encoder_xops4.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_xops4.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_xops4.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_xops4.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_xops4.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_xops4.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_xops4.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_xops4.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_xops4.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_xops4.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_xops4.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_xops4.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_xops4.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_xops4.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_xops4.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_xops4.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_xops4.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_xops4.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_xops4.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_xops4.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_xops4.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_xops4.encoderAudioPort;
				}
				break;
			// Only the streamer case reads target, user, password and all four ports directly from
			// the form. Its ports come from text boxes rather than from an IP comparison, and no
			// enable checkbox is changed.
			case "XOPS-STREAMER":
				m_encoderName = "XOPS";
				m_encoderIdent = "XOPS-STREAMER";
				m_encoderIP = sle_ipAddress.Text;

				// Unlike the other cases, these connection globals are written from the form even
				// when updateGlobals is false.
				m_appOptions.gs_encoderIP = sle_ipAddress.Text;
				m_appOptions.gs_encoderTarget = sle_target.Text;
				m_appOptions.gs_encoderUser = sle_userName.Text;
				m_appOptions.gs_encoderPasswd = sle_passwd.Text;
				m_appOptions.gs_encoderAuthPort = sle_authPort.Text;
				m_appOptions.gs_encoderCmdPort = sle_cmdPort.Text;
				// The video and audio port globals come from the stream text boxes and are stored
				// without parsing, so a non-numeric entry is saved as typed.
				m_appOptions.gs_encoderVideoPort = sle_videoStream.Text;
				m_appOptions.gs_encoderAudioPort = sle_audioStream.Text;

				// The streamer's overlay device is stored on gx_encoder_xopsStreamer. Its
				// copy-back below does not include gs_overlayDevice or gs_overlayConfig, so the
				// global overlay settings keep their previous values when this encoder is chosen.
				m_appOptions.gx_encoder_xopsStreamer.overlayDevice = ddlb_xopsxOsdDevice.Text;

				// The global record, clip and still settings are copied into the streamer object,
				// as in the other cases.
				m_appOptions.gx_encoder_xopsStreamer.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_xopsStreamer.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_xopsStreamer.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_xopsStreamer.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_xopsStreamer.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_xopsStreamer.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_xopsStreamer.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_xopsStreamer.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_xopsStreamer.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_xopsStreamer.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_xopsStreamer.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_xopsStreamer.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_xopsStreamer.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_xopsStreamer.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				// These connection copies pick up the values just read from the streamer text
				// boxes.
				m_appOptions.gx_encoder_xopsStreamer.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_xopsStreamer.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_xopsStreamer.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_xopsStreamer.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_xopsStreamer.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_xopsStreamer.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_xopsStreamer.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_xopsStreamer.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// The copy-back covers the record, clip, still and connection fields, without the
				// overlay pair.
				if (updateGlobals)
				{
					m_appOptions.recordDuration = m_appOptions.gx_encoder_xopsStreamer.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_xopsStreamer.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_xopsStreamer.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_xopsStreamer.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_xopsStreamer.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_xopsStreamer.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_xopsStreamer.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_xopsStreamer.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_xopsStreamer.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_xopsStreamer.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_xopsStreamer.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_xopsStreamer.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_xopsStreamer.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_xopsStreamer.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_xopsStreamer.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_xopsStreamer.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_xopsStreamer.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_xopsStreamer.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_xopsStreamer.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_xopsStreamer.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_xopsStreamer.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_xopsStreamer.encoderAudioPort;
				}
				break;
			// MONOPS uses its own IP box and gx_encoder_monops, and sets both m_encoderName and
			// m_encoderIdent to "MONOPS".
			case "MONOPS":
				m_encoderName = "MONOPS";
				m_encoderIdent = "MONOPS";

				m_encoderIP = sle_monops_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;
				m_appOptions.gx_encoder_monops.encoderIP = m_encoderIP;
				m_appOptions.gx_encoder_monops.overlayDevice = ddlb_monopsOsdDevice.Text;
				// The literal compared here is the same one the XOPS channel 1 case uses. A match
				// clears the MONOPS enable checkbox.
				if (m_encoderIP == "203.0.113.201")
				{
					cbx_enableMonopsIP.Checked = false;

					m_appOptions.gs_encoderAuthPort = "80";
					m_appOptions.gs_encoderCmdPort = "6000";
					m_appOptions.gs_encoderVideoPort = "6001";
					m_appOptions.gs_encoderAudioPort = "6002";
				}
				else
				{
					// Both branches assign 80, 6000, 6001 and 6002. For MONOPS, therefore, the
					// ports do not depend on the IP, and the comparison above affects only the
					// checkbox.
					m_appOptions.gs_encoderAuthPort = "80";
					m_appOptions.gs_encoderCmdPort = "6000";
					m_appOptions.gs_encoderVideoPort = "6001";
					m_appOptions.gs_encoderAudioPort = "6002";
				}

				// The global record, clip and still settings are copied into gx_encoder_monops.
				m_appOptions.gx_encoder_monops.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_monops.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_monops.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_monops.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_monops.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_monops.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_monops.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_monops.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_monops.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_monops.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_monops.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_monops.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_monops.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_monops.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				m_appOptions.gx_encoder_monops.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_monops.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_monops.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_monops.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_monops.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_monops.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_monops.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_monops.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// Like the streamer, the MONOPS copy-back leaves gs_overlayDevice and
				// gs_overlayConfig untouched. The overlay device chosen for MONOPS reaches only
				// gx_encoder_monops.
				if (updateGlobals)
				{
					m_appOptions.recordDuration = m_appOptions.gx_encoder_monops.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_monops.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_monops.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_monops.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_monops.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_monops.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_monops.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_monops.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_monops.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_monops.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_monops.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_monops.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_monops.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_monops.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_monops.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_monops.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_monops.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_monops.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_monops.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_monops.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_monops.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_monops.encoderAudioPort;
				}
				break;
			// DDLR and DVRi share the DVRi IP box, the DVRi overlay dropdown and the
			// gx_encoder_dvri object. They differ only in the m_encoderIdent they record;
			// m_encoderName is "DVRi" for both.
			case "DDLR":
				m_encoderName = "DVRi";
				m_encoderIdent = "DDLR";

				m_encoderIP = sle_dvri_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;

				m_appOptions.gx_encoder_dvri.encoderIP = m_encoderIP;
				m_appOptions.gx_encoder_dvri.overlayDevice = ddlb_dvriOsdDevice.Text;
				if (m_encoderIP == "127.0.0.1")
					cbx_enableDVRiIP.Checked = false;


				// The global record, clip and still settings are copied into gx_encoder_dvri.
				m_appOptions.gx_encoder_dvri.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_dvri.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_dvri.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_dvri.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_dvri.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_dvri.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_dvri.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_dvri.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_dvri.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_dvri.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_dvri.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_dvri.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_dvri.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_dvri.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				// The ports here come from the globals unchanged. Suppose an XOPS channel 2 update
				// with a non-matching IP ran earlier and nothing changed the globals since. Then
				// gx_encoder_dvri receives 8082, 6020, 6021 and 6022.
				m_appOptions.gx_encoder_dvri.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_dvri.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_dvri.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_dvri.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_dvri.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_dvri.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_dvri.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_dvri.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// The DDLR copy-back includes the overlay pair, so the DVRi dropdown text becomes
				// gs_overlayDevice.
				if (updateGlobals)
				{
					m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_dvri.overlayDevice;
					m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_dvri.overlayConfig;

					m_appOptions.recordDuration = m_appOptions.gx_encoder_dvri.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_dvri.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_dvri.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_dvri.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_dvri.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_dvri.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_dvri.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_dvri.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_dvri.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_dvri.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_dvri.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_dvri.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_dvri.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_dvri.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_dvri.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_dvri.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_dvri.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_dvri.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_dvri.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_dvri.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_dvri.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_dvri.encoderAudioPort;
				}
				break;
			// Identical to DDLR except that m_encoderIdent is "DVRi". Both cases write into the
			// same gx_encoder_dvri object.
			case "DVRi":
				m_encoderName = "DVRi";
				m_encoderIdent = "DVRi";

				m_encoderIP = sle_dvri_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;

				m_appOptions.gx_encoder_dvri.encoderIP = m_encoderIP;
				m_appOptions.gx_encoder_dvri.overlayDevice = ddlb_dvriOsdDevice.Text;
				// A loopback match clears the same cbx_enableDVRiIP checkbox as in the DDLR case.
				if (m_encoderIP == "127.0.0.1")
					cbx_enableDVRiIP.Checked = false;


				// The global record, clip and still settings are copied into gx_encoder_dvri.
				m_appOptions.gx_encoder_dvri.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_dvri.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_dvri.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_dvri.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_dvri.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_dvri.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_dvri.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_dvri.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_dvri.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_dvri.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_dvri.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_dvri.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_dvri.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_dvri.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				// The port globals are copied unchanged here too, since this case does not derive
				// them.
				m_appOptions.gx_encoder_dvri.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_dvri.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_dvri.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_dvri.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_dvri.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_dvri.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_dvri.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_dvri.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// The copy-back includes gs_overlayDevice and gs_overlayConfig.
				if (updateGlobals)
				{
					m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_dvri.overlayDevice;
					m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_dvri.overlayConfig;

					m_appOptions.recordDuration = m_appOptions.gx_encoder_dvri.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_dvri.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_dvri.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_dvri.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_dvri.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_dvri.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_dvri.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_dvri.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_dvri.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_dvri.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_dvri.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_dvri.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_dvri.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_dvri.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_dvri.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_dvri.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_dvri.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_dvri.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_dvri.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_dvri.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_dvri.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_dvri.encoderAudioPort;
				}
				break;
			// DVRi-HD has its own IP box, overlay dropdown, enable checkbox and gx_encoder_dvrihd
			// object. Otherwise it follows the DVRi steps, including the loopback check and the
			// absence of any port assignment.
			case "DVRi-HD":
				m_encoderName = "DVRi";
				m_encoderIdent = "DVRi-HD";

				m_encoderIP = sle_dvrihd_ipaddress.Text;
				m_appOptions.gs_encoderIP = m_encoderIP;

				m_appOptions.gx_encoder_dvrihd.encoderIP = m_encoderIP;
				m_appOptions.gx_encoder_dvrihd.overlayDevice = ddlb_dvriHDOsdDevice.Text;
				// A loopback match clears cbx_enableDVRiHDIP, not the DVRi checkbox.
				if (m_encoderIP == "127.0.0.1")
					cbx_enableDVRiHDIP.Checked = false;


				// The global record, clip and still settings are copied into gx_encoder_dvrihd.
				m_appOptions.gx_encoder_dvrihd.recordDuration = m_appOptions.recordDuration;
				m_appOptions.gx_encoder_dvrihd.recordUseDuration = m_appOptions.recordUseDuration;
				m_appOptions.gx_encoder_dvrihd.recordFileTemplate = m_appOptions.recordFileTemplate;
				m_appOptions.gx_encoder_dvrihd.recordAddDate = m_appOptions.recordAddDate;
				m_appOptions.gx_encoder_dvrihd.recordAddTime = m_appOptions.recordAddTime;
				m_appOptions.gx_encoder_dvrihd.recordAddFileNumber = m_appOptions.recordAddFileNumber;

				m_appOptions.gx_encoder_dvrihd.clipFileTemplate = m_appOptions.clipFileTemplate;
				m_appOptions.gx_encoder_dvrihd.clipAddDate = m_appOptions.clipAddDate;
				m_appOptions.gx_encoder_dvrihd.clipAddTime = m_appOptions.clipAddTime;
				m_appOptions.gx_encoder_dvrihd.clipAddFileNumber = m_appOptions.clipAddFileNumber;

				m_appOptions.gx_encoder_dvrihd.stillFileTemplate = m_appOptions.stillFileTemplate;
				m_appOptions.gx_encoder_dvrihd.stillAddDate = m_appOptions.stillAddDate;
				m_appOptions.gx_encoder_dvrihd.stillAddTime = m_appOptions.stillAddTime;
				m_appOptions.gx_encoder_dvrihd.stillAddFileNumber = m_appOptions.stillAddFileNumber;

				// Ports again come from whatever the globals held before this call.
				m_appOptions.gx_encoder_dvrihd.encoderTarget = m_appOptions.gs_encoderTarget;
				m_appOptions.gx_encoder_dvrihd.encoderIP = m_appOptions.gs_encoderIP;
				m_appOptions.gx_encoder_dvrihd.encoderUser = m_appOptions.gs_encoderUser;
				m_appOptions.gx_encoder_dvrihd.encoderPasswd = m_appOptions.gs_encoderPasswd;
				m_appOptions.gx_encoder_dvrihd.encoderAuthPort = m_appOptions.gs_encoderAuthPort;
				m_appOptions.gx_encoder_dvrihd.encoderCmdPort = m_appOptions.gs_encoderCmdPort;
				m_appOptions.gx_encoder_dvrihd.encoderVideoPort = m_appOptions.gs_encoderVideoPort;
				m_appOptions.gx_encoder_dvrihd.encoderAudioPort = m_appOptions.gs_encoderAudioPort;

				// The copy-back includes the overlay pair, so the DVRi-HD dropdown text becomes
				// gs_overlayDevice.
				if (updateGlobals)
				{
					m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_dvrihd.overlayDevice;
					m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_dvrihd.overlayConfig;

					m_appOptions.recordDuration = m_appOptions.gx_encoder_dvrihd.recordDuration;
					m_appOptions.recordUseDuration = m_appOptions.gx_encoder_dvrihd.recordUseDuration;
					m_appOptions.recordFileTemplate = m_appOptions.gx_encoder_dvrihd.recordFileTemplate;
					m_appOptions.recordAddDate = m_appOptions.gx_encoder_dvrihd.recordAddDate;
					m_appOptions.recordAddTime = m_appOptions.gx_encoder_dvrihd.recordAddTime;
					m_appOptions.recordAddFileNumber = m_appOptions.gx_encoder_dvrihd.recordAddFileNumber;

					m_appOptions.clipFileTemplate = m_appOptions.gx_encoder_dvrihd.clipFileTemplate;
					m_appOptions.clipAddDate = m_appOptions.gx_encoder_dvrihd.clipAddDate;
					m_appOptions.clipAddTime = m_appOptions.gx_encoder_dvrihd.clipAddTime;
					m_appOptions.clipAddFileNumber = m_appOptions.gx_encoder_dvrihd.clipAddFileNumber;

					m_appOptions.stillFileTemplate = m_appOptions.gx_encoder_dvrihd.stillFileTemplate;
					m_appOptions.stillAddDate = m_appOptions.gx_encoder_dvrihd.stillAddDate;
					m_appOptions.stillAddTime = m_appOptions.gx_encoder_dvrihd.stillAddTime;
					m_appOptions.stillAddFileNumber = m_appOptions.gx_encoder_dvrihd.stillAddFileNumber;

					m_appOptions.gs_encoderTarget = m_appOptions.gx_encoder_dvrihd.encoderTarget;
					m_appOptions.gs_encoderIP = m_appOptions.gx_encoder_dvrihd.encoderIP;
					m_appOptions.gs_encoderUser = m_appOptions.gx_encoder_dvrihd.encoderUser;
					m_appOptions.gs_encoderPasswd = m_appOptions.gx_encoder_dvrihd.encoderPasswd;
					m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_dvrihd.encoderAuthPort;
					m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_dvrihd.encoderCmdPort;
					m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_dvrihd.encoderVideoPort;
					m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_dvrihd.encoderAudioPort;
				}
				break;
			}

			// Reached for every identifier, matching or not, so the globals read in the first
			// block reach saveREG even when no encoder case ran.
			m_appOptions.saveREG();
			// m_dirty is cleared only after saveREG returns. An exception earlier in the method,
			// such as from the segment-size conversion or from saveREG itself, leaves m_dirty
			// unchanged.
			m_dirty = false;
		}
	}
}
