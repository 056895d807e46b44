/*
 * Wraps an existing dictionary so that each lookup, write, removal, copy and membership test runs
 * inside a lock taken on that inner dictionary object, which makes single operations atomic with
 * respect to one another. The methods delegate to the inner instance rather than to the inherited
 * base storage. Serialization writes only the inner dictionary as one value, and the deserializing
 * constructor reads it back as the same type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections.Generic;

namespace SynchronizedCollections
{
	[Serializable]
	internal class SynchronizedDictionary<TKey, TValue> : MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>
	{
		/// <summary>
		/// Holds the data and also serves as the lock object, so any other code that locks on this
		/// same instance is serialized with these methods.
		/// </summary>
		private MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue> dictionary;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryGetItem(TKey key, out TValue value)
		{
			// Locking on the wrapped instance rather than on the wrapper means that several
			// wrappers built over one dictionary share a single lock.
			lock (dictionary)
			{
				return dictionary.TryGetValue(key, out value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TValue GetItem(TKey key)
		{
			lock (dictionary)
			{
				return dictionary[key];
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetItem(TKey key, TValue value)
		{
			lock (dictionary)
			{
				dictionary[key] = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<TKey, TValue>.KeyCollection GetKeys()
		{
			lock (dictionary)
			{
				// Builds a key view over the inner dictionary, cast to the generic dictionary type
				// that the view constructor takes.
				return new Dictionary<TKey, TValue>.KeyCollection((Dictionary<TKey, TValue>)dictionary);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<TKey, TValue>.ValueCollection GetValues()
		{
			lock (dictionary)
			{
				return new Dictionary<TKey, TValue>.ValueCollection((Dictionary<TKey, TValue>)dictionary);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEqualityComparer<TKey> GetComparer()
		{
			lock (dictionary)
			{
				return dictionary.Comparer;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool RemoveItem(TKey key)
		{
			lock (dictionary)
			{
				return dictionary.Remove(key);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<TKey, TValue>.Enumerator GetSynchronizedEnumerator()
		{
			lock (dictionary)
			{
				return dictionary.GetEnumerator();
			}
		}

		public virtual int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dictionary.Count;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal SynchronizedDictionary(MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue> dictionary)
		{
			// Only the reference is stored, so changes made through other references to the same
			// dictionary are visible here.
			this.dictionary = dictionary;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddItem(TKey key, TValue value)
		{
			lock (dictionary)
			{
				dictionary.Add(key, value);
			}
		}

		public override bool IsSynchronized
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reports true unconditionally; the accessor methods are what take the inner lock.
				return true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearAll()
		{
			lock (dictionary)
			{
				dictionary.Clear();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// A null info is rejected with an argument exception before anything is written.
			if (info == null)
			{
				throw new ArgumentNullException(StringDecoder.v3a4TGTgo(26042));
			}
			// The inner dictionary is stored as a single entry typed as the wrapped dictionary
			// type, matching the type the deserializing constructor asks for.
			info.AddValue(StringDecoder.v3a4TGTgo(26054), dictionary, typeof(MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal SynchronizedDictionary(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The base constructor has already restored the inherited state; the wrapped
			// dictionary is read here as a separate value.
			dictionary = (MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>)info.GetValue(StringDecoder.v3a4TGTgo(26080), typeof(MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>));
			// Every locked method locks on this field, so a missing or null stored dictionary
			// fails deserialization here rather than leaving an unusable object.
			if (dictionary == null)
			{
				throw new SerializationException(StringDecoder.v3a4TGTgo(26106));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyToArray(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
		{
			lock (dictionary)
			{
				// Checks on the array and the index are left to the inner CopyTo, which runs under
				// the lock so that writers cannot change the entries mid-copy.
				dictionary.CopyTo(array, arrayIndex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void OnDeserialization(object sender)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasKey(TKey key)
		{
			lock (dictionary)
			{
				return dictionary.ContainsKey(key);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasValue(TValue value)
		{
			lock (dictionary)
			{
				return dictionary.ContainsValue(value);
			}
		}
	}
}
