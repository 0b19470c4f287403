using System;
using System.Windows.Forms;

namespace SolveTix{
	/// <summary>
	/// TextBox that passes command keys to a KeyStroke handler first.
	/// </summary>
	internal class KeyStrokeTextBox : System.Windows.Forms.TextBox
	{
		#region consts
		const Int32 WM_KEYDOWN = 0x100;
		const Int32 WM_SYSKEYDOWN = 0x104;
		#endregion

		#region Public fields

		public KeyStrokeHandler KeyStroke;

		#endregion

		#region Protected methods

		/// <summary>
		/// The handler sees each command key first; returning true consumes the key, and false lets
		/// the TextBox process it as usual.
		/// </summary>
		protected override bool	ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			if (KeyStroke != null)
			{
				// A handler that returns false still lets the base TextBox act on the key.
				return KeyStroke(this, keyData) 
					? true 
					: base.ProcessCmdKey(ref msg, keyData);
			}
			else
			{
				//act as usual if KeyStroke is not handled
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}
		#endregion
	}

}
