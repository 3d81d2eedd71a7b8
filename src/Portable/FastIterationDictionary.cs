/*
 * Keeps a dictionary together with parallel key, value and removed-flag lists, so callers can walk
 * the lists by index instead of enumerating the dictionary. ListMap maps each live key to its slot
 * in those lists. Removal only flags the slot and drops the key from ListMap and the dictionary.
 * The lists are compacted once slots exceed three times the live count, unless SuspendCleaning is
 * set. Lookups, Count, Keys and Values come from the inner dictionary, while the list-walking
 * checks skip flagged slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Portable
{
	internal class FastIterationDictionary<TKey, TValue>
	{
		public List<TKey> KeyList { get; set; }
		public List<TValue> ValueList { get; set; }
		public List<bool> RemovedList { get; set; }
		/// <summary>
		/// Maps each live key to its index in KeyList, ValueList and RemovedList; removed keys have
		/// no entry.
		/// </summary>
		public Dictionary<TKey, int> ListMap { get; set; }
		private Dictionary<TKey, TValue> _internalDictionary;
		private bool _suspendCleaning;

		public FastIterationDictionary()
			: this( null )
		{
		}

		/// <summary>
		/// The same comparer is given to both dictionaries, so the dictionary and ListMap treat the
		/// same keys as equal.
		/// </summary>
		public FastIterationDictionary( IEqualityComparer<TKey> comparer )
		{
			_internalDictionary = new Dictionary<TKey, TValue>( comparer );
			this.KeyList = new List<TKey>();
			this.ValueList = new List<TValue>();
			this.ListMap = new Dictionary<TKey, int>( comparer );
			this.RemovedList = new List<bool>();
		}

		public void Add(TKey key, TValue value)
		{
			_internalDictionary.Add( key, value );
			KeyList.Add( key );
			ValueList.Add( value );
			// The new slot is the last one, so its index is Count - 1 after the append.
			ListMap.Add( key, KeyList.Count - 1 );
			RemovedList.Add( false );
		}

		public bool Validate()
		{
			for ( int i = 0; i < KeyList.Count; i++ )
			{
				// Compares each live slot's value with the dictionary's entry by reference,
				// through the object casts.
				if ( !RemovedList[ i ] &&
					(object)this[KeyList[i]] != (object)ValueList[i] )
				{
					return false;
				}
			}
			return true;
		}

		public bool HasDuplicateValues()
		{
			HashSet<TValue> accum = new HashSet<TValue>();
			for ( int i = 0; i < ValueList.Count; i++ )
			{
				if ( RemovedList[ i ] == false )
				{
					if (accum.Contains(ValueList[i]))
					{
						return true;
					}
					accum.Add( ValueList[ i ] );
				}
			}
			return false;
		}

		/// <summary>
		/// getKey derives a key from a stored value, and each live slot's derived key must equal
		/// the key in the same slot.
		/// </summary>
		public bool ValidateValueKeys(Func<TValue, TKey> getKey)
		{
			for ( int i = 0; i < ValueList.Count; i++ )
			{
				if ( RemovedList[ i ] == false )
				{
					if (!getKey(ValueList[i]).Equals(KeyList[i]))
					{
						return false;
					}
				}
			}
			return true;
		}

		public void Clear()
		{
			_internalDictionary.Clear();
			KeyList.Clear();
			ValueList.Clear();
			ListMap.Clear();
			RemovedList.Clear();
		}
		public bool ContainsKey( TKey key )
		{
			return _internalDictionary.ContainsKey( key );
		}
		public int Count
		{
			get
			{
				return _internalDictionary.Count;
			}
		}
		public IEnumerable<TKey> Keys
		{
			get
			{
				return _internalDictionary.Keys;
			}
		}
		public bool SuspendCleaning
		{
			get
			{
				return _suspendCleaning;
			}
			set
			{
				_suspendCleaning = value;
				// Rechecks the compaction threshold whenever the flag is assigned, so clearing it
				// compacts any backlog left while suspended.
				if ( RemovedList.Count > ListMap.Count * 3.0 )
				{
					Clean();
				}
			}
		}
		public bool Remove( TKey key )
		{
			bool result = _internalDictionary.Remove( key );
			if ( result )
			{
				// The slot stays in the lists but is flagged, so indexes of later slots do not
				// shift during a removal.
				int index = this.ListMap[ key ];
				this.RemovedList[ index ] = true;
				this.ListMap.Remove(key);
				// Compacts when slots exceed three times the live keys; for example, 10 slots with
				// 3 live keys gives 10 > 9 and shrinks the lists to 3 slots.
				if ( RemovedList.Count > ListMap.Count * 3.0 )
				{
					Clean();
				}
			}
			return result;
		}

		private void Clean()
		{
			if ( SuspendCleaning )
			{
				return;
			}
			int count = RemovedList.Count;
			int index = 0;
			List<TKey> newKeyList = new List<TKey>();
			List<TValue> newValueList = new List<TValue>();
			List<bool> newRemovedList = new List<bool>();
			// Live slots are copied in order, and each key's ListMap index is rewritten to its new
			// position; flagged slots are dropped.
			for ( int i = 0; i < count; i++ )
			{
				if ( !RemovedList[ i ] )
				{
					this.ListMap.Remove( KeyList[ i ] );
					this.ListMap.Add( KeyList[ i ], index );
					newKeyList.Add( KeyList[ i ] );
					newValueList.Add( ValueList[ i ] );
					newRemovedList.Add(false);
					index++;
				}
			}
			KeyList = newKeyList;
			ValueList = newValueList;
			RemovedList = newRemovedList;
		}

		public bool TryGetValue( TKey key, out TValue value )
		{
			return _internalDictionary.TryGetValue( key, out value );
		}
		public IEnumerable<TValue> Values
		{
			get
			{
				return _internalDictionary.Values;
			}
		}
		public TValue this[ TKey key ]
		{
			get
			{
				return _internalDictionary[ key ];
			}
			set
			{
				if ( !this.ContainsKey( key ) )
				{
					this.Add( key, value );
				}
				else
				{
					// Updating an existing key writes the value into its current slot, so the key
					// keeps its position in the lists.
					_internalDictionary[key] = value;
					int index = ListMap[ key ];
					ValueList[ index ] = value;
					this.RemovedList[ index ] = false;
				}
			}
		}
	}
}
