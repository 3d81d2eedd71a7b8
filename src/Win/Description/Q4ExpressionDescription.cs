/*
 * Describes a "Q4Expression" as a WrapperExpressionDescription that adds no properties, only its
 * Type name and two static marshal-by-value fields.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class Q4ExpressionDescription : WrapperExpressionDescription
    {

        #region class overrides

        public override string Type { get { return "Q4Expression"; } }

        #endregion

        #region inherited properties

        #region Type

        #endregion//Type

        [DontObfuscate]
        static bool __marshalByValue = true;

        /// <summary>
        /// Holds the same string that Type returns.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "Q4Expression";
        #endregion // inherited properties
    }
}
