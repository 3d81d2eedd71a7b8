using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Wrapper that mirrors the records of an inner map converter as an observable list of wrapper
	/// records. Records added or inserted through this list, like those the inner converter
	/// produces, arrive through its CollectionChanged event; other edits go to both lists.
	/// </summary>
	public class ShapefileConverter : IList<ShapefileRecord>, INotifyCollectionChanged
	{
		#region Fields

		/// <summary>
		/// Built lazily from the inner header on read, and again when the inner header is replaced;
		/// it stays null while the inner converter has no header.
		/// </summary>
		private Header _shapeHeader;
		/// <summary>
		/// Local mirror of the inner records, so every read, count and enumeration is served from
		/// here and never from the inner converter.
		/// </summary>
		ObservableCollection<ShapefileRecord> _records;

		#endregion Fields
		#region Constructors & Destructors

		public ShapefileConverter()
			: this(new Controls.Maps.ShapefileConverter())
		{

		}
		#endregion // Constructors & Destructors

		#region Internal Implementation
		internal Controls.Maps.ShapefileConverter Implementation
		{
			get { return _ShapefileConverterImplementation; }
		}

		Controls.Maps.ShapefileConverter _ShapefileConverterImplementation { get; set; }

		/// <summary>
		/// The inner converter is attached before its CollectionChanged handler is hooked, so
		/// records it raises from then on are mirrored into _records.
		/// </summary>
		internal ShapefileConverter(Controls.Maps.ShapefileConverter shapefileConverterImpl)
		{
			_ShapefileConverterImplementation = shapefileConverterImpl;

			_records = new ObservableCollection<ShapefileRecord>();
			Implementation.CollectionChanged += Implementation_CollectionChanged;
		}
		#endregion Internal Implementation

		#region Properties
		#region Public

		#region DatabaseSource
		/// <summary>
		/// The path (local URI) to the database file (.DBF file) that supports the ShapefileConverter
		/// </summary>
		public Uri DatabaseSource
		{
			get { return Implementation.DatabaseSource; }
			set { Implementation.DatabaseSource = value; }
		}
		#endregion

		#region ShapeHeader
		/// <summary>
		/// The header of the shapefile. The header contains the "X" and "Y" min and max values, 
		/// file length, ShapeFileCode, and so on.
		/// </summary>
		public Header ShapeHeader
		{
			get
			{
				// An import replaces the inner header, so the cached one is rebuilt when it wraps another.
				if (this.Implementation.ShapeHeader != null && this._shapeHeader?.Implementation != this.Implementation.ShapeHeader)
				{
					this._shapeHeader = new Header(this.Implementation.ShapeHeader);
				}
				return this._shapeHeader;
			}
		}
		#endregion

		#region ShapefileSource
		/// <summary>
		/// The path (<see cref="Uri"/>) to the ShapeFile (.shp File)
		/// </summary>
		public Uri ShapefileSource
		{
			get { return Implementation.ShapefileSource; }
			set { Implementation.ShapefileSource = value; }
		}


		/// <summary>
		/// Indicates the type of shape contained in the ShapeFile (such as Point, Polyline, Polygon)
		/// </summary>
		public ShapeType ShapeType
		{
			// Reads through ShapeHeader, so this throws a NullReferenceException while no header
			// has been loaded.
			get { return this.ShapeHeader.ShapeType; }
		}

		/// <summary>
		/// Defines the bounds of the map -- the X and Y extremes of the shape data.
		/// </summary>
		[TypeConverter(typeof(Design.RectangleConverter))]
		public Rectangle WorldRect
		{
			get { return DVAPIConverters.ConvertRect(this.Implementation.WorldRect); }
		}

		#endregion


		#endregion Public
		#endregion Properties
		#region Events

		#region Public


		#endregion

		#region Private

		#region RaiseImportCompleted

		/// <summary>
		/// Holds only the outside subscribers; the relay to the inner converter is attached and
		/// detached in the accessors below.
		/// </summary>
		event NotifyCollectionChangedEventHandler _shapeFileConventerCollectionChanged;

		/// <summary>
		/// Re-raises with this wrapper as the sender, so subscribers never see the inner converter
		/// object.
		/// </summary>
		void RaiseCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
		{
			if (this._shapeFileConventerCollectionChanged != null)
				this._shapeFileConventerCollectionChanged(this, args);
		}

		public event NotifyCollectionChangedEventHandler CollectionChanged
		{
			add
			{
				var previousHandler = _shapeFileConventerCollectionChanged;
				_shapeFileConventerCollectionChanged += value;
				// The relay is attached only when the first subscriber is added.
				if (_shapeFileConventerCollectionChanged != null && previousHandler == null)
				{
					Implementation.CollectionChanged += new NotifyCollectionChangedEventHandler(RaiseCollectionChanged);
				}
			}
			remove
			{
				_shapeFileConventerCollectionChanged -= value;
				// The relay is detached only once the last subscriber is gone.
				if (_shapeFileConventerCollectionChanged == null)
				{
					Implementation.CollectionChanged -= new NotifyCollectionChangedEventHandler(RaiseCollectionChanged);
				}
			}
		}

		AsyncCompletedEventHandler _shapeFileConventerImportCompleted;

		/// <summary>
		/// Relays the inner import-completed event with this wrapper as the sender.
		/// </summary>
		void RaiseImportCompleted(object sender, AsyncCompletedEventArgs args)
        {
            if (this._shapeFileConventerImportCompleted != null)
                this._shapeFileConventerImportCompleted(this, args);
        }
		public event AsyncCompletedEventHandler ImportCompleted
		{
			add
			{
				var previousHandler = _shapeFileConventerImportCompleted;
				_shapeFileConventerImportCompleted += value;
				// As with CollectionChanged, the relay is attached only for the first subscriber.
				if (_shapeFileConventerImportCompleted != null && previousHandler == null)
				{
					Implementation.ImportCompleted += new AsyncCompletedEventHandler(RaiseImportCompleted);
				}
			}
			remove
			{
				_shapeFileConventerImportCompleted -= value;
				if (_shapeFileConventerImportCompleted == null)
				{
					Implementation.ImportCompleted -= new AsyncCompletedEventHandler(RaiseImportCompleted);
				}
			}
		}
		#endregion
		#endregion
		#region Public

		#region CollectionChanged

		/// <summary>
		/// Keeps _records in step with changes raised by the inner converter. Replace and Move are
		/// ignored, so those leave the mirror unchanged.
		/// </summary>
		private void Implementation_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch(e.Action)
			{
			case NotifyCollectionChangedAction.Add:
				// NewItems is not null-checked, unlike OldItems below; a new inner record keeps the
				// wrapper it was added with, or gets a fresh one, at the inner index.
				int index = e.NewStartingIndex;
				foreach (Controls.Maps.ShapefileRecord shapefileRecord in e.NewItems)				
					_records.Insert(index++, (ShapefileRecord)WidgetUtilities.ToExternalObject(shapefileRecord));					
				break;
			case NotifyCollectionChangedAction.Remove:
				if (e.OldItems != null)
					foreach (Controls.Maps.ShapefileRecord shapefileRecord in e.OldItems)
						_records.Remove((ShapefileRecord)WidgetUtilities.ToExternalObject(shapefileRecord));
				break;
			case NotifyCollectionChangedAction.Reset:
				// A reset from the inner converter always empties the mirror.
				_records.Clear();
				break;
			default:
				break;
			}
		}
		#endregion

		#region Count

		/// <summary>
		/// Gets the number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1"/>.
		/// </summary>
		/// <value></value>
		/// <returns>The number of elements contained in the <see cref="T:System.Collections.Generic.ICollection`1"/>.</returns>
		public int Count
		{
			get { return _records.Count; }
		}

		#endregion

		#region IsReadOnly

		/// <summary>
		/// Gets a value indicating whether the <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.
		/// </summary>
		/// <value></value>
		/// <returns>true if the <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only; otherwise, false.</returns>
		public bool IsReadOnly
		{
			get { return ((IList)_records).IsReadOnly; }
		}

		#endregion

		#region Item

		/// <summary>
		/// Gets or sets the <see cref="ShapefileRecord"/> at the specified index.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="ShapefileRecord"/> at the specified index.</returns>
		public ShapefileRecord this[int index]
		{
			get { return _records[index]; }
			set 
			{
				_records[index] = value;
				// Null is passed through as null; any other value is replaced by its inner record
				// at the same index in the inner converter.
				Implementation[index] = value == null ? null : value.Implementation;
			}
		}

		#endregion

		#region IndexOf

		/// <summary>
		/// Determines the index of a specific item in the <see cref="T:System.Collections.Generic.IList`1"/>.
		/// </summary>
		/// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
		/// <returns>
		/// The index of <paramref name="item"/> if found in the list; otherwise, -1.
		/// </returns>
		public int IndexOf(ShapefileRecord item)
		{
			return _records.IndexOf(item);
		}

		#endregion

		#region Insert

		/// <summary>
		/// Inserts an item to the <see cref="T:System.Collections.Generic.IList`1"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The object to insert into the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
		public void Insert(int index, ShapefileRecord item)
		{
			// The local list takes the record from the inner converter's CollectionChanged event.
			Implementation.Insert(index, item == null ? null : item.Implementation);
		}

		#endregion

		#region RemoveAt

		/// <summary>
		/// Removes the <see cref="T:System.Collections.Generic.IList`1"/> item at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the item to remove.</param>
		public void RemoveAt(int index)
		{
			// Both lists are indexed alike, which assumes they still hold the same records in the
			// same order.
			_records.RemoveAt(index);
			Implementation.RemoveAt(index);
		}

		#endregion

		#region Add

		/// <summary>
		/// Adds an item to the <see cref="T:System.Collections.Generic.ICollection`1"/>.
		/// </summary>
		/// <param name="item">The object to add to the <see cref="T:System.Collections.Generic.ICollection`1"/>.</param>
		public void Add(ShapefileRecord item)
		{
			Implementation.Add(item == null ? null : item.Implementation);
		}

		#endregion

		#region Clear

		/// <summary>
		/// Removes all items from the <see cref="T:System.Collections.Generic.ICollection`1"/>.
		/// </summary>
		/// <exception cref="T:System.NotSupportedException">
		/// The <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.
		/// </exception>
		public void Clear()
		{
			_records.Clear();
			Implementation.Clear();
		}

		#endregion

		#region Contains

		/// <summary>
		/// Determines whether the <see cref="T:System.Collections.Generic.ICollection`1"/> contains a specific value.
		/// </summary>
		/// <param name="item">The object to locate in the <see cref="T:System.Collections.Generic.ICollection`1"/>.</param>
		/// <returns>
		/// true if <paramref name="item"/> is found in the <see cref="T:System.Collections.Generic.ICollection`1"/>; otherwise, false.
		/// </returns>
		public bool Contains(ShapefileRecord item)
		{
			return _records.Contains(item);
		}

		#endregion

		#region CopyTo

		/// <summary>
		/// Copies the elements of the <see cref="T:System.Collections.Generic.ICollection`1"/> to an <see cref="T:System.Array"/>, starting at a particular <see cref="T:System.Array"/> index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="T:System.Collections.Generic.ICollection`1"/>. The <see cref="T:System.Array"/> must have zero-based indexing.</param>
		/// <param name="arrayIndex">The zero-based index in <paramref name="array"/> at which copying begins.</param>
		/// <exception cref="T:System.ArgumentNullException"><paramref name="array"/> is null.</exception>
		/// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="arrayIndex"/> is less than 0.</exception>
		/// <exception cref="T:System.ArgumentException"><paramref name="array"/> is multidimensional.-or-<paramref name="arrayIndex"/> is equal to or greater than the length of <paramref name="array"/>.-or-The number of elements in the source <see cref="T:System.Collections.Generic.ICollection`1"/> is greater than the available space from <paramref name="arrayIndex"/> to the end of the destination <paramref name="array"/>.</exception>
		public void CopyTo(ShapefileRecord[] array, int arrayIndex)
		{
			_records.CopyTo(array, arrayIndex);
		}

		#endregion

		#region Remove

		/// <summary>
		/// Removes the first occurrence of a specific object from the <see cref="T:System.Collections.Generic.ICollection`1"/>.
		/// </summary>
		/// <param name="item">The object to remove from the <see cref="T:System.Collections.Generic.ICollection`1"/>.</param>
		/// <returns>
		/// true if <paramref name="item"/> was successfully removed from the <see cref="T:System.Collections.Generic.ICollection`1"/>; otherwise, false. This method also returns false if <paramref name="item"/> is not found in the original <see cref="T:System.Collections.Generic.ICollection`1"/>.
		/// </returns>
		/// <exception cref="T:System.NotSupportedException">
		/// The <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.
		/// </exception>
		public bool Remove(ShapefileRecord item)
		{
			// The inner Remove runs only when the local removal succeeded. A null item that was in
			// the local list reaches item.Implementation and throws there.
			return _records.Remove(item) && Implementation.Remove(item.Implementation);
		}

		#endregion

		#region GetEnumerator

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
		/// </returns>
		public IEnumerator<ShapefileRecord> GetEnumerator()
		{
			return _records.GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>
		/// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
		/// </returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return _records.GetEnumerator();
		}

		#endregion
		#endregion Public
		#endregion
	}
}
