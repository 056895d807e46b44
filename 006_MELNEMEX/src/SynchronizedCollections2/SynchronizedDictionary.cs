/*
 * Wraps an existing dictionary so that each read and write runs inside a lock on that wrapped
 * instance, giving callers serialized access through methods such as TryGetItem, WriteValue,
 * AddEntry and RemoveKey. The constructor stores the dictionary, and every locking method reuses
 * that same object as its monitor. Any other code that locks the same dictionary object is
 * therefore serialized with this wrapper too. Serialization writes only the wrapped dictionary, as
 * a single entry.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace SynchronizedCollections2
{
	[Serializable]
	[DefaultMember("Item")]
	internal class SynchronizedDictionary<TKey, TValue> : MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryGetItem(TKey key, out TValue value)
		{
			bool result;
			// The monitor is the shared inner instance rather than this wrapper, and the out value
			// is assigned inside the lock, so the result and value come from one consistent state.
			lock (this.innerDictionary)
			{
				result = this.innerDictionary.TryGetValue(key, out value);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TValue ReadValue(TKey key)
		{
			TValue result;
			lock (this.innerDictionary)
			{
				result = this.innerDictionary[key];
			}
			return result;
		}

		/// <summary>
		/// Writes through the indexer under the same lock that readers take, so a reader never
		/// observes a partially applied assignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteValue(TKey key, TValue value)
		{
			lock (this.innerDictionary)
			{
				this.innerDictionary[key] = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<TKey, TValue>.KeyCollection GetKeyCollection()
		{
			Dictionary<TKey, TValue>.KeyCollection result;
			lock (this.innerDictionary)
			{
				result = new Dictionary<TKey, TValue>.KeyCollection(this.innerDictionary);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<TKey, TValue>.ValueCollection GetValueCollection()
		{
			Dictionary<TKey, TValue>.ValueCollection result;
			lock (this.innerDictionary)
			{
				result = new Dictionary<TKey, TValue>.ValueCollection(this.innerDictionary);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEqualityComparer<TKey> GetComparer()
		{
			IEqualityComparer<TKey> comparer;
			lock (this.innerDictionary)
			{
				comparer = this.innerDictionary.Comparer;
			}
			return comparer;
		}

		public virtual int Count
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.innerDictionary.Count;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool RemoveKey(TKey key)
		{
			bool result;
			lock (this.innerDictionary)
			{
				result = this.innerDictionary.Remove(key);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<TKey, TValue>.Enumerator GetEnumeratorSafe()
		{
			// The lock covers only obtaining the enumerator; the caller iterates after the lock
			// has been released.
			Dictionary<TKey, TValue>.Enumerator enumerator;
			lock (this.innerDictionary)
			{
				enumerator = this.innerDictionary.GetEnumerator();
			}
			return enumerator;
		}

		/// <summary>
		/// There is no null check, so a null dictionary is stored as is, and every later lock
		/// statement on it throws ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal SynchronizedDictionary(MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue> dictionary)
		{
			this.innerDictionary = dictionary;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddEntry(TKey key, TValue value)
		{
			lock (this.innerDictionary)
			{
				this.innerDictionary.Add(key, value);
			}
		}

		/// <summary>
		/// Reports true, so callers that test IsSynchronized treat this wrapper as the synchronized
		/// variant.
		/// </summary>
		public override bool IsSynchronized
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearAll()
		{
			lock (this.innerDictionary)
			{
				this.innerDictionary.Clear();
			}
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Checks info first, so nothing is added for a null argument. The exception's
			// parameter name comes from a ReadEncryptedString lookup.
			if (info == null)
			{
				throw new ArgumentNullException(NativeInterop.NativeLoader.ReadEncryptedString(9032));
			}
			// Stores the wrapped dictionary under one entry, declared as the commons Dictionary
			// type, rather than any separate state of this wrapper.
			info.AddValue(NativeInterop.NativeLoader.ReadEncryptedString(9044), this.innerDictionary, typeof(MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyEntriesTo(KeyValuePair<TKey, TValue>[] array, int index)
		{
			lock (this.innerDictionary)
			{
				this.innerDictionary.CopyTo(array, index);
			}
		}

		/// <summary>
		/// Left empty, so nothing is rebuilt or re-linked here after deserialization completes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void OnDeserialization(object sender)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasKey(TKey key)
		{
			bool result;
			lock (this.innerDictionary)
			{
				result = this.innerDictionary.ContainsKey(key);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasValue(TValue value)
		{
			bool result;
			lock (this.innerDictionary)
			{
				result = this.innerDictionary.ContainsValue(value);
			}
			return result;
		}

		private MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue> innerDictionary;
	}
}
