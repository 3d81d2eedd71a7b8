using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A sort setting that becomes read-only once Seal is called. After that, every setter throws
    /// InvalidOperationException.
    /// </summary>
    [DontHideAttribute]
    [TSIgnoreAttribute]
    [DontObfuscateAttribute]
    [JsonAPIMarshalByValueAttribute]
    public class SortDescription
    {
        bool _sealed;
        string _propertyName;
        ListSortDirection _direction;
        string _displayName;

        public SortDescription()
        {

        }

        /// <summary>
        /// Gets or sets the name of the property to base sorting on.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                if (this._sealed)
                    throw new InvalidOperationException(new SRProvider().Object_Sealed);
                this._propertyName = value;
            }
        }

        /// <summary>
        /// Gets or sets the direction to sort by.
        /// </summary>
        public ListSortDirection Direction
        {
            get
            {
                return this._direction;
            }
            set
            {
                if (this._sealed)
                    throw new InvalidOperationException(new SRProvider().Object_Sealed);
                this._direction = value;
            }
        }

        /// <summary>
        /// Gets or sets the display name of the property. This can be used for UI purposes (e.g. showing a data grid column header
        /// above the raw property name).
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if (this._sealed)
                    throw new InvalidOperationException(new SRProvider().Object_Sealed);
                this._displayName = value;
            }
        }

        /// <summary>
        /// Two descriptions are equal when PropertyName, Direction and DisplayName all match. Any
        /// other object falls back to the base equality.
        /// </summary>
        public override bool Equals(object other)
        {
            SortDescription otherCast = other as SortDescription;
            if (otherCast == null)
                return base.Equals(other);

            return otherCast.PropertyName == this.PropertyName
                    && otherCast.Direction == this.Direction
                    && otherCast.DisplayName == this.DisplayName;
        }

        /// <summary>
        /// Uses PropertyName and Direction only, so equal descriptions always hash alike.
        /// PropertyName must be non-null, because GetHashCode is called on it.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)((this.PropertyName.GetHashCode() * 17) + this.Direction);
        }

        /// <summary>
        /// One-way: nothing here ever clears the flag.
        /// </summary>
        internal void Seal()
        {
            this._sealed = true;
        }

        /// <summary>
        /// Static method to create a SortDescription
        /// </summary>
        /// <param name="propertyName">The property name to sort on</param>
        /// <param name="direction">The direction of sorting, either Ascending or Descending</param>
        /// <param name="displayName">Optional display name for the property</param>
        /// <returns></returns>
        public static SortDescription Create(string propertyName, ListSortDirection direction, string displayName = null)
        {
            // The initializer goes through the setters, which works because a new instance is
            // never sealed.
            return new SortDescription()
            {
                PropertyName = propertyName,
                Direction = direction,
                DisplayName = displayName
            };
        }
    }
}
