/*
 * Holds one section of grouped data: a start index, an end index, the group key property names,
 * the group key values and the summary results. All of these are set once by the constructor and
 * returned unchanged, with no setters.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Provides the default implementation of <see cref="ISectionInformation"/>
    /// </summary>
	[JsonAPIWidget("SectionInformation")]
    [JsonAPIMarshalByValue]
	public class DefaultSectionInformation : ISectionInformation
	{
        int _startIndex;
        int _endIndex;
        string[] _groupKeyProperties;
        object[] _groupKeyValues;
        ISummaryResult[] _summaryResults;

        /// <summary>
        /// Nothing is checked here. startIndex may exceed endIndex, and the key arrays may be null
        /// or differ in length. Arrays are kept by reference, so a caller's later changes remain
        /// visible.
        /// </summary>
        public DefaultSectionInformation(int startIndex, int endIndex, string[] groupKeyProperties, object[] groupKeyValues, ISummaryResult[] summaryResults)
		{
            this._startIndex = startIndex;
            this._endIndex = endIndex;

            this._groupKeyProperties = groupKeyProperties;
            this._groupKeyValues = groupKeyValues;

            this._summaryResults = summaryResults;
		}

        public int StartIndex
        {
            get
            {
                return _startIndex;
            }
        }

        public int EndIndex
        {
            get 
            { 
                return _endIndex;
            }
        }

        public object[] GroupKeyValues
        {
            get
            { 
                return _groupKeyValues;
            }
        }

        public string[] GroupKeyProperties
        {
            get
            { 
                return _groupKeyProperties;
            }
        }

        /// <summary>
        /// Returns the array given to the constructor, which may be null or empty.
        /// </summary>
        public ISummaryResult[] SummaryResults
        {
            get 
            { 
                return _summaryResults;
            }
        }
    }
}
