/*
 * Builds the two-entry type table for FunnelDataContext once per process. It registers the table
 * on a context together with a factory that creates FunnelDataContextDescription. EnsureMetadata
 * runs first, so the shared table exists before Register passes it to the context.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class FunnelDataContextDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Unlike the funnel chart table, this one registers no dependent types after the mark.
			if(context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["Index"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FunnelDataContext",()=>
			{
				return new FunnelDataContextDescription();
			});
			context.Register("FunnelDataContext", _metadata);
		}
	}
}
