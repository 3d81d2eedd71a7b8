/*
 * Builds and registers serialization metadata for the abstract RadialBaseDescription under
 * "RadialBase", layered on the marker series entries. Unlike the concrete series classes, Register
 * adds no description factory, since an abstract class has no instance to construct.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RadialBaseDescriptionMetadata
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
			// The dictionary is marked seen before the two event-argument metadata classes
			// register. The nested registrations therefore run only on a call that gets past the
			// HasMetadata check above.
			context.MarkSeen(_metadata);
			AssigningRadialStyleEventArgsDescriptionMetadata.Register(context);
			AssigningRadialMarkerStyleEventArgsDescriptionMetadata.Register(context);
		}


		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["IsCustomRadialStyleAllowed"] = "Boolean";
			metadata["IsCustomRadialMarkerStyleAllowed"] = "Boolean";
			metadata["AngleAxisRef"] = "(w:AngleAxis,wf:AngleAxis)DataRef::object";
			// Both axis references get a companion @nameBinding key set to "true".
			metadata["AngleAxisRef@nameBinding"] = "true";
			metadata["ValueAxisRef"] = "(w:ValueAxis,wf:ValueAxis)DataRef::object";
			metadata["ValueAxisRef@nameBinding"] = "true";
			metadata["ClipSeriesToBounds"] = "Boolean";
			metadata["AssigningRadialStyleRef"] = "EventRef::assigningRadialStyle";
			metadata["AssigningRadialMarkerStyleRef"] = "EventRef::assigningRadialMarkerStyle";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RadialBaseDescriptionMetadata.EnsureMetadata(context);
				context.Register("RadialBase", _metadata);

		}
	}
}
