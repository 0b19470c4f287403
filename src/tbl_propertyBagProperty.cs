namespace SolveTix
{
    /// <summary>
    /// One named value of a tbl_propertyBag.
    /// </summary>
    internal class tbl_propertyBagProperty
    {
        public readonly string attribute;
        public string value;

        public tbl_propertyBagProperty(string a_attribute, string a_value)
        {
            attribute = a_attribute;
            value = a_value;
        }
    }
}
