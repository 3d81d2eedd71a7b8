using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    internal class CodeGeneratingRegexHelper
    {
        private Regex _pattern;
        
        public CodeGeneratingRegexHelper(string pattern)
        {
            _pattern = new System.Text.RegularExpressions.Regex(pattern);
        }

        /// <summary>
        /// The callback receives a group accessor, the match index and the match length. It returns
        /// null to leave a match untouched, an empty string to delete the match with its leading
        /// indentation, or any other text to replace it.
        /// </summary>
        public string Execute(string input, Func<Func<int, string>, int, int, string> onMatch)
        {
            var matches = _pattern.Matches(input);
            if (matches != null && matches.Count > 0)
            {
                var l = new List<System.Text.RegularExpressions.Match>();
                foreach (var match in matches)
                {
                    l.Add(match as System.Text.RegularExpressions.Match);
                }
                // Matches are applied last to first, so each splice only shifts text after the
                // match already handled, and the indexes of earlier matches stay valid.
                l.Reverse();
                foreach (var match in l)
                {
                    Func<int, string> g = i =>
                    {
                        return match.Groups[i].Value;
                    };

                    var startIndex = match.Index;
                    var length = match.Length;

                    string newStr = onMatch(g, startIndex, length);
                    if (newStr != null)
                    {
                        if (newStr.Length == 0)
                        {
                            // delete whitespace / line
                            int startPosition = startIndex - 1;
                            // Walks back over spaces and tabs before the match and widens the cut
                            // to cover them. At a newline it stops and also takes a preceding
                            // carriage return, so the line break before the match goes too. After
                            // earlier text, the match's last character, the line break that ends
                            // the insert markers, stays. For "a\n  X\n" with "X\n" deleted, the cut
                            // grows from index 4 back to index 1 and leaves "a\n".
                            for (; startPosition >= 0; startPosition--)
                            {
                                var ch = input[startPosition];
                                if (ch == '\n')
                                {
                                    if (startPosition > 0 && input[startPosition - 1] == '\r')
                                    {
                                        startPosition--;
                                        length++;
                                    }
                                    break;
                                }
                                if (ch == ' ' || ch == '\t')
                                {
                                    length++;
                                    continue;
                                }

                                // A character other than whitespace means the match is not alone
                                // on its line. The cut is moved back to just after that character,
                                // so the visible text stays.
                                startPosition++;
                                length--;
                                break;
                            }

                            startIndex = startPosition;
                        }

                        // A scan over whitespace at position 0 ends at -1, and a match at index 0
                        // starts the scan at -1; this check clamps that before Substring.
                        if (startIndex < 0)
                        {
                            startIndex = 0;
                        }
                        string begin = input.Substring(0, startIndex);
                        string end = input.Substring(startIndex + length, input.Length - (startIndex + length));
                        input = begin + newStr + end;
                    }
                }
            }
            return input;
        }
    }
}
