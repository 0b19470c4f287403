/*
 * Shows report progress as five checkboxes that tick in order, a text label beside each, and a
 * record counter. The constructor, update and Stage each end with Application.DoEvents, which
 * processes pending window messages so the form can repaint while the caller keeps the UI thread
 * busy with the report.
 */
using System.Windows.Forms;

namespace SolveTix
{
    public partial class w_reportProgress : Form
    {
        public w_reportProgress()
        {
            InitializeComponent();
            // Processes pending messages right after the controls are built.
            Application.DoEvents();
        }

        public void update(int recordNo)
        {
            // Changes only the counter text; boxes and labels stay as the last Stage call left
            // them.
            lbl_record.Text = recordNo.ToString();
            Application.DoEvents();
        }

        public void Stage(int stage, int msgId, string msg)
        {
            Label lx = null;
            // msgId 1 to 5 picks the matching label, and any other value writes to the first
            // label.
            switch (msgId)
            {
                case 1:
                    lx = lbl_1;
                    break;
                case 2:
                    lx = lbl_2;
                    break;
                case 3:
                    lx = lbl_3;
                    break;
                case 4:
                    lx = lbl_4;
                    break;
                case 5:
                    lx = lbl_5;
                    break;
                default:
                    lx = lbl_1;
                    break;
            }

            // Stage n ticks the first n boxes and clears the rest, so Stage(3, 3, "x") ticks boxes
            // 1 to 3 and writes "x" beside the third; 0 clears all, and a stage outside 0 to 5
            // leaves the boxes as they were while the message is still written.
            switch (stage)
            {
                case 0:  // Reset
                    cbx_1.Checked = false;
                    cbx_2.Checked = false;
                    cbx_3.Checked = false;
                    cbx_4.Checked = false;
                    cbx_5.Checked = false;
                    break;
                case 1:
                    cbx_1.Checked = true;
                    cbx_2.Checked = false;
                    cbx_3.Checked = false;
                    cbx_4.Checked = false;
                    cbx_5.Checked = false;
                    break;
                case 2:
                    cbx_1.Checked = true;
                    cbx_2.Checked = true;
                    cbx_3.Checked = false;
                    cbx_4.Checked = false;
                    cbx_5.Checked = false;
                    break;
                case 3:
                    cbx_1.Checked = true;
                    cbx_2.Checked = true;
                    cbx_3.Checked = true;
                    cbx_4.Checked = false;
                    cbx_5.Checked = false;
                    break;
                case 4:
                    cbx_1.Checked = true;
                    cbx_2.Checked = true;
                    cbx_3.Checked = true;
                    cbx_4.Checked = true;
                    cbx_5.Checked = false;
                    break;
                case 5:
                    cbx_1.Checked = true;
                    cbx_2.Checked = true;
                    cbx_3.Checked = true;
                    cbx_4.Checked = true;
                    cbx_5.Checked = true;
                    break;
                default:
                    break;
            }
            lx.Text = msg;
            Application.DoEvents();
        }
      
    }
}
