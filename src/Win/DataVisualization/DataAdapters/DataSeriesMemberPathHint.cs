/*
 * Pairs a data member path with the intent it serves in a series. Equality uses both fields, which
 * DataSeries relies on for hint removal and series comparison. Update sets the path from a
 * property name, optionally through a format string. Clone makes an independent copy.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
[Infragistics.Portable.Runtime.DontHideAttribute]
    public class DataSeriesMemberPathHint
    {
        public string Path { get; set; }
        public DataSeriesIntent Intent { get; set; }

        public override bool Equals(object obj)
        {
            DataSeriesMemberPathHint other = obj as DataSeriesMemberPathHint;
            if (other == null)
            {
                return false;
            }
            if (!string.Equals(this.Path, other.Path))
            {
                return false;
            }

            if (this.Intent != other.Intent)
            {
                return false;
            }

            return true;
        }

        public string ToString()
        {
            return this.Intent + " Path = '" + this.Path + "'";
        }

        public void Update(string propName, string propFormat = null)
        {
            // With name "Price" and format "NAME.Value" the path becomes "Price.Value". Every NAME
            // in the format is replaced. A null or empty format uses the name as it is.
            this.Path = String.IsNullOrEmpty(propFormat) ? propName : propFormat.Replace("NAME", propName);
        }

        public void Update(List<string> propNames, string propFormat = null)
        {
            // Only the first name is used. An empty list leaves Path unchanged, and a null list
            // throws.
            if (propNames.Count == 0)
            {
                return;
            }

            this.Update(propNames[0], propFormat);
        }

        public bool HasPath()
        {
            return !String.IsNullOrEmpty(this.Path);
        }

        public DataSeriesMemberPathHint Clone()
        {
            return new DataSeriesMemberPathHint
            {
                Intent = this.Intent,
                Path = this.Path
            };
        }
    }
}
