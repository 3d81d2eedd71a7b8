/*
 * Extends the data context description with an outline string. Changes are reported through
 * MarkDirty under the ItemOutline key, which the metadata types as Brush.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	[DontHide]

	[DontObfuscate]
	public partial class FunnelSliceDataContextDescription : DataContextDescription
	{
		private string _itemOutline;

		public override string Type
		{
			get
			{
				return "FunnelSliceDataContext";
			}
		}

		public FunnelSliceDataContextDescription()
		{
		}
		[ClientName("itemOutline")]
		public string ItemOutline
		{
			get
			{
				return _itemOutline;
			}
			set
			{
				_itemOutline = value;
				MarkDirty("ItemOutline");
			}
		}

		/// <summary>
		/// The alias string below equals the name that Type returns.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "FunnelSliceDataContext";

	}
}
