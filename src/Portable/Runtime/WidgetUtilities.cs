namespace Infragistics.Portable.Runtime
{
	/// <summary>
	/// Maps implementation objects to their public wrappers and back.
	/// </summary>
	public static class WidgetUtilities
	{
		/// <summary>
		/// Returns the public wrapper of an implementation object, or the object itself when it has none.
		/// </summary>
		public static object ToExternalObject(object value)
		{
			IWidgetInternalObject internalObject = value as IWidgetInternalObject;
			return internalObject != null ? internalObject.ExternalObject : value;
		}

		/// <summary>
		/// Returns the implementation object behind a public wrapper, or the object itself when it wraps none.
		/// </summary>
		public static object FromExternalObject(object value)
		{
			IWidgetExternalObject externalObject = value as IWidgetExternalObject;
			return externalObject != null ? externalObject.InternalObject : value;
		}
	}
}
