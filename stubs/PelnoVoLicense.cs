// STAND-IN for the PelnoVo licence dongle library behind productLicense, which cannot be had here.
// It always refuses: it finds no licence and no dongle, makes no key and saves nothing, so the
// program stays unlicensed. It is compiled into the program (src/LORDAFEN.csproj), since it fills
// the program's own PelnoVoLicenseInfo.
using System;

namespace PelnoVo
{
    public class PelnoVoLicense
    {
        /// <summary>
        /// Finds no licence file: the licence is left empty and unlicensed.
        /// </summary>
        public bool getSerialNumber(ref PelnoVoLicenseInfo a_info)
        {
            a_info = new PelnoVoLicenseInfo { licDrive = "", licenseFile = "", serialNumber = "", productKey = "", productLicenseType = "", productExpiryDate = "", productSerial = "", productEncoderList = "" };
            return false;
        }

        /// <summary>
        /// Finds no dongle on any drive.
        /// </summary>
        public string getSerialNumberFromDriveLetter(string a_drive)
        {
            return "";
        }

        /// <summary>
        /// A new product serial on each call.
        /// </summary>
        public string cf_makeSerial()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
        }

        /// <summary>
        /// Makes no key.
        /// </summary>
        public string cf_makeKey(string a_productSerial, string a_deviceId)
        {
            return "";
        }

        /// <summary>
        /// Writes nothing and reports failure.
        /// </summary>
        public bool cf_save(string a_fileName, ref PelnoVoLicenseInfo a_info, bool a_force)
        {
            return false;
        }
    }
}
