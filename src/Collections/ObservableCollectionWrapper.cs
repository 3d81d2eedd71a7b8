using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Infragistics.Collections
{
	/// <summary>
	/// A public list that forwards every call to an inner list and passes on its change
	/// notifications with itself as the sender. The public collections derive from it.
	/// </summary>
	/// <typeparam name="T">The item type.</typeparam>
	public class ObservableCollectionWrapper<T> : IList<T>, IList, INotifyCollectionChanged
	{
		private readonly IList<T> _inner;

		/// <summary>
		/// Wraps inner; when it notifies changes, so does the wrapper.
		/// </summary>
		public ObservableCollectionWrapper( IList<T> inner )
		{
			if ( inner == null )
			{
				throw new ArgumentNullException( "inner" );
			}

			_inner = inner;

			INotifyCollectionChanged notifier = inner as INotifyCollectionChanged;
			if ( notifier != null )
			{
				notifier.CollectionChanged += Inner_CollectionChanged;
			}
		}

		/// <summary>
		/// Raised after the inner list changed.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		private void Inner_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			OnCollectionChanged( e );
		}

		/// <summary>
		/// Raises <see cref="CollectionChanged"/>.
		/// </summary>
		protected virtual void OnCollectionChanged( NotifyCollectionChangedEventArgs e )
		{
			NotifyCollectionChangedEventHandler handler = CollectionChanged;
			if ( handler != null )
			{
				handler( this, e );
			}
		}

		/// <summary>
		/// The item at index.
		/// </summary>
		public T this[int index]
		{
			get { return _inner[index]; }
			set { _inner[index] = value; }
		}

		/// <summary>
		/// The number of items.
		/// </summary>
		public int Count
		{
			get { return _inner.Count; }
		}

		/// <summary>
		/// True when the inner list is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get { return _inner.IsReadOnly; }
		}

		/// <summary>
		/// Adds item at the end.
		/// </summary>
		public void Add( T item )
		{
			_inner.Add( item );
		}

		/// <summary>
		/// Removes every item.
		/// </summary>
		public void Clear()
		{
			_inner.Clear();
		}

		/// <summary>
		/// True when the list holds item.
		/// </summary>
		public bool Contains( T item )
		{
			return _inner.Contains( item );
		}

		/// <summary>
		/// Copies the items into array from arrayIndex on.
		/// </summary>
		public void CopyTo( T[] array, int arrayIndex )
		{
			_inner.CopyTo( array, arrayIndex );
		}

		/// <summary>
		/// The items in order.
		/// </summary>
		public IEnumerator<T> GetEnumerator()
		{
			return _inner.GetEnumerator();
		}

		/// <summary>
		/// The index of item, or -1.
		/// </summary>
		public int IndexOf( T item )
		{
			return _inner.IndexOf( item );
		}

		/// <summary>
		/// Inserts item at index.
		/// </summary>
		public void Insert( int index, T item )
		{
			_inner.Insert( index, item );
		}

		/// <summary>
		/// Removes the first occurrence of item.
		/// </summary>
		public bool Remove( T item )
		{
			return _inner.Remove( item );
		}

		/// <summary>
		/// Removes the item at index.
		/// </summary>
		public void RemoveAt( int index )
		{
			_inner.RemoveAt( index );
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		object IList.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (T)value; }
		}

		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			get { return this; }
		}

		int IList.Add( object value )
		{
			Add( (T)value );
			return Count - 1;
		}

		bool IList.Contains( object value )
		{
			return value is T && Contains( (T)value );
		}

		int IList.IndexOf( object value )
		{
			return value is T ? IndexOf( (T)value ) : -1;
		}

		void IList.Insert( int index, object value )
		{
			Insert( index, (T)value );
		}

		void IList.Remove( object value )
		{
			if ( value is T )
			{
				Remove( (T)value );
			}
		}

		void ICollection.CopyTo( Array array, int index )
		{
			for ( int i = 0; i < _inner.Count; i++ )
			{
				array.SetValue( _inner[i], index + i );
			}
		}
	}
}
