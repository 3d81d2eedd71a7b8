/*
 * Registers the TodayExpression key with a factory for TodayExpressionDescription and with a table
 * made only of WrapperExpressionDescriptionMetadata entries, since nothing is added here.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	public class TodayExpressionDescriptionMetadata
	{	
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already holds this table returns here, so only the first call per
			// context reaches MarkSeen.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			//// inheriting base type
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TodayExpression", () =>
			{
				return new TodayExpressionDescription();
			});
			context.Register("TodayExpression", _metadata);
		}
	}
}
