using System;

namespace Infragistics.Portable.Components
{
	/// <summary>
	/// Identifies a property whose value is stored by <see cref="DependencyObject"/>.
	/// </summary>
	public sealed class DependencyProperty
	{
		private DependencyProperty( string name, Type propertyType, Type ownerType, PropertyMetadata metadata )
		{
			Name = name;
			PropertyType = propertyType;
			OwnerType = ownerType;
			Metadata = metadata ?? new PropertyMetadata( null );
		}

		/// <summary>
		/// Creates the identifier of a property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="propertyType">The type of its values.</param>
		/// <param name="ownerType">The type declaring it.</param>
		/// <param name="typeMetadata">Its default value and change callback; null for neither.</param>
		public static DependencyProperty Register( string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata )
		{
			if ( name == null )
			{
				throw new ArgumentNullException( "name" );
			}

			return new DependencyProperty( name, propertyType, ownerType, typeMetadata );
		}

		/// <summary>
		/// The property name.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// The type of its values.
		/// </summary>
		public Type PropertyType { get; private set; }

		/// <summary>
		/// The type that registered it.
		/// </summary>
		public Type OwnerType { get; private set; }

		/// <summary>
		/// The default value and change callback.
		/// </summary>
		public PropertyMetadata Metadata { get; private set; }

		/// <summary>
		/// The default value for a given object type (the same for every type here).
		/// </summary>
		public PropertyMetadata GetMetadata( Type forType )
		{
			return Metadata;
		}

		/// <summary>
		/// Returns the property name.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
