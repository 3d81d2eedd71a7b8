/*
 * Description with no properties beyond its wrapper-expression base; Type returns the same
 * TodayExpression key that its metadata class registers it under.
 */
using System.Windows;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class TodayExpressionDescription : WrapperExpressionDescription
	{
		public override string Type
		{
			get
			{
				return "TodayExpression";
			}
		}
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "TodayExpression";
	}
}
