/*
 * Registers HierarchicalRingSeriesDescription with a context. It adds the ring series base
 * metadata plus one ChildrenMemberPath entry, together with a factory that creates empty
 * descriptions.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing HierarchicalRingSeriesDescription.
	/// </summary>
	public class HierarchicalRingSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				// Filled once per process; every context then receives the same dictionary
				// instance.
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base keys come first, then the single entry this type adds.
			RingSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ChildrenMemberPath"] = "String";
		}
		/// <summary>
		/// Registers HierarchicalRingSeriesDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			// Unlike the abstract descriptions, this concrete type gets a constructor registered,
			// so the context can create it by ID.
			context.RegisterDescriptionConstructor("HierarchicalRingSeries", () => new HierarchicalRingSeriesDescription());
			context.Register("HierarchicalRingSeries", _metadata);
		}
	}
}
