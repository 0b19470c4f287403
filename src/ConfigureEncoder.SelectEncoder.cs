/*
 * Copies one chosen encoder's saved settings into the shared application options and shows them in
 * this form. selectEncoder switches on the encoder ident to pick a per-encoder settings object. It
 * records name, ident and IP in form fields, and only when asked overwrites the global record,
 * clip, still, overlay and device fields of m_appOptions. It then fills the file and device
 * controls from those globals and clears m_dirty last, so no change handler fired during the
 * refill leaves a dirty mark. The other handlers flag user edits once m_active is set, track typed
 * IP addresses, toggle one input, show help and open the encoder check window.
 */
using System;
using System.Text;
using System.Windows.Forms;


namespace SolveTix
{
     public partial class ConfigureEncoder : Form
    {
        /// <summary>
        /// Makes the encoder named by encoderIdent current and refreshes the form. With
        /// updateGlobals true, the chosen encoder's saved values replace the global fields before
        /// display. With false, the globals are left alone: the controls show whatever the globals
        /// already held, and only m_encoderName, m_encoderIdent and m_encoderIP change. Either way
        /// every file and device control is rewritten and m_dirty ends false.
        /// </summary>
        private void selectEncoder(string encoderIdent, bool updateGlobals)
        {

            // Matching is an exact, case-sensitive string comparison. An ident that matches no
            // case changes neither the three encoder fields nor any global. The code after the
            // switch still refills the controls and clears m_dirty.
            switch (encoderIdent)
            {
                // Each XOPS channel case reads its own settings object (xops1 to xops4).
                // m_encoderName gets the shared family name "XOPS", while m_encoderIdent keeps the
                // channel.
                case "XOPS-CH1":
                    m_encoderName = "XOPS";
                    m_encoderIdent = "XOPS-CH1";
                    // The IP is read from the encoder's saved settings even when updateGlobals is
                    // false. So m_encoderIP can differ from gs_encoderIP, which is what the
                    // address box shows after the switch.
                    m_encoderIP = m_appOptions.gx_encoder_xops1.encoderIP;

                    // Everything inside this block replaces values that the controls below read.
                    // With updateGlobals false, the form therefore shows the file and device
                    // settings the globals held before the call, under the new ident.
                    if (updateGlobals)
                    {
                        // Overlay Variables
                        m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops1.overlayDevice;
                        // The overlay device and config are stored in the globals here, but no
                        // control filled by this method displays them.
                        m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops1.overlayConfig;

                        // recordUseDuration later picks single-file versus segmented recording.
                        // recordDuration fills the segment size box in both cases.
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


                        // Device identification: target, address, user name, password and four
                        // ports. The ports end up in TextBox.Text below, so they are held as
                        // strings.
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


                // Same copy sequence as channel 1, reading gx_encoder_xops2 instead.
                case "XOPS-CH2":
                    m_encoderName = "XOPS";
                    m_encoderIdent = "XOPS-CH2";
                    m_encoderIP = m_appOptions.gx_encoder_xops2.encoderIP;

                    if (updateGlobals)
                    {
                        // Overlay Variables
                        m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops2.overlayDevice;
                        m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops2.overlayConfig;

                        // Recording/Clip File Generation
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


                // Same copy sequence again, reading gx_encoder_xops3; the ident stays "XOPS-CH3"
                // while the name is the shared "XOPS".
                case "XOPS-CH3":
                    m_encoderName = "XOPS";
                    m_encoderIdent = "XOPS-CH3";
                    m_encoderIP = m_appOptions.gx_encoder_xops3.encoderIP;

                    if (updateGlobals)
                    {
                        // Overlay Variables
                        m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops3.overlayDevice;
                        m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops3.overlayConfig;

                        // Recording/Clip File Generation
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


                case "XOPS-CH4":
                    m_encoderName = "XOPS";
                    m_encoderIdent = "XOPS-CH4";
                    // m_encoderIP must be set before the updateGlobals block, because the address
                    // test inside it reads this freshly loaded value rather than the box text.
                    m_encoderIP = m_appOptions.gx_encoder_xops4.encoderIP;

                    // Both branches copy the same four ports, and like the other globals only
                    // when updateGlobals is set.
                    if (updateGlobals)
                    {
                        // This is a plain string equality test on the address loaded just above.
                        // Any difference in spelling, such as surrounding spaces, sends control to
                        // the else branch.
                        if (m_encoderIP == "203.0.113.10")
                        {
                            m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_xops4.encoderAuthPort;
                            m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_xops4.encoderCmdPort;
                            m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_xops4.encoderVideoPort;
                            m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_xops4.encoderAudioPort;
                        }
                        else
                        {
                            m_appOptions.gs_encoderAuthPort = m_appOptions.gx_encoder_xops4.encoderAuthPort;
                            m_appOptions.gs_encoderCmdPort = m_appOptions.gx_encoder_xops4.encoderCmdPort;
                            m_appOptions.gs_encoderVideoPort = m_appOptions.gx_encoder_xops4.encoderVideoPort;
                            m_appOptions.gs_encoderAudioPort = m_appOptions.gx_encoder_xops4.encoderAudioPort;
                        }
                    }

                    // This second updateGlobals block copies the same four ports again at its end.
                    // After it runs, the port globals hold the xops4 values whichever branch ran
                    // above.
                    if (updateGlobals)
                    {
                        // Overlay Variables
                        m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_xops4.overlayDevice;
                        m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_xops4.overlayConfig;

                        // Recording/Clip File Generation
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


                // The streamer case copies no overlay fields. gs_overlayDevice and
                // gs_overlayConfig keep whatever they held before this call, for example the
                // values of a channel selected earlier.
                case "XOPS-STREAMER":
                    m_encoderName = "XOPS";
                    m_encoderIdent = "XOPS-STREAMER";
                    m_encoderIP = m_appOptions.gx_encoder_xopsStreamer.encoderIP;

                    if (updateGlobals)
                    {
                        // Recording/Clip File Generation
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


                // MONOPS, like the streamer, copies no overlay fields. It is also the only ident
                // given a different label in the caption below (DDLR-M).
                case "MONOPS":
                    m_encoderName = "MONOPS";
                    m_encoderIdent = "MONOPS";
                    m_encoderIP = m_appOptions.gx_encoder_monops.encoderIP;

                    if (updateGlobals)
                    {
                        // Within every block each assignment writes a different global. Apart from
                        // the repeated ports in the channel 4 case, the order of the copies
                        // therefore does not change the result.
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


                // DDLR and DVRi both read gx_encoder_dvri, so selecting either loads identical
                // values. Only m_encoderIdent tells them apart, and that changes the caption text
                // and the ident passed to the encoder check window.
                case "DDLR":
                    m_encoderName = "DVRi";
                    m_encoderIdent = "DDLR";
                    // The address also comes from the shared DVRi settings, so DDLR and DVRi give
                    // the same m_encoderIP.
                    m_encoderIP = m_appOptions.gx_encoder_dvri.encoderIP;

                    if (updateGlobals)
                    {
                        // Overlay Variables
                        m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_dvri.overlayDevice;
                        m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_dvri.overlayConfig;

                        // Recording/Clip File Generation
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


                // The body matches the DDLR case except for the ident string stored in
                // m_encoderIdent.
                case "DVRi":
                    m_encoderName = "DVRi";
                    m_encoderIdent = "DVRi";
                    m_encoderIP = m_appOptions.gx_encoder_dvri.encoderIP;

                    if (updateGlobals)
                    {
                        // Overlay Variables
                        m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_dvri.overlayDevice;
                        m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_dvri.overlayConfig;

                        // Recording/Clip File Generation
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


                // DVRi-HD has its own gx_encoder_dvrihd settings object and copies the overlay
                // fields like the XOPS channels.
                case "DVRi-HD":
                    m_encoderName = "DVRi";
                    m_encoderIdent = "DVRi-HD";
                    m_encoderIP = m_appOptions.gx_encoder_dvrihd.encoderIP;

                    if (updateGlobals)
                    {
                        // Overlay Variables
                        m_appOptions.gs_overlayDevice = m_appOptions.gx_encoder_dvrihd.overlayDevice;
                        m_appOptions.gs_overlayConfig = m_appOptions.gx_encoder_dvrihd.overlayConfig;

                        // Recording/Clip File Generation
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

            // Tools : Encoder : Recording File Specifications

            sle_filePath.Text = m_appOptions.gs_file_base;

            // From here on every control reads the global fields, never the per-encoder objects. A
            // true recordUseDuration selects multi-file recording with an editable segment size;
            // false selects single-file and disables the size box.
            if (m_appOptions.recordUseDuration)
            {
                // The other radio button is cleared before the chosen one is set, so this code
                // never leaves both checked at the same moment.
                rb_singlefile.Checked = false;
                rb_multifile.Checked = true;
                cb_segmentSize.Text = m_appOptions.recordDuration.ToString();
                cb_segmentSize.Enabled = true;
            }
            else
            {
                rb_multifile.Checked = false;
                rb_singlefile.Checked = true;
                // The duration text is written in this branch too, so the saved value is already
                // in the box if the user later switches to multi-file.
                cb_segmentSize.Text = m_appOptions.recordDuration.ToString();
                cb_segmentSize.Enabled = false;
            }

            // The record, clip and still groups each show one template text plus date, time and
            // file-number checkboxes. They are filled in the same order as the copies in the
            // switch.
            sle_recordPath.Text = m_appOptions.recordFileTemplate;

            cbx_recAddDate.Checked = m_appOptions.recordAddDate;
            cbx_recAddTime.Checked = m_appOptions.recordAddTime;
            cbx_recAddFileno.Checked = m_appOptions.recordAddFileNumber;

            sle_clipPath.Text = m_appOptions.clipFileTemplate;

            cbx_clipAddDate.Checked = m_appOptions.clipAddDate;
            cbx_clipAddTime.Checked = m_appOptions.clipAddTime;
            cbx_clipAddFileno.Checked = m_appOptions.clipAddFileNumber;

            sle_stillPath.Text = m_appOptions.stillFileTemplate;

            cbx_stillAddDate.Checked = m_appOptions.stillAddDate;
            cbx_stillAddTime.Checked = m_appOptions.stillAddTime;
            cbx_stillAddFileno.Checked = m_appOptions.stillAddFileNumber;

            // Tools : Encoder : Device Identification

            sle_target.Text = m_appOptions.gs_encoderTarget;
            // The address box shows gs_encoderIP, not m_encoderIP. Both come from the same source
            // only when a case matched and updateGlobals was true.
            sle_ipAddress.Text = m_appOptions.gs_encoderIP;
            sle_userName.Text = m_appOptions.gs_encoderUser;
            sle_passwd.Text = m_appOptions.gs_encoderPasswd;
            sle_authPort.Text = m_appOptions.gs_encoderAuthPort;
            sle_cmdPort.Text = m_appOptions.gs_encoderCmdPort;
            sle_videoStream.Text = m_appOptions.gs_encoderVideoPort;
            // All eight device values are shown verbatim as text; nothing here checks that the
            // ports are numeric or that the address is well formed.
            sle_audioStream.Text = m_appOptions.gs_encoderAudioPort;

            // The caption is rewritten only when m_active is true. On a call made while it is
            // false, the group box keeps its existing text.
            if (m_active == true)
            {
                if (m_encoderIdent == "MONOPS")
                {
                    // In a Windows Forms caption, "&&" is drawn as a single "&", because a lone
                    // "&" marks a mnemonic key. MONOPS is shown under the label DDLR-M instead of
                    // its own ident.
                    gb_selected.Text = "Encoder Selection && Configuration -- (DDLR-M) **";
                } else
                {
                   // For example, ident "XOPS-CH2" gives a caption drawn as "Encoder Selection &
                   // Configuration -- (XOPS-CH2) **".
                   gb_selected.Text = "Encoder Selection && Configuration -- (" + m_encoderIdent + ") **";
                }
            }

            // This is cleared only after all controls are filled, so a change handler that fires
            // during the refill while m_active is true does not leave the form flagged.
            // m_encoderDirty, which cf_genericChanged also sets, is not reset here.
            m_dirty = false;
        }

   
        /// <summary>
        /// Runs on both check and uncheck, so the video rate box is enabled exactly while the ad
        /// hoc option is selected.
        /// </summary>
        private void rb_dvri_adhoc_CheckedChanged(object sender, EventArgs e)
        {
            if(rb_dvri_adhoc.Checked == true)
            {
                sle_dvri_videorate.Enabled = true;
            } else
            {
                sle_dvri_videorate.Enabled = false;
            }
        }

        #region SimpleMessageHelp
        /// <summary>
        /// Static help for the file template boxes. The ${fileno}, ${date} and ${time} names it
        /// lists are literal text in the message and are not expanded here.
        /// </summary>
        private void pb_help_Click(object sender, EventArgs e)
        {
            MessageBox.Show(  "File Templates should not contain folder names.\n" +
                              "All media files will be stored relative to the Project and Dive folders.\n" +
                              "Use the following variables in your template:-\n" +
                              "${fileno} - the number of the file\n" +
                              "${date} - the date\n" +
                              "${time} - the time",
                              "Template Help",
                              MessageBoxButtons.OK);
        }

        /// <summary>
        /// Shows fixed information about the master path; no setting is read or changed.
        /// </summary>
        private void pb_helpMaster_Click(object sender, EventArgs e)
        {
            MessageBox.Show(  "The Master FilePath is defined by the PROJECT ROOT setting.\n\n" +
                              "Separate VideoStore paths are not supported in this release.",
                              "Information : Master Store Path",
                              MessageBoxButtons.OK);
        }
        #endregion

        #region Start NET_mcMP4 UI ( CheckEncoder, NetShare )
        /// <summary>
        /// Opens the encoder check window with the address, user name and password currently typed
        /// into the device boxes, unsaved edits included, plus m_encoderIdent. Show is modeless, so
        /// this form stays usable and each click opens another window.
        /// </summary>
        private void btn_checkEncoder_Click(object sender, EventArgs e)
        {
            PelnoVoMP4_Config form = new PelnoVoMP4_Config(sle_ipAddress.Text, sle_userName.Text, sle_passwd.Text, m_encoderIdent);
            form.Show();
        }
        #endregion

        #region cf_genericChanged
        /// <summary>
        /// Shared change handler. While m_active is false, edits set no flags. Once it is true, any
        /// change marks both the encoder settings and the form as modified.
        /// </summary>
        private void cf_genericChanged(object sender, EventArgs e)
        {
            if (m_active == true)
            {
                m_encoderDirty = true;
                m_dirty = true;
            }
        }
        #endregion

        /// <summary>
        /// Shared TextChanged handler for the seven per-encoder address boxes. Nothing is recorded
        /// while m_active is false. Otherwise the sender's text becomes m_encoderIP and m_dirty is
        /// set; m_encoderDirty is left unchanged.
        /// </summary>
        private void sle_ipaddress_TextChanged(object sender, EventArgs e)
        {
            if(m_active == false)
            {
                return;
            }

            // The sender is matched by reference against each box in turn. The first match wins
            // and the remaining tests are skipped.
            if (sender == this.sle_dvri_ipaddress)
            {
                m_encoderIP = this.sle_dvri_ipaddress.Text;
                m_dirty = true;
            }
            else if (sender == this.sle_dvrihd_ipaddress)
            {
                m_encoderIP = this.sle_dvrihd_ipaddress.Text;
                m_dirty = true;
            }
            else if (sender == this.sle_monops_ipaddress)
            {
                m_encoderIP = this.sle_monops_ipaddress.Text;
                m_dirty = true;
            }
            else if (sender == this.sle_xops1_ipaddress)
            {
                m_encoderIP = this.sle_xops1_ipaddress.Text;
                m_dirty = true;
            }
            else if (sender == this.sle_xops2_ipaddress)
            {
                m_encoderIP = this.sle_xops2_ipaddress.Text;
                m_dirty = true;
            }
            else if (sender == this.sle_xops3_ipaddress)
            {
                m_encoderIP = this.sle_xops3_ipaddress.Text;
                m_dirty = true;
            } else if (sender == this.sle_xops4_ipaddress)
            {
                m_encoderIP = this.sle_xops4_ipaddress.Text;
                m_dirty = true;
            } else {
                // Reached only when this handler is attached to a control not listed above. It
                // shows an error box and changes no state.
                MessageBox.Show("ERROR sle_ipaddress_TextChanged()");
            }
        }
    }
}
