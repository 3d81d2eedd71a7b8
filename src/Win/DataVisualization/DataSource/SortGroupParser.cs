using System;
using System.ComponentModel;


namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// This parses text such as "State, County desc, City as 'Main City'" into a callback per
    /// field. Entries are split on commas, and tokens inside an entry on single spaces.
    /// </summary>
    class SortGroupParser
    {
                /// <summary>
        /// Parse Text into Sort and Group instruction:
        /// Example: Sort("State, County") will sort the content by State (by default first in ascending), Within that set, County
        /// Another example: Sort("State, County desc, City as 'Main City'") will sort the content by State (by default first in ascending), Within that set, County (Descending), and then by City (Ascending) using the main created for presentation "Main City".
        /// This function will help us parse the Sort pragma text to its individual parts.
        /// </summary>
        /// <param name="text">Sort Statement</param>
        /// <param name="action">Action to be invoked for each Sort Statement fragment with 3 arguments : Key, Direction, Sort Title</param>
        public void Parse(string text, Action<string, ListSortDirection, string /* nullable sort title */> action)
        {
            if (text == null)
                return;
            // Split by ','
            var entires = text.Split(',');
            foreach (var entry in entires)
            {
                // Trim it
                string s = entry.Trim();
                // Empty entries, such as from "a,,b" or a trailing comma, are skipped.
                if (string.IsNullOrEmpty(s))
                    continue;
                string field = "";
                int i = 0;
                for (i = 0; i < s.Length; i++)
                {
                    if (s[i] == ' ')
                        break;
                    field += s[i].ToString(); 
                }
                // This steps past the space that ended the field name. If the field took the whole
                // entry, i goes past the end and the next loops do not run.
                i++;

                string sortDirection = "";
                for (; i < s.Length; i++)
                {
                    if (s[i] == ' ')
                        break;
                    sortDirection += s[i].ToString();
                }
                sortDirection = sortDirection.ToLower();

                // Any second token other than "desc" means ascending, including no token at all
                // and "as".
                ListSortDirection dir = sortDirection == "desc"  ? ListSortDirection.Descending : ListSortDirection.Ascending;
                // Parse DisplayHeader
                string displayHeader = "";
                // A second token of "as" means no direction was given, and the title follows
                // directly.
                if (sortDirection == "as")
                {
                    // No Sort direction is specified for this specific field
                    // Parse this as
                    i++;
                    displayHeader = GetDisplayName(s, i);
                }
                else
                {
                    // The second part could have been the "As" so we have to skip it.
                    i++;

                    string ss = "";
                    for (; i < s.Length; i++)
                    {
                        if (s[i] == ' ')
                            break;
                        ss += s[i].ToString();
                    }
                    // This handles "field desc as 'Title'", where the third token is checked for
                    // "as".
                    if (ss.ToLower() == "as")
                    {
                        // skip the space
                        i++;
                        displayHeader = GetDisplayName(s, i);
                    }
                }

                if (action != null)
                    action(field, dir, displayHeader == "" ? null : displayHeader);
            }
        }

        /// <summary>
        /// Processes the passed in "sort" string from position 'pos' for an "as"  
        /// </summary>
        /// <param name="sort"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        private string GetDisplayName(string sort, int pos)
        {
            // Only the text between the first pair of single quotes is returned. An unclosed quote
            // takes the rest of the string, and no quote at all gives an empty string.
            string dn = "";
            bool started = false;
            for (; pos < sort.Length; pos++)
            {
                if (started && sort[pos] == '\'')
                    break;
                if (started)
                    dn += sort[pos].ToString();
                if (!started && sort[pos] == '\'')
                    started = true;
            }
            return dn;
        }


    }
}
