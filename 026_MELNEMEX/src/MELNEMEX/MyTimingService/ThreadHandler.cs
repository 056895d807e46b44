/*
 * Queues data items and consumes them on a thread pool work items group. Producers call AppendData
 * to push items into a FIFO queue. Start queues one below-normal-priority work item per queued
 * item and then starts the group. Each work item pops one item, hands it to DataHandle (which
 * subclasses override), logs any failure and pauses. HandleGroup must be assigned before Start or
 * Cancel do anything.
 */
using System;
using System.Linq;
using System.Threading;
using Amib.Threading;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.Commons.Collections;

namespace MELNEMEX.MyTimingService
{
    /// <summary>
    /// 这是一个数据消费操作的帮助类。用于创建或是管理一个线程池。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ThreadHandler<T>
    {
        #region property and field
        /// <summary>
        /// Work item group that runs the handlers; while it is null, Start and Cancel return at
        /// once and queue or cancel nothing.
        /// </summary>
        private IWorkItemsGroup _handleGroup;

        public IWorkItemsGroup HandleGroup
        {
            get { return _handleGroup; }
            set { _handleGroup = value; }
        }
        private bool _paused;

        /// <summary>
        /// 指示处理线程是否处于暂停状态
        /// </summary>
        public bool Paused
        {
            get { return _paused; }
            set { _paused = value; }
        }
        private Fifo<T> _dataList;

    
        #endregion

        #region public methods      
        /// <summary>
        /// 将数据添加到数据队列中
        /// </summary>
        /// <param name="data"></param>
        public virtual void AppendData(T data)
        {
            // Null items are dropped here, so they never reach DataHandle.
            if (data != null)
            {
                _dataList.Append(data);
            }
        }
        /// <summary>
        /// Runs once per work item queued by Start: it pops a single item from the shared queue and
        /// passes it to DataHandle. Any exception from the pop or the handler is logged and
        /// swallowed here rather than leaving the work item.
        /// </summary>
        protected virtual void DataThreadHandle(String state)
        {
            try
            {
                T data = _dataList.Pop();
                DataHandle(data);
                // Each worker thread pauses 100 ms after every item.
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(String.Format("数据处理失败：\n{0}\n{1}",
                    ex.Message, ex.ToString()));
            }

        }
        /// <summary>
        /// 数据处理函数，需要子类重写的方法，
        /// </summary>
        /// <param name="data"></param>
        public virtual void DataHandle(T data)
        {
            LogTextHelper.Info(String.Format(" {0} Data Handle 处理消息事件 : {1}  {2}", 
                DateTime.Now.ToLongTimeString(), data, 
                Thread.CurrentThread.ManagedThreadId));
            Thread.Sleep(100);
        }

        public virtual void Start()
        {
            if (_handleGroup == null)
            {
                return;
            }

            // One work item per queued data item. Count is read once before the loop, since workers
            // pop items while it runs. Items appended after that read get no work item.
            int count = _dataList.Count;
            for (int i = 0; i < count; i++)
            {
                _handleGroup.QueueWorkItem(
                    new Action<string>(DataThreadHandle), "", WorkItemPriority.BelowNormal);
            }
            // The group is started only after all work items for the current count are queued.
            _handleGroup.Start();
        }

        public virtual void Cancel()
        {
            if (_handleGroup == null)
            {
                return;
            }
            // The whole group is cancelled, including the work items queued by Start.
            _handleGroup.Cancel();
        }

        #endregion

    }
}
