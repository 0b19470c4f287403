/*
 * Holds one encoder's address, ports, credentials and overlay settings, plus the name prefix and
 * date, time and number flags for recordings, clips and stills. dvrOptions saves and loads each
 * public string, bool or int field here by reflection, so a new field of those types is stored
 * with no further code.
 */
using System;

namespace SolveTix
{
	/// <summary>
	/// Connection and file naming settings of one encoder, kept by dvrOptions for each encoder the
	/// program drives (gx_encoder_*).
	/// </summary>
	public class dvrEncoderOptions
	{
		public string encoderTarget = "";
		public string encoderIP;
		public string encoderUser = "";
		public string encoderPasswd = "";
		public string encoderAuthPort = "80";
		public string encoderCmdPort = "6000";
		public string encoderVideoPort = "6001";
		public string encoderAudioPort = "6002";
		public string overlayDevice = "";
		public string overlayConfig = "";

		public int recordDuration = 300;
		public bool recordUseDuration = true;
		public string recordFileTemplate = "REC-";
		public bool recordAddDate = false;
		public bool recordAddTime = true;
		public bool recordAddFileNumber = false;
		public string clipFileTemplate = "CLP-";
		public bool clipAddDate = false;
		public bool clipAddTime = true;
		public bool clipAddFileNumber = false;
		public string stillFileTemplate = "STL-";
		public bool stillAddDate = false;
		public bool stillAddTime = true;
		public bool stillAddFileNumber = false;

		/// <summary>
		/// The address given is only a default: loading uses it as the fallback, so a stored
		/// encoderIP replaces it.
		/// </summary>
		public dvrEncoderOptions(string a_defaultIP)
		{
			encoderIP = a_defaultIP;
		}
	}
}
