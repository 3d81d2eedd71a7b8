/*
 * Describes a "RefreshCompletedEventArgs" that carries no properties; only its Type name
 * identifies it.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class RefreshCompletedEventArgsDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "RefreshCompletedEventArgs"; } }

        #endregion
    }
}
