namespace Infragistics.Portable.Components
{
	/// <summary>
	/// The default value of a <see cref="DependencyProperty"/> and the callback run when it changes.
	/// </summary>
	public class PropertyMetadata
	{
		/// <summary>
		/// Creates metadata with a default value and no callback.
		/// </summary>
		public PropertyMetadata( object defaultValue )
			: this( defaultValue, null )
		{
		}

		/// <summary>
		/// Creates metadata with a default value and a change callback.
		/// </summary>
		public PropertyMetadata( object defaultValue, PropertyChangedCallback propertyChangedCallback )
		{
			DefaultValue = defaultValue;
			PropertyChangedCallback = propertyChangedCallback;
		}

		/// <summary>
		/// The value an object reports until the property is set on it.
		/// </summary>
		public object DefaultValue { get; private set; }

		/// <summary>
		/// Called by <see cref="DependencyObject.SetValue"/> when the value changes; may be null.
		/// </summary>
		public PropertyChangedCallback PropertyChangedCallback { get; private set; }
	}
}
