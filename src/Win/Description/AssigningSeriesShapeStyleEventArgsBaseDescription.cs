using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class contains the metadata for deserialization of the serialized AssigningSeriesShapeStyleEventArgsBase type to its equivalent CLR type.
	/// </summary>
	public class AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata
	{
		/// <summary>
		/// Filled once and then shared; FillMetadata must not be relied on to run again for later
		/// contexts.
		/// </summary>
		private static Dictionary<String, String> _metadata;

		/// <summary>
		/// Ensures the existence of the static metadata of the AssigningSeriesShapeStyleEventArgsBase type.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> the metadata is registered with.</param>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<String, String>();
				AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(_metadata);
			}

			// Returning early keeps a context that already holds this dictionary from marking it
			// twice.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Sets the metadata of the AssigningSeriesShapeStyleEventArgsBase type
		/// </summary>
		/// <param name="metadata">The key/value pairs that describe the translation from the serialized representation to the deserialized CLR type.</param>
		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			// The base entries are written first, so an entry added below with the same key would
			// replace the inherited one.
			global::Infragistics.Win.Description.AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata( metadata );
			metadata["StrokeThickness"] = "Number:double";
			// The value is carried as a double array on the description, matching the
			// DoubleCollection entry with double elements.
			metadata["StrokeDashArray"] = "DoubleCollection:double";
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}

		/// <summary>
		/// Registers the metadata of the AssigningSeriesShapeStyleEventArgsBase type
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata(context);

			// Registered by name only; the class is abstract, so there is nothing for the context
			// to construct.
			context.Register( "AssigningSeriesShapeStyleEventArgsBase", _metadata );
		}
	}

	/// <summary>
	/// The properties of this clr class correspond to the serialized properties of the AssigningSeriesShapeStyleEventArgsBase type.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class AssigningSeriesShapeStyleEventArgsBaseDescription : global::Infragistics.Win.Description.AssigningSeriesStyleEventArgsBaseDescription
	{
		/// <summary>
		/// The string type of the serialized type.
		/// </summary>
		public override string Type
		{
			get { return "AssigningSeriesShapeStyleEventArgsBase"; }
		}

		/// <summary>
		/// Each setter below stores the value and then marks the property dirty, so only properties
		/// that were assigned, even to their default value, are written.
		/// </summary>
		private double _strokeThickness;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "strokeThickness" )]
		public double StrokeThickness { get { return _strokeThickness; } set { _strokeThickness = value; MarkDirty( "StrokeThickness" ); } }
		/// <summary>
		/// The array reference is stored as given, so later changes to its elements are not marked
		/// dirty.
		/// </summary>
		private double[] _strokeDashArray;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "strokeDashArray" )]
		public double[] StrokeDashArray { get { return _strokeDashArray; } set { _strokeDashArray = value; MarkDirty( "StrokeDashArray" ); } }
		private double _radiusX;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "radiusX" )]
		public double RadiusX { get { return _radiusX; } set { _radiusX = value; MarkDirty( "RadiusX" ); } }
		private double _radiusY;

		/// <summary>
		/// Setting the name of the property as it should be deserialized from the description. Normally this is the same, but this allows for deviations from convention.
		/// </summary>
		[ClientName( "radiusY" )]
		public double RadiusY { get { return _radiusY; } set { _radiusY = value; MarkDirty( "RadiusY" ); } }
	}
}
