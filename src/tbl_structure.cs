/*
 * Plain data holder: a structure name, anomaly prefix and sub-structure array.
 */
namespace SolveTix
{
    public class tbl_structure
    {
        public string structureName;
        public string anomalyPrefix;
        public tbl_subStructure[] subStructures;
    }
}
