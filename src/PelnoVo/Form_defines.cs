/*
 * Groups constant tables and plain data structs shared between classes in the PelnoVo namespace.
 * These cover encoder error codes, encoder callback identifiers, playback states, a device type
 * enum, window style flags and window message numbers, plus structs holding encoder version and
 * license details. The constant holders are structs with only const members, so code reads them as
 * Type.NAME without creating an instance. The error code names reappear as region labels in
 * INETmcEncoder, marking which codes each group of encoder methods is associated with.
 */
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.IO;

using IronPython.Hosting;
using IronPython.Modules;
using IronPython.Runtime;
using Microsoft.Scripting.Hosting;

using System.Management.Instrumentation;
using System.Xml.XPath;

using PelnoVo;


namespace PelnoVo
{
    ///-----------------------------------------------------------------------------
    /// <summary>
    ///  Variables shared between classes
    /// </summary>    
    //-----------------------------------------------------------------------------
    internal struct PelnoVoEncoderErrorCode
    {
        /// <summary>
        /// Zero means success, and the rest fall into ranges: 0x0001–0x0006 for connection and
        /// stream setup, 0x01xx for open state, 0x02xx for recording state, 0x1000 and up for
        /// capability, 0xF001 for the watchdog, and 0xFFFF as the catch-all.
        /// </summary>
        public const int E_SUCCESS = 0x00000000;  // "The operation was successful"
        public const int E_NOHANDLE = 0x00000001;  // "No valid encoder handle"
        public const int E_OPENINTERFACE = 0x00000002;  // "Error opening X Interface"
        public const int E_CONNECT = 0x00000003;  // "Error encoder not connected to network"
        public const int E_STREAMSTART = 0x00000004;  // "Stream Start Fail"
        public const int E_VIDEOLOSS = 0x00000005;  // "Error no video"
        public const int E_INITFAILED = 0x00000006;  // "Init Failed"
        public const int E_NOTOPEN = 0x00000100;  // "The encoder must be opened first "
        public const int E_ALREADYOPEN = 0x00000101;  // "Encoder already open"
        public const int E_RECORD_FAILED = 0x00000200;  // "Error encoder is not recording or paused"
        public const int E_ALREADYRECORDING = 0x00000201;  // "Recording already in progress"
        public const int E_NOTRECORDING = 0x00000202;  // "Recording not in progress"
        public const int E_UNSUPPORTED = 0x00001000;  // "Unsupported on this encoder version"
        public const int E_NOPREVIEW = 0x00001001;  // "No preview window, preview window handle not specified"
        public const int E_UDPSEND_ERROR = 0x0000F001;  // "Error sending UDP command to watchdog"
        public const int E_UNKNOWN = 0x0000FFFF;  // "Unknown error code"
    }

    internal struct PelnoVoEncoderCallback
    {
        /// <summary>
        /// Identifiers run consecutively from 0 to 19 as plain ints, so they compare directly
        /// against a numeric callback type.
        /// </summary>
        public const int MP4_CALLBACK_ASYNC_OPEN = 0;
        public const int MP4_CALLBACK_TIMECODE = 1;
        public const int MP4_CALLBACK_NETWORKLOSS = 2;
        public const int MP4_CALLBACK_VIDEOLOSS = 3;
        public const int MP4_CALLBACK_VIDEORECOVERY = 4;
        public const int MP4_CALLBACK_IMAGE = 5;
        public const int MP4_CALLBACK_MOTION = 6;
        public const int MP4_CALLBACK_DIGITALINPUT = 7;
        public const int MP4_CALLBACK_RESOLUTION = 8;
        public const int MP4_CALLBACK_RECORDEND = 9;
        public const int MP4_CALLBACK_RECORDSTART = 10;
        public const int MP4_CALLBACK_SCHEDULEEND = 11;
        public const int MP4_CALLBACK_SCHEDULESTART = 12;
        public const int MP4_CALLBACK_RECORDPROGRESS = 13;
        public const int MP4_CALLBACK_CLIPSTART = 14;
        public const int MP4_CALLBACK_CLIPPROGRESS = 15;
        public const int MP4_CALLBACK_CLIPEND = 16;
        public const int MP4_CALLBACK_CLIPDATARECEIVED = 17;
        public const int MP4_CALLBACK_CLIPMAXDURATION = 18;
        public const int MP4_CALLBACK_CLIPERROR = 19;
    }

