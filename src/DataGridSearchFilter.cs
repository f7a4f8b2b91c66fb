namespace Pocket_AMC_Reader
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// Filter for the movies datagrid
    /// </summary>
    internal class DataGridSearchFilter
    {
        /// <summary>
        /// Field that will be filtered
        /// </summary>
        private string column;

        /// <summary>
        /// Condition to use for filtering
        /// </summary>
        private string condition;

        /// <summary>
        /// Value to use for filtering
        /// </summary>
        private string value;

        /// <summary>
        /// Human readable name of the field being filtered, in the interface's language
        /// </summary>
        private string name;

        /// <summary>
        /// Initializes a new instance of the DataGridSearchFilter class.
        /// </summary>
        /// <param name="col">Column of the field</param>
        /// <param name="con">Condition to apply</param>
        /// <param name="val">Value to use in the search</param>
        /// <param name="nam">Human readable name of the field</param>
        public DataGridSearchFilter(string col, string con, string val, string nam)
        {
            this.column = col;
            this.condition = con;
            this.value = val;
            this.name = nam;
        }

        /// <summary>
        /// Builds the condition part of the filter to pass to the binding source
        /// </summary>
        /// <returns>Returns the filter condition</returns>
        public string BuildCondition()
        {
            string filter = "";
            string value = this.value.Replace("'", "''");

            if (this.column != "" && this.condition != "")
            {
                filter = this.column;
                switch (this.condition)
                {
                    case "eq": filter += " = '" + value + "'"; break;
                    case "li": filter += " LIKE '%" + value + "%'"; break;
                    case "gt": filter += " > '" + value + "'"; break;
                    case "lt": filter += " < '" + value + "'"; break;
                }
            }

            return filter;
        }

        /// <summary>
        /// Builds the information part of the filter to pass to the user
        /// </summary>
        /// <returns>Returns the filter information</returns>
        public string BuildInfo()
        {
            string info = "";

            if (this.column != "" && this.condition != "")
            {
                info = this.name;

                switch (this.condition)
                {
                    case "eq": info += " = '" + this.value + "'"; break;
                    case "li": info += " like '" + this.value + "'"; break;
                    case "gt": info += " > '" + this.value + "'"; break;
                    case "lt": info += " < '" + this.value + "'"; break;
                }
            }
            
            return info;
        }

        /// <summary>
        /// Escapes SQL text properly to avoid SQL injection.
        /// </summary>
        /// <param name="value">Text to escape</param>
        /// <returns>Escaped text</returns>
        public static string EscapeSQL(string value)
        {
            if (value == null)
            {
                return null;
            }

            if (value == "")
            {
                return "";
            }

            string tmpvalue = "[^\\p{L}0-9'! @#&,.;:()/-]";
            value = Regex.Replace(value, tmpvalue, "_");

            value = value.Replace("'", "''");

            return value;
        }
    }
}
