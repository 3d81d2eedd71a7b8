namespace Infragistics.Portable.Runtime
{
	/// <summary>
	/// An implementation object that has a public wrapper.
	/// </summary>
	public interface IWidgetInternalObject
	{
		/// <summary>
		/// The public wrapper of this object.
		/// </summary>
		object ExternalObject { get; }
	}
}
