using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// This parses entries such as "sum(Price) as 'Total', count(Id)". Malformed entries are
    /// skipped silently rather than reported.
    /// </summary>
    class SummaryParser
    {
        /// <summary>
        /// Summarize Parser
        /// </summary>
        /// <param name="text"></param>
        /// <param name="action">Action to be invoked for each Summary Statement fragment with 3 arguments : Key, Operand, Summary Title</param>
        public void Parse(string text, Action<string, DataSourceSummaryOperand, string /* nullable summary title */> action)
        {
            if (text == null)
                return;

            // Split by ','
            var entries = text.Split(',');
            foreach (var e in entries)
            {
                // Trim it
                string s = e.Trim();
                string SummaryType = "";
                int i = 0;
                for (i = 0; i < s.Length; i++)
                {
                    char c = s[i];
                    if (c == '(')
                        break;
                    SummaryType += c.ToString();
                }
                // With no '(' the entry cannot name a key, so it is dropped.
                if (i == s.Length) // reached  the end of the pragma without a paranthesis this is an error.
                    continue;

                SummaryType = SummaryType.Trim().ToLower();
                // Only avg, sum, min, max and count are accepted, in any case. Any other name
                // skips the entry through the default branch.
                var Operand = DataSourceSummaryOperand.Count;
                switch (SummaryType)
                {
                    case "avg":
                        Operand = DataSourceSummaryOperand.Average;
                        break;
                    case "sum":
                        Operand = DataSourceSummaryOperand.Sum;
                        break;
                    case "min":
                        Operand = DataSourceSummaryOperand.Min;
                        break;
                    case "max":
                        Operand = DataSourceSummaryOperand.Max;
                        break;
                    case "count":
                        Operand = DataSourceSummaryOperand.Count;
                        break;
                    default:
                        continue;
                }

                // skip the paranthesis;
                i++;

                string key = "";
                for (; i < s.Length;i++ )
                {
                    char c = s[i];
                    if (c == ')')
                        break;
                    key += c.ToString();
                }

                // Both there is a key and a closing parenthesis for the summary
                if (key.Length == 0 || i >= s.Length || s[i] != ')')
                    continue;
                // Skip
                ++i;
                // The title stays null unless a suffix " as " follows the closing parenthesis. Any
                // other suffix drops the whole entry.
                string SummaryTitle = null;
                // if - i < s.Length we are talking about the formt sum(key) as 'Title'
                if (i < s.Length)
                {
                    // First should be space
                    if (s[i] != ' ')
                        continue;

                    // Skip the space
                    i++;

                    // The "as" match is case-sensitive here, unlike the summary name. The length
                    // check stops Substring from throwing on short input.
                    if (i + 2 > s.Length || s.Substring(i, 2) != "as")
                        continue;

                    // Skip the as
                    i += 2;

                    if (i >= s.Length || s[i] != ' ')
                        continue;

                    // skip the space
                    i++;

                    // Get the rest
                    SummaryTitle = s.Substring(i, s.Length - i);
                }

                // The title is the raw remainder, so any quotes around it are kept as part of the
                // title.
                if (action != null)
                    action(key, Operand, SummaryTitle);
            }
        }
    }

}
