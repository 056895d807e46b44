/*
 * Wraps an existing ordered dictionary and serializes access to it by locking on that dictionary
 * object around each forwarded call. The constructor stores the dictionary it is given, and each
 * override then delegates to that dictionary rather than to the state of the base class. Any other
 * code that locks the same inner dictionary is held off while one of these calls runs. The
 * protection covers one call at a time: a check followed by an add, or a full enumeration, spans
 * separate lock periods or none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Runtime.Serialization;
using MELNEMEX.OrderWater.Commons.Collections;
namespace Synchronized
{
    /// <summary>
    /// System.Collections.Generic.Dictionary
    /// </summary>
    /// <remarks>
    /// Implement a generic thread-safe version of the base class.
    /// </remarks>
    [Serializable]
    class SynchronizedOrderedDictionary<TKey, TValue> : OrderedDictionary<TKey, TValue>
    {
        #region
        /// <summary>
        /// The wrapped dictionary, which also serves as the lock object. It is held by reference,
        /// so changes made through other references to it show up here. If it is null, the first
        /// member that locks on it throws ArgumentNullException.
        /// </summary>
        private OrderedDictionary<TKey, TValue> innerDictionary;
        

        [MethodImpl(MethodImplOptions.NoInlining)]public override bool TryGetValue(TKey key, out TValue value)
        {
            lock (innerDictionary)
                return this.innerDictionary.TryGetValue(key, out value);
        }
        

        

        
        /// <summary>
        /// Get element by TKey  
        /// </summary>
        /// <param name="key"></param>
        public override TValue this[TKey key]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {   
                lock (innerDictionary)
                    return this.innerDictionary[key];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {   
                lock (innerDictionary)
                    this.innerDictionary[key] = value;
            }
        }


        /// <summary>
        /// Get element by ordered index 
        /// </summary>
        public override TValue this[int ordered]
        {
            // This int overload reaches an entry by its position in the dictionary's order rather
            // than by key, and any range check comes from the inner dictionary.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {   
                lock (innerDictionary)
                    return this.innerDictionary[ordered];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {   
                lock (innerDictionary)
                    this.innerDictionary[ordered] = value;
            }
        }
        

        /// <summary>
        /// Gets the keys.
        /// </summary>
        public override ICollection<TKey> Keys
        {
            // The lock is held only while the key collection is fetched, so reading or enumerating
            // the returned collection afterwards happens outside it and does not exclude
            // concurrent writers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                ICollection<TKey> __temp2;
                lock (innerDictionary)
                    __temp2 = this.innerDictionary.Keys;
                ICollection<TKey> __temp = __temp2;
                return __temp;
            }
        }
        

        /// <summary>
        /// Gets the values.
        /// </summary>
        public override ICollection<TValue> Values
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                
            ICollection<TValue> __temp2;
                
                lock (innerDictionary)
                        __temp2 = this.innerDictionary.Values;
                ICollection<TValue> __temp = __temp2;
                return __temp;
            }
        }
        
        public override IEqualityComparer<TKey> Comparer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                
            IEqualityComparer<TKey> __temp2;
                lock (innerDictionary)
                    __temp2 = this.innerDictionary.Comparer;
                var __temp = __temp2;
                return __temp;
            }
        }
        

        /// <summary>
        /// Gets the number of elements contained in the OrderedDictionary.
        /// </summary>
        public override int Count
        {
            // Reads the inner count without taking the lock, so the value may no longer match the
            // contents by the time the caller uses it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                int __temp = this.innerDictionary.Count;
                return __temp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Remove(TKey key)
        {
            lock (innerDictionary)
                return this.innerDictionary.Remove(key);
        }

        /// <summary>
        /// The lock is released as soon as the enumerator is returned, so the iteration itself runs
        /// unlocked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override OrderedDictionaryEnumerator<TKey, TValue> GetEnumerator()
        {
            lock (innerDictionary)
                return this.innerDictionary.GetEnumerator();
        }

        /// <summary>
        /// Takes no copy: the given dictionary becomes both the backing store and the lock. The
        /// constructor is internal, so wrappers can only be created from within this assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal SynchronizedOrderedDictionary(OrderedDictionary<TKey, TValue> dictionary)
            : base()
        {
            this.innerDictionary = dictionary;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]public override void Add(TKey key, TValue value)
        {
            lock (innerDictionary)
                this.innerDictionary.Add(key, value);
        }

        
        public override bool IsSynchronized
        {
            // Always reports true, because every mutating member shown here goes through the lock.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                bool __temp = true;
                return __temp;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Clear()
        {
            lock (innerDictionary)
                this.innerDictionary.Clear();
        }


        /// <summary>
        /// Stores the OrderedDictionary data into the SerializationInfo passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // After rejecting a null info, stores the wrapped dictionary as a single entry named
            // Values, without taking the lock.
            if (info == null)
                throw new ArgumentNullException("info");
            info.AddValue("Values", this.innerDictionary, typeof(MELNEMEX.OrderWater.Commons.Collections.Dictionary<TKey, TValue>));
        }

        

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CopyTo(KeyValuePair<TKey, TValue>[] array, int index)
        {
            lock (innerDictionary)
                this.innerDictionary.CopyTo(array, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnDeserialization(object sender)
        {
        }

        /// <summary>
        /// A ContainsKey call followed by an Add in caller code uses two separate lock periods, so
        /// another thread can add the same key in between and the Add may still meet a duplicate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ContainsKey(TKey key)
        {
            lock (innerDictionary)
                return this.innerDictionary.ContainsKey(key);
        }

        /// <returns>True if item is found</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]public override bool ContainsValue(TValue value)
        {
            lock (innerDictionary)
                return this.innerDictionary.ContainsValue(value);
        }

        #endregion

    }
}
