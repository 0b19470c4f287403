/*
 * Holds a field name with its enabled flag as a value type.
 */
using System.Windows.Forms;


namespace SolveTix
{
    public struct tbl_templateField
    {
        /// <summary>
        /// Assignments copy the struct, so toggling this affects only that copy.
        /// </summary>
        public bool enabled;
        public string fieldName;

        public tbl_templateField(bool isEnabled, string name)
        {
            enabled = isEnabled;
            fieldName = name;
        }
    }
}
