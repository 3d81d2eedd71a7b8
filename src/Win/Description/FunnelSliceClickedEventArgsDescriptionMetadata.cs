/*
 * Builds the three-entry type table for FunnelSliceClickedEventArgs once per process. It registers
 * the table on a context along with a factory for FunnelSliceClickedEventArgsDescription.
 * FunnelChartDescriptionMetadata calls this Register from its own EnsureMetadata.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class FunnelSliceClickedEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if(context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// These are the same three keys and type strings as in
			// FunnelSliceEventArgsDescriptionMetadata. ItemRef maps to Item under both the w and
			// wf tags.
			metadata["Index"] = "Number:int";
			metadata["Bounds"] = "Rect";
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FunnelSliceClickedEventArgs",()=>
			{
				return new FunnelSliceClickedEventArgsDescription();
			});
			context.Register("FunnelSliceClickedEventArgs", _metadata);
		}
	}
}
