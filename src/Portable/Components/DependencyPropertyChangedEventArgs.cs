namespace Infragistics.Portable.Components
{
	/// <summary>
	/// Describes a change of a <see cref="DependencyProperty"/> value.
	/// </summary>
	public class DependencyPropertyChangedEventArgs
	{
		/// <summary>
		/// Creates the description of a change.
		/// </summary>
		public DependencyPropertyChangedEventArgs( DependencyProperty property, object oldValue, object newValue )
		{
			Property = property;
			OldValue = oldValue;
			NewValue = newValue;
		}

		/// <summary>
		/// The property that changed.
		/// </summary>
		public DependencyProperty Property { get; private set; }

		/// <summary>
		/// The value before the change.
		/// </summary>
		public object OldValue { get; private set; }

		/// <summary>
		/// The value after the change.
		/// </summary>
		public object NewValue { get; private set; }
	}
}
