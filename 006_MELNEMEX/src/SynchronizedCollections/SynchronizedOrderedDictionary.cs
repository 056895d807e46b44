/*
 * Wraps an existing ordered dictionary and forwards each lookup, update, copy and removal to it
 * while holding a lock on that wrapped instance, so callers sharing one wrapper see those calls
 * one at a time. The wrapper keeps no entries of its own, and all state lives in the dictionary
 * passed to the constructor. Serialization writes out only the wrapped dictionary, and the
 * deserialization callback does nothing. Count and IsSynchronized are answered without taking the
 * lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using MELNEMEX.OrderWater.Commons.Collections;
using NativeInterop;

namespace SynchronizedCollections
{
    [Serializable]
    internal class SynchronizedOrderedDictionary<TKey, TValue> : OrderedDictionary<TKey, TValue>
    {
        /// <summary>
        /// The wrapped dictionary that holds every entry and also serves as the lock object, so any
        /// other code that locks this same instance is excluded alongside the wrapper's members.
        /// </summary>
        private OrderedDictionary<TKey, TValue> mFgXvcKPjv;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal SynchronizedOrderedDictionary(OrderedDictionary<TKey, TValue> dictionary)
        {
            // The reference is stored as given, so changes made directly through the original
            // dictionary show up here, and those direct changes do not take this lock.
            this.mFgXvcKPjv = dictionary;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Rejects a null info before anything is written.
            if (info == null) throw new ArgumentNullException(NativeLoader.ReadEncryptedString(51182));
            // Stores the wrapped dictionary as the single value, declared with the commons
            // Dictionary type; this read is not taken under the lock.
            info.AddValue(NativeLoader.ReadEncryptedString(51194), mFgXvcKPjv, typeof(MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>));
        }

        /// <summary>
        /// Does nothing when deserialization completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnDeserialization(Object sender) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool TryGetValue(TKey key, out TValue value)
        {
            // The lock spans only this one forwarded call, so a ContainsKey followed by a separate
            // Add is two locked steps, and another thread may change the dictionary between them.
            lock (this.mFgXvcKPjv)
            {
                return this.mFgXvcKPjv.TryGetValue(key, out value);
            }
        }

        public override TValue this[TKey key]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                lock (this.mFgXvcKPjv)
                {
                    return this.mFgXvcKPjv[key];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                lock (this.mFgXvcKPjv)
                {
                    this.mFgXvcKPjv[key] = value;
                }
            }
        }

        /// <summary>
        /// Position-based overload, forwarded to the wrapped dictionary's int indexer under the
        /// same lock as the key-based one.
        /// </summary>
        public override TValue this[int index]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                lock (this.mFgXvcKPjv)
                {
                    return this.mFgXvcKPjv[index];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                lock (this.mFgXvcKPjv)
                {
                    this.mFgXvcKPjv[index] = value;
                }
            }
        }

        public override ICollection<TKey> Keys
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                // Hands back the wrapped dictionary's own key collection; the lock is released on
                // return, so later reads of that collection are not covered by it.
                lock (this.mFgXvcKPjv)
                {
                    return this.mFgXvcKPjv.Keys;
                }
            }
        }

        public override ICollection<TValue> Values
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                lock (this.mFgXvcKPjv)
                {
                    // Same as Keys: only fetching the collection is locked, not reading it
                    // afterwards.
                    return this.mFgXvcKPjv.Values;
                }
            }
        }

        public override IEqualityComparer<TKey> Comparer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            { 
                lock (this.mFgXvcKPjv)
                {
                    return this.mFgXvcKPjv.Comparer; 
                }
            }
        }

        public override int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                // Read without the lock, so the result may not reflect an Add or Remove running at
                // the same moment on another thread.
                return this.mFgXvcKPjv.Count;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Add(TKey key, TValue value)
        {
            lock (this.mFgXvcKPjv)
            {
                this.mFgXvcKPjv.Add(key, value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Clear()
        {
            lock (this.mFgXvcKPjv)
            {
                this.mFgXvcKPjv.Clear();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            lock (this.mFgXvcKPjv)
            {
                this.mFgXvcKPjv.CopyTo(array, arrayIndex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Remove(TKey key)
        {
            lock (this.mFgXvcKPjv)
            {
                return this.mFgXvcKPjv.Remove(key);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ContainsKey(TKey key)
        {
            lock (this.mFgXvcKPjv)
            {
                return this.mFgXvcKPjv.ContainsKey(key);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ContainsValue(TValue value)
        {
            lock (this.mFgXvcKPjv)
            {
                return this.mFgXvcKPjv.ContainsValue(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override OrderedDictionaryEnumerator<TKey, TValue> GetEnumerator()
        {
            // The lock covers only creating the enumerator; the iteration that follows runs
            // outside it, so changes by other threads during a foreach are not held off.
            lock (this.mFgXvcKPjv)
            {
                return this.mFgXvcKPjv.GetEnumerator();
            }
        }

        public override bool IsSynchronized
        {
            // Always reports true, whatever the wrapped dictionary reports for itself.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }
    }
}
