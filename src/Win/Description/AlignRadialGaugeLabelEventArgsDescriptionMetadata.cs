/*
 * Registers the radial gauge label alignment event-argument description under one type name, with
 * a factory and a lazily built static table that holds only the format-label event-argument
 * entries.
 */
namespace Infragistics.Win.Description
{
	using System.Collections.Generic;
	public class AlignRadialGaugeLabelEventArgsDescriptionMetadata
	{
	
	
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) 
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) 
		{

			// No keys of its own follow, so any change to the base table's keys flows straight
			// into this one.
			FormatRadialGaugeLabelEventArgsDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AlignRadialGaugeLabelEventArgs", () =>
			{
				return new AlignRadialGaugeLabelEventArgsDescription();
			});
			context.Register("AlignRadialGaugeLabelEventArgs", _metadata);
		}
	}
}
