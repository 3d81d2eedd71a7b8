/*
 * Describes a filter expression that applies a named function, held as a string, to an array of
 * argument filter expressions, and extends FilterExpressionDescription. Setters store the value
 * and call MarkDirty with the property name. Nothing ties FunctionType to the names listed in the
 * metadata.
 */
using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /*********************************************

       ClientDescriptionContainer generated class.

     **********************************************/

    [DontHide]
    [DontObfuscate]
    public class FunctionFilterExpressionDescription : FilterExpressionDescription
    {
        #region Members

		private string _functionType;
		private FilterExpressionDescription[] _functionArguments;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public override string Type { get { return "FunctionFilterExpression"; } }
        #region FunctionType
		[ClientName("functionType")]
        public string FunctionType {
			get { return this._functionType; }
			set {
				this._functionType = value;
				MarkDirty("FunctionType");
			}
        }

 
        /// <summary>
        /// Static marker set to true, paired with an alias equal to the Type string.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "FunctionFilterExpression";
        #endregion

        #region FunctionArguments
		/// <summary>
		/// The array is stored as given, so later edits to its elements do not pass through this
		/// setter or reach MarkDirty.
		/// </summary>
		[ClientName("functionArguments")]
        public FilterExpressionDescription[] FunctionArguments {
			get { return this._functionArguments; }
			set {
				this._functionArguments = value;
				MarkDirty("FunctionArguments");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}
