using Infragistics.Win.DataVisualization;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class that registers type description metadata for the lost focus event args type.
	/// </summary>
	public class LostFocusEventArgsDescriptionMetadata
	{
		#region Private/Internal Methods

        #region EnsureMetadata
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The empty dictionary is still tracked per context by instance, so repeated
			// registration is skipped.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		#endregion EnsureMetadata

		#region FillMetadata
		/// <summary>
		/// Intentionally empty: this type describes no properties, so its registration carries an
		/// empty map.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
		}
		#endregion FillMetadata
		
		#endregion // Private/Internal Methods

		#region Public Methods

		#region Register

		/// <summary>
		/// Register type descriptions for a 'LostFocusEventArgsDescription'
		/// </summary>
		/// <param name="context">The current type description context.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The name LostFocusEventArgs links this constructor to the metadata registered on the
			// next line.
			context.RegisterDescriptionConstructor("LostFocusEventArgs", () => new LostFocusEventArgsDescription());
			context.Register("LostFocusEventArgs", _metadata);
		}
		#endregion // Register

		#endregion // Public Methods
	}
}
