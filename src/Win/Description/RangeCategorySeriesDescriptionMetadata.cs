/*
 * Builds serialization metadata for the abstract RangeCategorySeriesDescription. It adds
 * LowMemberPath and HighMemberPath as strings to the category series entries and registers the
 * dictionary under "RangeCategorySeries".
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RangeCategorySeriesDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}


		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			CategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["LowMemberPath"] = "String";
			metadata["HighMemberPath"] = "String";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RangeCategorySeriesDescriptionMetadata.EnsureMetadata(context);
				// No description factory is registered here, unlike the concrete series, because
				// the described class is abstract and cannot be instantiated.
				context.Register("RangeCategorySeries", _metadata);

		}
	}
}
