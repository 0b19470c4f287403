/*
 * A form whose only behaviour is closing itself when its CLOSE button is clicked; the constructor
 * builds its designer controls.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;

namespace SolveTix
{
    public partial class InspectionViewer : Form
    {

        public InspectionViewer(ref dvrOptions a_options)
        {
            InitializeComponent();
            
        }

        private void InspectionViewer_Load(object sender, EventArgs e)
        {
        }
          private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
 
        

    }
}
