/*
 * Reuses the sorting strategy description unchanged except for Type, which reports
 * WebGridGroupingStrategy so that it registers under its own name.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Grouping strategy object.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGridGroupingStrategyDescription : WebGridSortingStrategyDescription
    {
        public override string Type
        {
            get
            {
                return "WebGridGroupingStrategy";
            }
        }
    }
}
