using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace SolveTix
{
    class fontUtils          // queries and installs fonts
    {
        // we only want to wait a certain amount of time before
        // deciding that a application is hung
        public const int SMTO_NORMAL = 0x0000;

        // stop waiting if the process that receives
        // the message stops responding
        // it works exactly like calling SendMessage
        public const int SMTO_BLOCK = 0x0001;

        // stop waiting if the process stops responding
        // the timer isn't reset as messages are processed
        public const int SMTO_ABORTIFHUNG = 0x0002;

        // don't time out if a process isn't hung
        public const int SMTO_NOTIMEOUTIFNOTHUNG = 0x0008;

        // font change message for Windows
        public const int WM_FONTCHANGE = 0x001D;

        // the sendmessagetimeout() API function
        // sends a WM_FONTCHANGE message to all top-level windows

        // the number representing all top-level windows
        public const int HWND_BROADCAST = 0xFFFF;

        [DllImport("kernel32.dll", EntryPoint = "WriteProfileString", SetLastError = true)]
        public static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);

        // declare the SendMessage() API
        [DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, // handle to destination window
            uint Msg, // message
            int wParam, // first message parameter
            int lParam // second message parameter
            );

        // the SendMessageTimeout API
        [DllImport("user32.dll", EntryPoint = "SendMessageTimeout")]
        public static extern int SendMessageTimeout(
            int hWnd, // handle to destination window
            uint Msg, // message
            int wParam, // first message parameter
            int lParam, // second message parameter
            uint fuFlags, // how to send message
            uint uTimeout, // time-out duration
            ref UIntPtr lpdwResult // return value, pointer-sized
            );

        // AddFontResource API
        [DllImport("gdi32", EntryPoint = "AddFontResource")]
        public static extern int AddFontResource(string lpFileName);

        /// <summary>
        /// Returns true only when GDI+ resolved the request to the exact family name. A missing
        /// font is replaced by a fallback whose name differs, and the comparison is case-sensitive.
        /// </summary>
        public static bool fontQuery(String fontName, float fontPointSize, System.Drawing.FontStyle style)
        {
            using (System.Drawing.Font testFont = new System.Drawing.Font(fontName, fontPointSize,style, System.Drawing.GraphicsUnit.Pixel))
            {
                if (testFont.Name == fontName)
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Copies the file into the Windows Fonts folder under fontName, registers it for this
        /// session and tells open windows to refresh their font lists. Returns false and shows the
        /// exception on any failure.
        /// </summary>
        public static bool fontAddNew(String fontName,  String fontFileSource)
        {
            // SystemDirectory is System32, so "..\\Fonts" resolves to the Windows Fonts folder.
            String wFontFileDest = System.Environment.SystemDirectory + "\\..\\Fonts\\";
            String fontFileDest = wFontFileDest + fontName;
            try
            {
                // File.Copy without overwrite throws if the target exists, so installing a font
                // twice fails. Writing to the Fonts folder usually needs administrator rights.
                System.IO.File.Copy(fontFileSource, fontFileDest);
                // Makes the font available only until logoff. No registry entry is written here,
                // and the return value is ignored.
                fontUtils.AddFontResource(fontFileDest);
                UIntPtr result = UIntPtr.Zero;

                // Broadcasts with a 1 ms timeout and abort-if-hung so that slow or hung top-level
                // windows cannot stall the installer.
                fontUtils.SendMessageTimeout(fontUtils.HWND_BROADCAST,
                    fontUtils.WM_FONTCHANGE,
                    0, // unused; must be zero
                    0, // unused; must be zero
                    fontUtils.SMTO_ABORTIFHUNG,
                    1, // one millisecond
                    ref result);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("ERR: " + e.ToString() + "\n\nFONT: " + fontFileDest, "Failed to Install Font");
            }
            return false;
        }

}


}
