/*
 * Describes one candidate chart series: its data object, its naming, its suggested axes, series
 * type and marker, and an ordered list of member path hints, each pairing a data member path with
 * the role (intent) it plays. Hints can be added, removed, counted, read by index, and looked up
 * by intent. A lookup by intent returns the first hint in insertion order with that intent, so
 * GetMemberPathFor and HasMatchingHint never see a later hint with the same intent. Equals
 * compares the scalar settings and then the hint lists position by position, so the same hints
 * added in a different order make two series unequal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
[Infragistics.Portable.Runtime.DontHideAttribute]
    public class DataSeries
    {
        /// <summary>
        /// Starts with an empty hint list, the Smart marker, and -1 for both Index and Priority
        /// until a caller assigns them.
        /// </summary>
        public DataSeries()
        {
            _memberPathHints = new List<DataSeriesMemberPathHint>();
            SuggestedMarker = DataSeriesMarker.Smart;
            Index = -1;
            Priority = -1;
        }

        public string Name { get; set; }
        public string Title { get; set; }
        public object Data { get; set; }
        public int Priority { get; set; }
        public int Index { get; set; }
        public DataSeriesAxisType SuggestedPrimaryAxis { get; set; }
        public DataSeriesAxisType SuggestedSecondaryAxis { get; set; }
        public DataSeriesType SuggestedSeries { get; set; }
        /// <summary>
        /// Only code inside this assembly can set it. Equals compares it with ordinal string
        /// equality.
        /// </summary>
        public string DataPath { get; internal set; }

        public DataSeriesMarker SuggestedMarker { get; set; }

        /// <summary>
        /// Insertion order decides which hint FindMatchingHint returns, and it is part of what
        /// Equals compares.
        /// </summary>
        private List<DataSeriesMemberPathHint> _memberPathHints;

        /// <summary>
        /// Stores the given instance itself rather than a copy, so later changes to that hint
        /// object show up in this series.
        /// </summary>
        public void AddMemberPathHint(DataSeriesMemberPathHint hint)
        {
            _memberPathHints.Add(hint);
        }

        /// <summary>
        /// Adds a clone with the intent replaced, which leaves the caller's hint untouched. A null
        /// hint throws when Clone is called on it.
        /// </summary>
        public void AddMemberPathHint(DataSeriesMemberPathHint hint, DataSeriesIntent intent)
        {
            DataSeriesMemberPathHint hintClone = hint.Clone();
            hintClone.Intent = intent;
            _memberPathHints.Add(hintClone);
        }

        public void AddMemberPathHint(string path, DataSeriesIntent intent)
        {
            DataSeriesMemberPathHint hint = new DataSeriesMemberPathHint();
            hint.Intent = intent;
            hint.Path = path;
            _memberPathHints.Add(hint);
        }

        /// <summary>
        /// Uses the hint's Equals, so it removes the first hint with the same path and intent even
        /// if it is a different instance. Nothing happens if no hint matches.
        /// </summary>
        public void RemoveMemberPathHint(DataSeriesMemberPathHint hint)
        {
            _memberPathHints.Remove(hint);
        }

        public void ClearMemberPathHints()
        {
            _memberPathHints.Clear();
        }

        public int GetMemberPathHintCount()
        {
            return _memberPathHints.Count;
        }

        public DataSeriesMemberPathHint GetMemberPathHintAt(int index)
        {
            // An index outside 0 to count minus 1 throws ArgumentOutOfRangeException from the
            // list.
            return _memberPathHints[index];
        }

        /// <summary>
        /// Linear scan in insertion order. Returns null when no hint has this intent.
        /// </summary>
        public DataSeriesMemberPathHint FindMatchingHint(DataSeriesIntent intent)
        {
            for (int i = 0; i < _memberPathHints.Count; i++)
            {
                if (_memberPathHints[i].Intent == intent)
                {
                    return _memberPathHints[i];
                }
            }
            return null;
        }

        public string GetMemberPathFor(DataSeriesIntent intent)
        {
            DataSeriesMemberPathHint hint = FindMatchingHint(intent);

            if (hint == null)
            {
                // A missing hint yields the empty string, not null. A hint that is found can still
                // return a null Path.
                return "";
            }

            return hint.Path;
        }

        public bool HasMatchingHint(DataSeriesIntent intent)
        {
            DataSeriesMemberPathHint hint = FindMatchingHint(intent);
            if (hint == null)
            {
                return false;
            }
            // A hint that exists but has a null or empty path counts as no match here, while
            // GetMemberPathFor would still return that path.
            if (string.IsNullOrEmpty(hint.Path))
            {
                return false;
            }
            return true;
        }

        internal IList<DataSeriesMemberPathHint> GetAllPathHints()
        {
            // Returns the live list, so changes made through it alter this series.
            return _memberPathHints;
        }

        public override bool Equals(object obj)
        {
            DataSeries other = obj as DataSeries;
            if (other == null)
            {
                return false;
            }

            if (!string.Equals(Name, other.Name))
            {
                return false;
            }

            if (!string.Equals(Title, other.Title))
            {
                return false;
            }

            // The object operator compares references here, so equal but separate data objects,
            // including separately boxed values, make the series unequal.
            if (this.Data != other.Data)
            {
                return false;
            }

            if (this.Priority != other.Priority)
            {
                return false;
            }

            if (this.SuggestedPrimaryAxis != other.SuggestedPrimaryAxis)
            {
                return false;
            }

            if (this.SuggestedSecondaryAxis != other.SuggestedSecondaryAxis)
            {
                return false;
            }

            if (this.SuggestedSeries != other.SuggestedSeries)
            {
                return false;
            }

            if (this.SuggestedMarker != other.SuggestedMarker)
            {
                return false;
            }

            if (!string.Equals(this.DataPath, other.DataPath))
            {
                return false;
            }

            // After the counts agree, the loop compares this series' hints with the other series'
            // hints at the same positions. Index is not among the fields compared.
            var otherSeriesPathHints = other.GetAllPathHints();
            var otherThisPathHints = this.GetAllPathHints();
            if (otherThisPathHints.Count != otherSeriesPathHints.Count)
            {
                return false;
            }

            for (int i = 0; i < otherThisPathHints.Count; i++)
            {
                if (!otherThisPathHints[i].Equals(otherSeriesPathHints[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Result is the series type, then " hints: ", then each hint's text in braces followed by
        /// a comma and a space. For example, one hint gives something like "X hints:  {Intent Path
        /// = 'p'}, ".
        /// </summary>
        public string ToString()
        {
            string returnVal = this.SuggestedSeries + " hints: ";
            foreach (var hint in _memberPathHints)
            {
                returnVal += " {" + hint.ToString() + "}, ";
            }
            return returnVal;
        }
    }
}
