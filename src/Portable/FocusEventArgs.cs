using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
	/// <summary>
	/// Event data naming the element that focus moved to or from.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WpfWidget]
	[BlazorIgnore]
    /// <summary>
    /// Can be used for the GotFocus/LostFocus routed events
    /// </summary>
    public class FocusEventArgs 
	{
		#region Constructor
		/// <summary>
		/// Class constructor
		/// </summary>
		public FocusEventArgs()
		{
		}
		#endregion Constructor

		#region Target
		/// <summary>
		/// Gets the final destination of the event.
		/// </summary>
		/// <value>Destination element of the event.</value>
		public object Target { get; set; }
		#endregion Target

	}
}
