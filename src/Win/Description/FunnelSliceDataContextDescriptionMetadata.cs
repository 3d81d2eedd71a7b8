/*
 * Builds the FunnelSliceDataContext type table once per process, starting from the base data
 * context entries. It registers the table on a context with a factory for
 * FunnelSliceDataContextDescription.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class FunnelSliceDataContextDescriptionMetadata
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
			// The base entries go in first, so the ItemOutline entry added next replaces any base
			// entry with the same key rather than being replaced by it.
			Infragistics.Win.Description.DataContextDescriptionMetadata.FillMetadata(metadata);
			metadata["ItemOutline"] = "Brush";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FunnelSliceDataContext",()=>
			{
				return new FunnelSliceDataContextDescription();
			});
			context.Register("FunnelSliceDataContext", _metadata);
		}
	}
}
