/*
 * Registers PercentChangeYAxis with a TypeDescriptionContext. It supplies a constructor for
 * PercentChangeYAxisDescription and a shared metadata dictionary copied from the
 * NumericYAxisDescription entries, with nothing added.
 */
namespace Infragistics.Win.Description
{
	using System.Collections.Generic;

	// AUTO-GENERATED file

	public class PercentChangeYAxisDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Shared by all Register calls once it is built.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion	//Fields	

		#region Methods

		#region Public Methods

		#region Register		
      
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PercentChangeYAxis", () => { return new PercentChangeYAxisDescription(); });
			context.Register("PercentChangeYAxis", _metadata);			
		}
       
		#endregion // Register	
    
		#endregion //Public Methods 

		#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The null check builds and fills the dictionary once, and later calls reuse it
			// unchanged.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			// Skips MarkSeen when the context already reports this dictionary.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Only the numeric Y axis entries are copied.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// AUTO-GENERATED METHOD
			NumericYAxisDescriptionMetadata.FillMetadata(metadata);

			
		} // FillMetadata

		#endregion //Private Methods

		#endregion	//Methods	
	}
}
