/*
 * Registers PieSliceDataContext with a TypeDescriptionContext, using a shared dictionary that
 * copies the DataContextDescription entries and adds the two slice keys.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;

	// AUTO-GENERATED file

	public class PieSliceDataContextDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Created on the first Register call and reused by all later ones.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion	//Fields	

		#region Methods

		#region Public Methods

		#region Register		
      
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PieSliceDataContext", () => { return new PieSliceDataContextDescription(); });
			context.Register("PieSliceDataContext", _metadata);			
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

			// A true result skips MarkSeen, and Register still performs both registrations.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// AUTO-GENERATED METHOD
			DataContextDescriptionMetadata.FillMetadata(metadata);

			
			// Added after the base fill, so these keys override any inherited entry of the same
			// name.
			metadata["PercentValue"] = "Number:double";
			metadata["IsOthersSlice"] = "Boolean";
		} // FillMetadata

		#endregion //Private Methods

		#endregion	//Methods	
	}
}