    internal struct THPSTATE
    {
        /// <summary>
        /// ERROR is -1, outside the non-negative range of the other states, so it cannot be
        /// mistaken for any of them.
        /// </summary>
        public const int ERROR = -1;
        public const int IDLE = 0x00000000;
        public const int PLAY = 0x00000001;
        public const int STOP = 0x00000002;
    }

    internal enum VTXTDEVICETYPE
    {
        /// <summary>
        /// Being zero, VTXTDEVICE_UNKNOWN is also the value a field of this enum type holds before
        /// it is assigned.
        /// </summary>
        VTXTDEVICE_UNKNOWN = 0,
        VTXTDEVICE_COM = 1,
        VTXTDEVICE_TCP = 2
    }

    internal struct THPWINSTYLE
    {
        /// <summary>
        /// The WS_ values are distinct bits that combine with OR, for example WS_CHILD |
        /// WS_CLIPCHILDREN gives 0x5. DEFAULT is -1 with every bit set, so OR-ing anything into it
        /// still yields -1.
        /// </summary>
        public const int DEFAULT = -1;
        public const int NOSTYLE = 0x00000000;
        public const int WS_CHILD = 0x00000001;
        public const int WS_CLIPSIBLINGS = 0x00000002;
        public const int WS_CLIPCHILDREN = 0x00000004;
    }

    internal struct WINPROC
    {
        /* USER CUSTOM MESSAGES WM_USER+ */
        public const int WM_USER = 0x400;
        /// <summary>
        /// WM_USER_MAX is WM_USER + 0x63, so the custom message range 0x400 to 0x463 holds 100
        /// values.
        /// </summary>
        public const int WM_USER_MAX = 0x463;
        /// <summary>
        /// WM_NOTIFY, 0x004E, lies below WM_USER and so outside the custom range.
        /// </summary>
        public const int WM_NOTIFY = 0x004E;
        
        /* Palette Button Command/Notify Messages */
        public const int PB_CUSTOM1 = 0x00000400;
        /// <summary>
        /// PB_CUSTOMn equals WM_USER + n - 1. For example, PB_CUSTOM70 is 0x400 + 69 = 0x445. Every
        /// palette value shown stays within WM_USER_MAX.
        /// </summary>
        public const int PB_CUSTOM2 = 0x00000401;
        public const int PB_CUSTOM70 = 0x00000445;
        public const int PB_CUSTOM71 = 0x00000446;
        public const int PB_CUSTOM72 = 0x00000447;
        public const int PB_CUSTOM73 = 0x00000448;
        public const int PB_CUSTOM74 = 0x00000449;
        public const int PB_CUSTOM75 = 0x0000044A;
        public const int PB_CUSTOM76 = 0x0000044B;
    }

    public struct PelnoVoEncoder_versionInfo
    {
        /// <summary>
        /// A struct, so an unset version reads as 0.0.0.
        /// </summary>
        public int major;
        public int minor;
        public int build;
    }

    public struct PelnoVoLicenseInfo
    {
        /// <summary>
        /// In a default instance, every string field is null and both bool flags are false. The
        /// expiry date and encoder list are kept as raw strings, so any comparison has to parse
        /// them first.
        /// </summary>
        public string licDrive;
        public string licenseFile;
        public string serialNumber;
        public string productName;
        public string productFeature;
        public string productRevision;
        public string productLicenseType;
        public string productSerial;
        public string productKey;
        public string productExpiryDate;
        public string productEncoderList;
        public bool productIsLicensed;
        public bool productIsAuthority;
    }

 
}
