using System;

namespace Infragistics.Portable.Components
{
	/// <summary>
	/// Identifies a property whose value is stored by <see cref="DependencyObject"/>.
	/// </summary>
	public sealed class DependencyProperty
	{
		private DependencyProperty( string name, PropertyMetadata metadata )
		{
			Name = name;
			Metadata = metadata ?? new PropertyMetadata( null );
		}

		/// <summary>
		/// Creates the identifier of a property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="propertyType">The type of its values (not checked).</param>
		/// <param name="ownerType">The type declaring it.</param>
		/// <param name="typeMetadata">Its default value and change callback; null for neither.</param>
		public static DependencyProperty Register( string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata )
		{
			if ( name == null )
			{
				throw new ArgumentNullException( "name" );
			}

			return new DependencyProperty( name, typeMetadata );
		}

		/// <summary>
		/// The property name.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// The default value and change callback.
		/// </summary>
		public PropertyMetadata Metadata { get; private set; }

		/// <summary>
		/// Returns the property name.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
