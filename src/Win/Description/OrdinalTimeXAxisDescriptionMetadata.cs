/*
 * Registers OrdinalTimeXAxis with a TypeDescriptionContext, using a lazily built shared dictionary
 * that maps property names to type strings. The dictionary starts from the
 * CategoryXAxisDescription entries and adds six keys for the date-related properties.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;

	// AUTO-GENERATED file

	public class OrdinalTimeXAxisDescriptionMetadata
	{
		#region Fields

		private static Dictionary<string, string> _metadata;

		#endregion	//Fields	

		#region Methods

		#region Public Methods

		#region Register		
      
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("OrdinalTimeXAxis", () => { return new OrdinalTimeXAxisDescription(); });
			context.Register("OrdinalTimeXAxis", _metadata);			
		}
       
		#endregion // Register	
    
		#endregion //Public Methods 

		#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			// A true result ends the method before MarkSeen, and Register still hands over the
			// constructor and the dictionary.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// AUTO-GENERATED METHOD
			CategoryXAxisDescriptionMetadata.FillMetadata(metadata);

			
			// Entries added after the base fill overwrite any inherited key of the same name.
			metadata["DateTimeMemberPath"] = "String";
			metadata["LabellingMode"] = "ExportedType:string:TimeAxisLabellingMode";
			metadata["LabellingMode@names"] = "Auto;Normal;Compressed";
			metadata["LabelFormats"] = "Collection:TimeAxisLabelFormat:TimeAxisLabelFormatCollection:TimeAxisLabelFormat";
			// Both bounds map to "Date", matching their DateTime fields.
			metadata["MinimumValue"] = "Date";
			metadata["MaximumValue"] = "Date";
		} // FillMetadata

		#endregion //Private Methods

		#endregion	//Methods	
	}
}
