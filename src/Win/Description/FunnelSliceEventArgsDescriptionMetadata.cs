/*
 * Builds the three-entry FunnelSliceEventArgs type table once per process and registers it with a
 * factory for FunnelSliceEventArgsDescription. FunnelChartDescriptionMetadata calls this Register
 * from its EnsureMetadata.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class FunnelSliceEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Only the first pass for a context sets the mark, but Register still registers the
			// constructor and table on every call.
			if(context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Index"] = "Number:int";
			metadata["Bounds"] = "Rect";
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FunnelSliceEventArgs",()=>
			{
				return new FunnelSliceEventArgsDescription();
			});
			context.Register("FunnelSliceEventArgs", _metadata);
		}
	}
}
