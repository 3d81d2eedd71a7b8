/*
 * A WrapperExpressionDescription whose overridden Type returns "Q2Expression". The static alias
 * field holds that same string, alongside a __marshalByValue flag set to true.
 */
#region Using Directives

using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class Q2ExpressionDescription : WrapperExpressionDescription
	{
    #region Properties

        public override string Type
        {
            get { return "Q2Expression"; }
        }

    #endregion // Properties
	
		[DontObfuscate]
		private static bool __marshalByValue = true;
		
        [DontObfuscate]
		private static string __marshalByValueAlias = "Q2Expression";
		
	}
}
