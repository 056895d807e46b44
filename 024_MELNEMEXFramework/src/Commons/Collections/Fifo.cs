using System.Collections.Generic;

namespace MELNEMEX.Framework.Commons.Collections
{
    /// <summary>
    /// 线程安全的先进先出队列
    /// </summary>
    public class Fifo<T>
    {
        private readonly Queue<T> queue = new Queue<T>();

        public int Count
        {
            get { lock (queue) return queue.Count; }
        }

        public void Append(T item)
        {
            lock (queue)
                queue.Enqueue(item);
        }

        /// <summary>The oldest item, taken off the queue; the type's default when the queue is empty.</summary>
        public T Pop()
        {
            lock (queue)
                return queue.Count > 0 ? queue.Dequeue() : default(T);
        }
    }
}
