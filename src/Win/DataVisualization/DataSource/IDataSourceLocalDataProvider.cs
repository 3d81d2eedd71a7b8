/*
 * Extends the data-provider contract with a settable ItemsSource, so one provider both holds its
 * items and serves them by index.
 */
using Infragistics.Portable.Runtime;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHide]
    [TSWidget]
    public interface IDataSourceLocalDataProvider : IDataSourceDataProvider, IDataSourceSupportsIndexedAccess
    {
        IEnumerable ItemsSource
        {
            get;
            set;
        }
    }
}
