/*
 * Confirmation dialog for re-opening an ended dive. The RE-OPEN-DIVE button stays disabled until
 * the acceptance box is ticked. bReOpen reports true only when the form was closed through that
 * button; callers read it after the form closes.
 */
using System;
using System.Windows.Forms;

namespace SolveTix
{
   public partial class DiveReOpen : Form
   {
      private bool m_dialogReOpen;
      public bool bReOpen 
      { 
         get 
         { 
            return m_dialogReOpen; 
         } 
      }
      public DiveReOpen()
      {
        InitializeComponent();
        // Starts false so that closing by any route other than the re-open button reads as a
        // refusal.
        m_dialogReOpen = false;
      }

      private void cbx_accept_CheckedChanged(object sender, EventArgs e)
      {
          if (cbx_accept.Checked)
          {
              btn_reOpen.Enabled = true;
          }
          else
             btn_reOpen.Enabled = false;
      }

      private void btn_reOpen_Click(object sender, EventArgs e)
      {
         m_dialogReOpen = true;
         this.Close();
      }

      private void btn_cancel_Click(object sender, EventArgs e)
      {
        m_dialogReOpen = false;
         this.Close();
      }
   }
}
