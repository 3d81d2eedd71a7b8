using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Infragistics.Collections
{
	/// <summary>
	/// A live view of a list of TIn as a list of TOut. Items are converted on every read and write,
	/// and the source's change notifications are passed on with their items converted.
	/// </summary>
	/// <typeparam name="TOut">The item type this view shows.</typeparam>
	/// <typeparam name="TIn">The item type of the source list.</typeparam>
	public class AdapterNotifyCollection<TOut, TIn> : IList<TOut>, INotifyCollectionChanged
	{
		private readonly IList<TIn> _source;
		private readonly Func<TIn, TOut> _toOut;
		private readonly Func<TOut, TIn> _toIn;

		/// <summary>
		/// Creates the view.
		/// </summary>
		/// <param name="source">The list viewed; when it notifies changes, so does the view.</param>
		/// <param name="toOut">Converts a source item to a view item.</param>
		/// <param name="toIn">Converts a view item to a source item.</param>
		public AdapterNotifyCollection( IList<TIn> source, Func<TIn, TOut> toOut, Func<TOut, TIn> toIn )
		{
			if ( source == null )
			{
				throw new ArgumentNullException( "source" );
			}

			_source = source;
			_toOut = toOut;
			_toIn = toIn;

			INotifyCollectionChanged notifier = source as INotifyCollectionChanged;
			if ( notifier != null )
			{
				notifier.CollectionChanged += Source_CollectionChanged;
			}
		}

		/// <summary>
		/// Raised after the source list changed.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		private void Source_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			NotifyCollectionChangedEventHandler handler = CollectionChanged;
			if ( handler == null )
			{
				return;
			}

			NotifyCollectionChangedEventArgs args;
			switch ( e.Action )
			{
				case NotifyCollectionChangedAction.Add:
					args = new NotifyCollectionChangedEventArgs( e.Action, Convert( e.NewItems ), e.NewStartingIndex );
					break;
				case NotifyCollectionChangedAction.Remove:
					args = new NotifyCollectionChangedEventArgs( e.Action, Convert( e.OldItems ), e.OldStartingIndex );
					break;
				case NotifyCollectionChangedAction.Replace:
					args = new NotifyCollectionChangedEventArgs( e.Action, Convert( e.NewItems ), Convert( e.OldItems ), e.NewStartingIndex );
					break;
				case NotifyCollectionChangedAction.Move:
					args = new NotifyCollectionChangedEventArgs( e.Action, Convert( e.NewItems ), e.NewStartingIndex, e.OldStartingIndex );
					break;
				default:
					args = new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset );
					break;
			}

			handler( this, args );
		}

		private IList Convert( IList items )
		{
			List<TOut> result = new List<TOut>();
			if ( items != null )
			{
				foreach ( object item in items )
				{
					result.Add( _toOut( (TIn)item ) );
				}
			}

			return result;
		}

		/// <summary>
		/// The converted item at index.
		/// </summary>
		public TOut this[int index]
		{
			get { return _toOut( _source[index] ); }
			set { _source[index] = _toIn( value ); }
		}

		/// <summary>
		/// The number of items.
		/// </summary>
		public int Count
		{
			get { return _source.Count; }
		}

		/// <summary>
		/// True when the source is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get { return _source.IsReadOnly; }
		}

		/// <summary>
		/// Adds the converted item to the source.
		/// </summary>
		public void Add( TOut item )
		{
			_source.Add( _toIn( item ) );
		}

		/// <summary>
		/// Empties the source.
		/// </summary>
		public void Clear()
		{
			_source.Clear();
		}

		/// <summary>
		/// True when the source holds the converted item.
		/// </summary>
		public bool Contains( TOut item )
		{
			return _source.Contains( _toIn( item ) );
		}

		/// <summary>
		/// Copies the converted items into array from arrayIndex on.
		/// </summary>
		public void CopyTo( TOut[] array, int arrayIndex )
		{
			for ( int i = 0; i < _source.Count; i++ )
			{
				array[arrayIndex + i] = _toOut( _source[i] );
			}
		}

		/// <summary>
		/// The converted items in order.
		/// </summary>
		public IEnumerator<TOut> GetEnumerator()
		{
			foreach ( TIn item in _source )
			{
				yield return _toOut( item );
			}
		}

		/// <summary>
		/// The index of the converted item in the source, or -1.
		/// </summary>
		public int IndexOf( TOut item )
		{
			return _source.IndexOf( _toIn( item ) );
		}

		/// <summary>
		/// Inserts the converted item into the source.
		/// </summary>
		public void Insert( int index, TOut item )
		{
			_source.Insert( index, _toIn( item ) );
		}

		/// <summary>
		/// Removes the converted item from the source.
		/// </summary>
		public bool Remove( TOut item )
		{
			return _source.Remove( _toIn( item ) );
		}

		/// <summary>
		/// Removes the item at index from the source.
		/// </summary>
		public void RemoveAt( int index )
		{
			_source.RemoveAt( index );
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
