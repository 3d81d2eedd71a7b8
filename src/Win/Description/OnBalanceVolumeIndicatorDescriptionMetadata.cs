/*
 * Registers the OnBalanceVolumeIndicator type with a TypeDescriptionContext. Register first makes
 * sure the shared metadata dictionary exists, then gives the context a constructor for the
 * description and that dictionary, both under one name.
 */
namespace Infragistics.Win.Description
{
	using System.Collections.Generic;

	// AUTO-GENERATED file

	public class OnBalanceVolumeIndicatorDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Built on the first call and then shared by every context this class registers with.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion	//Fields	

		#region Methods

		#region Public Methods

		#region Register		
      
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("OnBalanceVolumeIndicator", () => { return new OnBalanceVolumeIndicatorDescription(); });
			context.Register("OnBalanceVolumeIndicator", _metadata);			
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

			// When the context already reports this dictionary, MarkSeen is skipped, but Register
			// still completes its two registrations afterwards.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Copies in the base indicator entries and adds no keys of its own.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// AUTO-GENERATED METHOD
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

			
		} // FillMetadata

		#endregion //Private Methods

		#endregion	//Methods	
	}
}
