/*
 * Panel that passes each command key it handles to an optional callback as the key's text, such as
 * "Return", and then lets the base Panel process the key as usual.
 */
using System.Windows.Forms;
    
namespace SolveTix
{
    public class PanelWithKeyPress : Panel
    {
		public delegate void KeyPressHandler(string keyValue);
        public KeyPressHandler KeyPressEvent;
        private void ProcessKeyPressEvent(KeyPressHandler handler, string keyVal)
        {
            if (handler != null)
            {
                handler(keyVal);
            }
        }

        /// <summary>
        /// The callback runs first and cannot consume the key, because the base result is always
        /// the value returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ProcessKeyPressEvent(KeyPressEvent, keyData.ToString());
            return base.ProcessCmdKey(ref msg, keyData);
        }


    }
}
