/*
 * A dialog that keeps the options object and sub-structure flag given to its constructor and
 * reports how it ended through a numeric code and a text message. Apply sets code 1 and "Apply"
 * but leaves the window open; Cancel sets code 0 and "Cancel" and closes it; the getters read both
 * back afterwards.
 */
using System;
using System.Windows.Forms;

namespace SolveTix
{
    public partial class StructureSelect : Form
    {
        bool ib_selectSubStructure;
        dvrOptions ix_options;
        
        /// <summary>
        /// Stays 0, the same value Cancel sets, until a button handler runs, and the message stays
        /// null until then.
        /// </summary>
        int ii_rval;
        string is_rval_message;

        public StructureSelect(ref dvrOptions a_options, bool ab_selectSubStructure)
        {
            InitializeComponent();
            ib_selectSubStructure = ab_selectSubStructure;
            ix_options = a_options;
        }

        void cf_reset()
        { 
        }

        private void btn_apply_Click(object sender, EventArgs e)
        {
            ii_rval = 1; // apply
            is_rval_message = "Apply";


        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            cf_reset();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            ii_rval = 0; // cancel
            is_rval_message = "Cancel";
            this.Close();
        }

        public int getRval()
        {
            return ii_rval;
        }

        public int getRval(ref string a_message)
        {
            a_message = is_rval_message;
            return ii_rval;
        }

        public string getRString()
        {
            return is_rval_message;
        }


        private void StructureSelect_Load(object sender, EventArgs e)
        {
            cf_reset();
        }

    }
}
