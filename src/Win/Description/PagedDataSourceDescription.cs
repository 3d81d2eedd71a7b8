/*
 * Describes a paged data source as a local data source description whose only change is the
 * reported Type name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class PagedDataSourceDescription : LocalDataSourceDescription
    {
        public override string Type
        {
            get
            {
                return "PagedDataSource";
            }
        }
    }
}
