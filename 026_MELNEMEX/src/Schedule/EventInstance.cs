/*
 * Pairs a time with a scheduled item and its data, and orders instances by that time.
 */
using System;

namespace Schedule
{
	public class EventInstance : IComparable
	{
		// 公共字段
		// 时间
		public DateTime Time;
		// 任务
		public IScheduledItem ScheduleItem;
		//数据
		public object Data;

		// 构造函数
		public EventInstance(DateTime time, IScheduledItem scheduleItem, object data)
		{
			Time = time;

			ScheduleItem = scheduleItem;

			Data = data;
		}

		// IComparable
		/// <summary>
		/// 比较
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public int CompareTo(object obj)
		{
			int c;
			
			if (obj is EventInstance)
			{
				// Another instance or a bare DateTime compares by Time; any other object, null
				// included, counts as equal.
				c = Time.CompareTo(((EventInstance)obj).Time);
			}
			else if (obj is DateTime)
			{
				c = Time.CompareTo((DateTime)obj);
			}
			else
			{
				c = 0;
			}

			return c;
		}
	}
}
