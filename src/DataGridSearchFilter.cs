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
        /// <param name="column">Column of the field</param>
        /// <param name="condition">Condition to apply</param>
        /// <param name="value">Value to use in the search</param>
        /// <param name="name">Human readable name of the field</param>
        public DataGridSearchFilter(string column, string condition, string value, string name)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
            this.name = name;
        }

        /// <summary>
        /// Builds the condition part of the filter to pass to the binding source
        /// </summary>
        /// <returns>Returns the filter condition</returns>
        public string BuildCondition()
        {
            string filter = "";
            // Single quotes are doubled so the value stays inside the quoted literal, e.g. O'Brien
            // becomes O''Brien. The value must not be null here.
            string value = this.value.Replace("'", "''");

            // An empty column or condition yields an empty string.
            if (this.column != "" && this.condition != "")
            {
                filter = this.column;
                switch (this.condition)
                {
                    case "eq": filter += " = '" + value + "'"; break;
                    // Wildcards on both sides match the value anywhere in the field.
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
                    // The raw value is shown to the user, without doubled quotes or wildcards.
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
            // Null and empty input come back unchanged.
            if (value == null)
            {
                return null;
            }

            if (value == "")
            {
                return "";
            }

            // Every character outside letters, digits and the listed punctuation becomes an
            // underscore, e.g. "50%" gives "50_". The apostrophe is kept here so the next step can
            // double it.
            value = Regex.Replace(value, "[^\\p{L}0-9'! @#&,.;:()/-]", "_");

            value = value.Replace("'", "''");

            return value;
        }
    }
}
