using System.Collections.Generic;

namespace Infragistics.Portable.Components
{
	/// <summary>
	/// An object that stores the values of <see cref="DependencyProperty"/> identifiers and runs
	/// their change callbacks.
	/// </summary>
	public class DependencyObject
	{
		private Dictionary<DependencyProperty, object> _values;

		/// <summary>
		/// The value set for property, or its default value when none was set.
		/// </summary>
		public object GetValue( DependencyProperty property )
		{
			object value;
			if ( _values != null && _values.TryGetValue( property, out value ) )
			{
				return value;
			}

			return property.Metadata.DefaultValue;
		}

		/// <summary>
		/// Stores value for property. When it differs from the value before (by
		/// <see cref="object.Equals(object, object)"/>), the property's change callback is called
		/// with the old and the new value.
		/// </summary>
		public void SetValue( DependencyProperty property, object value )
		{
			object oldValue = GetValue( property );
			if ( _values == null )
			{
				_values = new Dictionary<DependencyProperty, object>();
			}

			_values[property] = value;

			if ( !object.Equals( oldValue, value ) )
			{
				RaiseChangeCallback( new DependencyPropertyChangedEventArgs( property, oldValue, value ) );
			}
		}

		/// <summary>
		/// Runs the property's change callback.
		/// </summary>
		private void RaiseChangeCallback( DependencyPropertyChangedEventArgs e )
		{
			PropertyChangedCallback callback = e.Property.Metadata.PropertyChangedCallback;
			if ( callback != null )
			{
				callback( this, e );
			}
		}
	}
}
