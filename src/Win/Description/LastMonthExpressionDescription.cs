using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The description of a <see cref="LastMonthExpression"/>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class LastMonthExpressionDescription : WrapperExpressionDescription
	{
		/// <summary>
		/// Extends object marshalling to create new instances.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias matches the Type string and the registered name; all three must change
		/// together.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "LastMonthExpression";

		/// <summary>
		/// Gets the 'type' to serialize.
		/// </summary>
		[DontObfuscate]
		public override string Type
		{
			get
			{
				// This string must equal the name passed to RegisterDescriptionConstructor in the
				// matching metadata class.
				return "LastMonthExpression";
			}
		}
	}
}
