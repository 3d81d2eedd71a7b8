/*
 * Registers OpenStreetMapImagery with a factory and with a property map that extends the
 * geographic map imagery entries by adding TilePath as a String.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class OpenStreetMapImageryDescriptionMetadata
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
			// Base entries are copied first, so a base key named TilePath would be overwritten by
			// the assignment below.
			GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
			metadata["TilePath"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("OpenStreetMapImagery", ()=>
				{
					return new OpenStreetMapImageryDescription();
				});
			context.Register("OpenStreetMapImagery", _metadata);
		}
	}
}
