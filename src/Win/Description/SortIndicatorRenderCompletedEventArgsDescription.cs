/*
 * Describes a "SortIndicatorRenderCompletedEventArgs" that carries no properties; only its Type
 * name identifies it.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class SortIndicatorRenderCompletedEventArgsDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "SortIndicatorRenderCompletedEventArgs"; } }

        #endregion
    }
}
