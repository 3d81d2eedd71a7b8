/*
 * Builds a shared map from property names to type-descriptor strings for the Bing imagery
 * description and registers it, along with a constructor, under "BingMapsMapImagery".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class providing metadata for the BingMapsMapImagery description.
	/// </summary>
	public class BingMapsMapImageryDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is built once, on first use, and the same dictionary is reused for every
			// context.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			// When the context already reports this dictionary, MarkSeen is skipped.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so any key written below replaces a base entry of the same
			// name.
			GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);

			metadata["IsInitialized"] = "Boolean";
			metadata["IsDeferredLoad"] = "Boolean";
			metadata["TilePath"] = "String";
			metadata["ActualTilePath"] = "String";
			metadata["SubDomains"] = "Collection:String:SubDomainsCollection:String";
			metadata["ActualSubDomains"] = "Collection:String:SubDomainsCollection:String";
			metadata["BingImageryRestUri"] = "String";
			metadata["ActualBingImageryRestUri"] = "String";
			metadata["CultureName"] = "String";
			metadata["ApiKey"] = "String";
			metadata["ImageryStyle"] = "ExportedType:string:BingMapsImageryStyle";
			// The "@names" key gives the six allowed ImageryStyle names, separated by semicolons.
			metadata["ImageryStyle@names"] = "Aerial;AerialWithLabels;Road;CanvasDark;CanvasLight;CanvasGray";
		}

		/// <summary>
		/// Registers the BingMapsMapImageryDescription with the DescriptionModuleMetadata
		/// </summary>
		/// <param name="context"></param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("BingMapsMapImagery", () => {
				return new BingMapsMapImageryDescription();
			});

			context.Register("BingMapsMapImagery", _metadata);
		}


	}
}
