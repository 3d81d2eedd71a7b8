/*
 * Describes the ArcGISOnlineMapImagery type to a TypeDescriptionContext as a map from property
 * name to type tag. The dictionary is built once per process in a static field and shared by every
 * context. Register ensures it exists before handing it, together with a constructor delegate for
 * the description, to the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Contains metadata about the <see cref="ArcGISOnlineMapImageryDescription"/>.
	/// </summary>
    public class ArcGISOnlineMapImageryDescriptionMetadata
	{
		#region Private Members

		static Dictionary<string, string> _metadata;

		#endregion //Private Members

		#region Methods

		#region EnsureMetadata

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries go in first, so a key set below with the same name replaces the
			// inherited one.
			GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
			metadata["MapServerUri"] = "String";
			metadata["UserName"] = "String";
			metadata["Password"] = "String";
			metadata["UserToken"] = "String";
			metadata["IsMapPublic"] = "Boolean";
			// Integers are tagged Number:int, whereas strings and booleans use a bare type name.
			metadata["DefaultTokenTimeout"] = "Number:int";
			metadata["TokenGenerationEndPoint"] = "String";
			metadata["RefererUri"] = "String";
		}

		#endregion //FillMetadata

		#region Register

		/// <summary>
		/// Registers the metadata for the <see cref="ArcGISOnlineMapImageryDescription"/> with the specified <paramref name="context"/>.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ArcGISOnlineMapImagery", delegate
			{return new ArcGISOnlineMapImageryDescription();});
			context.Register("ArcGISOnlineMapImagery", _metadata);
		}

		#endregion //Register

		#endregion //Methods
	}
}
