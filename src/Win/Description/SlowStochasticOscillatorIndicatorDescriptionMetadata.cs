using System.Collections.Generic;



namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class provides description type meta data for the <see cref="SlowStochasticOscillatorIndicatorDescription"/> type.
	/// </summary>
	public class SlowStochasticOscillatorIndicatorDescriptionMetadata 
	{
		#region Member Variables
			
		static System.Collections.Generic.Dictionary<string, string> _metadata;

		#endregion Member Variables
		#region Methods

		#region EnsureMetadata
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);


		}
		#endregion //EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Inherited indicator entries are filled first, and Period is then added to them.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{

			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

			metadata["Period"] = "Number:int";

		}
		#endregion //FillMetadata
		
		#region Register

		/// <summary>
		/// Registers the meta-data for a type by adding it to the context.
		/// </summary>
		/// <param name="context"></param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The type name must match the Type property of
			// SlowStochasticOscillatorIndicatorDescription so that a stored description can be
			// built again.
			context.RegisterDescriptionConstructor("SlowStochasticOscillatorIndicator", () => new SlowStochasticOscillatorIndicatorDescription());
			context.Register("SlowStochasticOscillatorIndicator", _metadata);
		}
		#endregion //Register
		
		#endregion //Methods
	}
}
