/*
 * Describes RadialGaugeRangeDescription for serialization with one entry per property and
 * registers them under "RadialGaugeRange", together with a factory for new instances. No base
 * FillMetadata is called because the description derives directly from Description, so the
 * dictionary holds exactly these ten keys.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RadialGaugeRangeDescriptionMetadata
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
			metadata["Name"] = "String";
			// Brush and Outline are string properties on the description, yet both are described
			// with the Brush descriptor rather than String.
			metadata["Brush"] = "Brush";
			metadata["Outline"] = "Brush";
			// The remaining eight entries all map double properties to Number:double.
			metadata["StartValue"] = "Number:double";
			metadata["EndValue"] = "Number:double";
			metadata["InnerStartExtent"] = "Number:double";
			metadata["InnerEndExtent"] = "Number:double";
			metadata["OuterStartExtent"] = "Number:double";
			metadata["OuterEndExtent"] = "Number:double";
			metadata["StrokeThickness"] = "Number:double";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RadialGaugeRangeDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("RadialGaugeRange", () =>
				{
					return new RadialGaugeRangeDescription();
				});

			context.Register("RadialGaugeRange", _metadata);

		}
	}
}
