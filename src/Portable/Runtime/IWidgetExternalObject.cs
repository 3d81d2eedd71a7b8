namespace Infragistics.Portable.Runtime
{
	/// <summary>
	/// A public wrapper over an implementation object.
	/// </summary>
	public interface IWidgetExternalObject
	{
		/// <summary>
		/// The implementation object that this wrapper forwards to.
		/// </summary>
		object InternalObject { get; }
	}
}
