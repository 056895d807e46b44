/*
 * Wraps a list that is handed in at construction and puts each operation on it behind a lock on
 * that same list object, so calls to these members from different threads run one at a time. Apart
 * from IsSynchronized and ContainsMatch, which goes through FindItemIndex, each member takes the
 * lock around its work on InnerList. Results are stored in a local and returned after the lock is
 * released. Members that return lists or arrays build them while still locked. ToReadOnlyView and
 * EnumerateItems return objects tied to InnerList that the caller then uses without the lock.
 * Delegates and comparers supplied by callers run while the lock is held.
 */
namespace SyncCollections
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	
	/// <summary>默认特例泛型线程安全列表</summary>
	/// <typeparam name="T">数据的对象类型</typeparam>
	/// <remarks>数据集合中部支持重复项和空置</remarks>
	[System.Serializable]
	internal class SynchronizedList<T> : MELNEMEX.OrderWater.Commons.Collections.List<T>
	{
		#region 字段
		/// <summary>构造匿名线程安全字段</summary>
		protected MELNEMEX.OrderWater.Commons.Collections.List<T> InnerList;
		#endregion
		
		#region 构造方法
		/// <summary>构造方法</summary>
		/// <param name="list">使用特例构造</param>
		internal SynchronizedList(MELNEMEX.OrderWater.Commons.Collections.List<T> list)
		{
			// The reference is stored, not copied, and the same object serves as the lock for
			// every member. Code that still holds the original reference can change the list
			// without taking this lock. A null list is accepted here, but the first member that
			// locks on it throws ArgumentNullException.
			this.InnerList = list;
		}
		#endregion
		
		#region 扩展属性
		/// <summary>实例线程安全化象征属性，内置恒为真</summary>
		public override bool IsSynchronized {get{return true;}}
		#endregion
		
		#region 集合支持
		/// <summary>数据集合中添加一个指示类型的对象信息成员</summary>
		/// <param name="item">支持当前类型对象的数据值</param>
		public void AddItem(T item)
		{
			// The lock makes the add run one at a time with the other members that lock on
			// InnerList.
			lock(this.InnerList){this.InnerList.Add(item);}
		}
		/// <summary>数据集合中实施将某个指定集合中的元素添加至此位置</summary>
		/// <param name="collection">类型对象集合信息</param>
		public void AppendRange(IEnumerable<T> collection)
		{
			// The insert index comes from ItemCount, which locks InnerList again; Monitor locks
			// are reentrant on the same thread, so this nested lock does not block. Because the
			// count is read inside the outer lock, no other thread can add items in between. With
			// [x, y, z] and a collection [a, b], the index is 3 and the result is [x, y, z, a, b].
			lock(this.InnerList){this.InnerList.InsertRange(this.ItemCount, collection);}
		}

		/// <summary>数据集合中获取一个类型对象内存只读镜像列表对象</summary>
		/// <returns>返回集合中存在的本对象镜像列表</returns>
		public ReadOnlyCollection<T> ToReadOnlyView()
		{
			ReadOnlyCollection<T> collection;
			// The ReadOnlyCollection wraps InnerList rather than copying it. Only its creation is
			// locked, so later changes to the list show through the view, and reads made through
			// it happen outside this lock.
			lock(this.InnerList){collection = new ReadOnlyCollection<T>(this.InnerList);}return collection;
		}
		
		/// <summary>数据集合完全摧毁操作</summary>
		public void EraseAll()
		{
			lock(this.InnerList){this.InnerList.Clear();}
		}
		/// <summary>校验当前数据集合中是否存在某个指定的键项对象</summary>
		/// <param name="item">支持当前类型对象的数据值</param>
		/// <returns>存在查询项返回真，否则假</returns>
		public bool HasItem(T item)
		{
			bool contains;
			// Contains uses the element type's default equality, so for reference types without
			// overridden Equals it matches by reference.
			lock(this.InnerList){contains = this.InnerList.Contains(item);}return contains;
		}
		/// <summary>数据集合转换为另外可选处理对象</summary>
		/// <typeparam name="TOutput">转换处理对象类型</typeparam>
		/// <param name="converter">数据转换类型对象格式化器</param>
		/// <returns>返回支持转换类型的对象集合信息</returns>
		/// <remarks>用于克隆非自引用类型的对象信息</remarks>
		public MELNEMEX.OrderWater.Commons.Collections.List<TOutput> ConvertItems<TOutput>(System.Converter<T, TOutput> converter)
		{
			MELNEMEX.OrderWater.Commons.Collections.List<TOutput> list;
			// The converter runs once per element while the lock is held. The output list is built
			// inside the lock, so it reflects a single state of InnerList even if other threads
			// are waiting to change it.
			lock(this.InnerList){list = new MELNEMEX.OrderWater.Commons.Collections.List<TOutput>(this.InnerList.ConvertAll(converter));}return list;
		}
		
		/// <summary>将当前封装的列表复制到一个指定类型的对象集合</summary>
		/// <param name="array">目的数组列表信息</param>
		public void CopyItemsTo(T[] array)
		{
			lock(this.InnerList){this.InnerList.CopyTo(array, 0);}
		}
		/// <summary>将当前封装的列表复制到一个指定类型的对象集合中某个起始索引位置</summary>
		/// <param name="array">目的数组列表信息</param>
		/// <param name="arrayIndex">数据设置的起始索引值</param>
		public void CopyItemsTo(T[] array, int arrayIndex)
		{
			lock(this.InnerList){this.InnerList.CopyTo(array, arrayIndex);}
		}
		/// <summary>将当前封装的列表中的一个子集复制到一个指定类型的对象集合中</summary>
		/// <param name="index">起始位置索引值</param>
		/// <param name="array">目的数组列表信息</param>
		/// <param name="arrayIndex">数据设置的起始索引值</param>
		/// <param name="count">要复制的元素数</param>
		public void CopyItemsTo(int index, T[] array, int arrayIndex, int count)
		{
			lock(this.InnerList){this.InnerList.CopyTo(index, array, arrayIndex, count);}
		}
		
		/// <summary>校验一个指示项是否在数据集合中存在定位</summary>
		/// <param name="match">指示项存在委托方法</param>
		/// <returns>存在查询项返回真，否则假</returns>
		public bool ContainsMatch(System.Predicate<T> match)
		{
			// This depends on FindItemIndex returning -1 when nothing matches. For [4, 7] and x >
			// 5, FindItemIndex returns 1, so the result is true. The check and the search happen
			// under one lock taken inside FindItemIndex.
			return this.FindItemIndex(match) != -1;
		}
		
		/// <summary>数据集合中依准则指定查询一个指示类型对象数据</summary>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回具有相应特定关系的类型对象信息</returns>
		public T FindItem(System.Predicate<T> match)
		{
			T item;
			// The predicate is called while the lock is held, so a predicate that waits on another
			// thread that also needs this list would wait for as long as that thread is blocked.
			lock(this.InnerList){item = this.InnerList.Find(match);}return item;
		}
		/// <summary>数据集合中依准则指定查询所有指示对象的集合数据</summary>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回具有相应特定关系的指示结果类型对象集合</returns>
		public MELNEMEX.OrderWater.Commons.Collections.List<T> FindAllItems(System.Predicate<T> match)
		{
			MELNEMEX.OrderWater.Commons.Collections.List<T> list;
			// Every element that matches is collected under a single lock, so the result cannot
			// mix states from before and after a concurrent change.
			lock(this.InnerList){list = new MELNEMEX.OrderWater.Commons.Collections.List<T>(this.InnerList.FindAll(match));}return list;
		}
		/// <summary>数据集合中依准则对应某个类型指定枚举得到索引位置值</summary>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回匹配搜寻后确定的匹配索引位置值</returns>
		public int FindItemIndex(System.Predicate<T> match)
		{
			int num;
			// The returned index is only valid while the list stays unchanged. Another thread may
			// insert or remove items once the lock is released, so using the index in a later call
			// on this object can refer to a different element.
			lock(this.InnerList){num = this.InnerList.FindIndex(match);}return num;
		}
		/// <summary>数据集合中依准则指定某个数值开始查询所有指示对象的集合数据</summary>
		/// <param name="startIndex">搜索的起始索引位置</param>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回具有相应特定关系的指示结果类型对象集合</returns>
		public int FindItemIndex(int startIndex, System.Predicate<T> match)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.FindIndex(startIndex, match);}return num;
		}
		/// <summary>数据集合中依准则指定某个数值开始并指定某个数目的的数据查询所有指示对象的集合数据</summary>
		/// <param name="startIndex">搜索的起始索引位置</param>
		/// <param name="count">要检查的搜索项数</param>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回具有相应特定关系的指示结果类型对象集合</returns>
		public int FindItemIndex(int startIndex, int count, System.Predicate<T> match)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.FindIndex(startIndex, count, match);}return num;
		}
		/// <summary>数据集合中依准则指定查询一个指示类型对象最后一个匹配数据</summary>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回具有相应特定关系的类型对象信息</returns>
		public T FindLastItem(System.Predicate<T> match)
		{
			T item;
			lock(this.InnerList){item = this.InnerList.FindLast(match);}return item;
		}
		/// <summary>数据集合中依准则对应某个类型指定枚举得到末尾数据的索引位置值</summary>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回匹配搜寻后确定的匹配索引位置值</returns>
		public int FindLastItemIndex(System.Predicate<T> match)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.FindLastIndex(match);}return num;
		}
		/// <summary>数据集合中依准则指定某个数值开始查询所有指示对象的集合数据</summary>
		/// <param name="startIndex">搜索的起始索引位置</param>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回具有相应特定关系的指示结果类型对象集合</returns>
		public int FindLastItemIndex(int startIndex, System.Predicate<T> match)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.FindLastIndex(startIndex, match);}return num;
		}
		/// <summary>数据集合中依准则指定某个数值开始并指定某个数目的的数据查询所有指示对象的集合数据</summary>
		/// <param name="startIndex">搜索的起始索引位置</param>
		/// <param name="count">要检查的搜索项数</param>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>返回具有相应特定关系的指示结果类型对象集合</returns>
		public int FindLastItemIndex(int startIndex, int count, System.Predicate<T> match)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.FindLastIndex(startIndex, count, match);}return num;
		}
		
		/// <summary>对一个集合中当前所有的元素实施某个指示操作</summary>
		/// <param name="action">要对每个元素执行操作的委托</param>
		public void ApplyToEach(System.Action<T> action)
		{
			// The action runs for each element while the lock is held. Other threads calling any
			// locked member wait until every element has been processed.
			lock(this.InnerList){this.InnerList.ForEach(action);}
		}
		
		/// <summary>数据集合中获取一个类型对象内存镜像列表对象功能器</summary>
		/// <returns>获取当前镜像列表中的值信息，不支持线程同步</returns>
		public List<T>.Enumerator EnumerateItems()
		{
			List<T>.Enumerator item;
			// The lock only covers creating the enumerator. MoveNext and Current run later without
			// it, so a caller that iterates while another thread changes the list gets no
			// protection from this lock.
			lock (this.InnerList){item = this.InnerList.GetEnumerator();}return item;
		}
		/// <summary>从某个指定项的索引值开始，向其后对应个数信息内检索据量</summary>
		/// <param name="index">起始项的索引数位置值</param>
		/// <param name="count">要检查的指示索引元素总数</param>
		/// <returns>返回从指示开始项到其后的个数项目的子集信息</returns>
		public MELNEMEX.OrderWater.Commons.Collections.List<T> GetItemRange(int index, int count)
		{
			MELNEMEX.OrderWater.Commons.Collections.List<T> list;
			// The returned list holds count items starting at index. For example, index 1 and
			// count 2 on [a, b, c, d] give [b, c].
			lock(this.InnerList){list = new MELNEMEX.OrderWater.Commons.Collections.List<T>(this.InnerList.GetRange(index, count));}return list;
		}

		/// <summary>在数据集合中搜索一个指示类型对象具体位置值</summary>
		/// <param name="item">支持当前类型对象的数据值</param>
		/// <returns>返回搜索项所处的具体位置值，不存在为-1</returns>
		public int IndexOfItem(T item)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.IndexOf(item);}return num;
		}
		/// <summary>在数据集合中已指定索引位置开始向后搜索一个指示类型对象具体位置值</summary>
		/// <param name="item">支持本类型的对象数据信息</param>
		/// <param name="index">数据集合的索引开始位置值</param>
		/// <returns>返回搜索项所处的具体位置值，不存在为-1</returns>
		public int IndexOfItem(T item, int index)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.IndexOf(item, index);}return num;
		}
		/// <summary>在数据集合中已指定索引位置开始对应数目的项数中搜索一个指示类型对象具体位置值</summary>
		/// <param name="item">支持本类型的对象数据信息</param>
		/// <param name="index">数据集合的索引开始位置值</param>
		/// <param name="count">向后检查的项数</param>
		/// <returns>返回搜索项所处的具体位置值，不存在为-1</returns>
		public int IndexOfItem(T item, int index, int count)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.IndexOf(item, index, count);}return num;
		}
		
		/// <summary>在数据集合中已指定索引位置插入一个指示类型的对象信息成员</summary>
		/// <param name="index">数据集合的索引开始位置值</param>
		/// <param name="item">支持本类型的对象数据信息，可以为Null</param>
		public void InsertItem(int index, T item)
		{
			// The insert shifts the elements at index and above up by one. Indices obtained
			// earlier from the search members therefore point one slot too low for elements past
			// the insertion point.
			lock(this.InnerList){this.InnerList.Insert(index, item);}
		}
		/// <summary>数据集合中实施从一个集合中插入集合信息创建重载</summary>
		/// <param name="index">设置数据的起始位置值</param>
		/// <param name="collection">类型对象集合信息</param>
		public void InsertItems(int index, IEnumerable<T> collection)
		{
			lock(this.InnerList){this.InnerList.InsertRange(index, collection);}
		}
		
		/// <summary>在集合中获取一个指示数据对象的索引最后位置值</summary>
		/// <param name="item">将定位具有相应特定关系的指示类型对象</param>
		/// <returns>返回匹配搜寻后确定的匹配索引位置值</returns>
		public int LastIndexOfItem(T item)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.LastIndexOf(item);}return num;
		}
		/// <summary>在集合中获取一个指示数据对象的索引最后位置值</summary>
		/// <param name="item">将定位具有相应特定关系的指示类型对象</param>
		/// <param name="index">指定开始作业的起始索引位置值</param>
		/// <returns>返回匹配搜寻后确定的匹配索引位置值</returns>
		public int LastIndexOfItem(T item, int index)
		{
			int num;
			lock(this.InnerList){num = this.InnerList.LastIndexOf(item, index);}return num;
		}
		/// <summary>在集合中获取一个指示数据对象的索引最后位置值</summary>
		/// <param name="item">将定位具有相应特定关系的指示类型对象</param>
		/// <param name="index">指定开始作业的起始索引位置值</param>
		/// <param name="count">要检查的对象项总数</param>
		/// <returns>返回匹配搜寻后确定的匹配索引位置值</returns>
		public int LastIndexOfItem(T item, int index, int count)
		{
			int num;
			// The search runs backward. It starts at index and covers count elements, ending at
			// index - count + 1, so index 5 with count 3 checks positions 5, 4 and 3.
			lock(this.InnerList){num = this.InnerList.LastIndexOf(item, index, count);}return num;
		}
		
		/// <summary>数据集合中移除一个指示类型的对象信息成员(第一个命中项)</summary>
		/// <param name="item">支持当前类型对象的数据值</param>
		/// <returns>如果成功移除一个对象返回真，否则返回假</returns>
		public bool RemoveItem(T item)
		{
			bool flag;
			// Only the first occurrence is removed. If [a, b, a] has a removed, the list becomes
			// [b, a] and the method returns true.
			lock(this.InnerList){flag = this.InnerList.Remove(item);}return flag;
		}
		/// <summary>数据集合中依准则指定移除所有指示对象的集合数据的功能器</summary>
		/// <param name="match">根据指定项检查类型对象的功能器</param>
		/// <returns>从功能器上返回移除项的个数</returns>
		public int RemoveMatching(System.Predicate<T> match)
		{
			int num;
			// The predicate runs under the lock, and the number of removed items is returned. For
			// [1, 3, 5] with x > 2, two items are removed, 2 is returned and [1] remains.
			lock(this.InnerList){num = this.InnerList.RemoveAll(match);}return num;
		}
		/// <summary>数据集合中依准则指定某个位置值移除所有指示对象的集合数据</summary>
		/// <param name="index">所要移除项目的索引位置</param>
		public void RemoveItemAt(int index)
		{
			lock(this.InnerList){this.InnerList.RemoveAt(index);}
		}
		/// <summary>数据集合中依准则指定某个位置并指定某个范围信息移除对应项的指示对象的集合数据</summary>
		/// <param name="index">所要移除项目的起始索引位置</param>
		/// <param name="count">将移除项目的指示个数信息</param>
		public void RemoveItemRange(int index, int count)
		{
			lock(this.InnerList){this.InnerList.RemoveRange(index, count);}
		}
		/// <summary>将数据集合中的信息按固定顺序反向存储</summary>
		public void ReverseItems()
		{
			lock(this.InnerList){this.InnerList.Reverse();}
		}
		/// <summary>将数据集合中的信息按固定指示范围反向存储</summary>
		/// <param name="index">数据集合存放列表中的开始位置索引值</param>
		/// <param name="count">总共个数需要反向置换的信息个数</param>
		public void ReverseItems(int index, int count)
		{
			lock(this.InnerList){this.InnerList.Reverse(index, count);}
		}
		
		/// <summary>使用默认比较器对整个数据集合内的对象排序</summary>
		public void SortItems()
		{
			// The default comparer needs T to be comparable. The whole sort, including every
			// comparison call, holds the lock.
			lock(this.InnerList){this.InnerList.Sort();}
		}
		/// <summary>使用指定的比较器和默认比较器对整个集合内的对象排序</summary>
		/// <param name="comparer">使用此比较的实现要在集合内对元素的操作，null 为使用默认的比较器</param>
		public void SortItems(IComparer<T> comparer)
		{
			lock(this.InnerList){this.InnerList.Sort(comparer);}
		}
		/// <summary>使用指定的比较返回值进行排序</summary>
		/// <param name="comparison">用于比较项目的类型对象</param>
		public void SortItems(System.Comparison<T> comparison)
		{
			lock(this.InnerList){this.InnerList.Sort(comparison);}
		}
		/// <summary>使用指定的比较器对一个集合内的元素的某一范围内的排序</summary>
		/// <param name="index">要排序的范围的起始索引位置</param>
		/// <param name="count">要排序的范围的长度</param>
		/// <param name="comparer">使用此比较的实现要在集合内对元素的操作，null 为使用默认的比较器</param>
		public void SortItems(int index, int count, IComparer<T> comparer)
		{
			lock(this.InnerList){this.InnerList.Sort(index, count, comparer);}
		}

		/// <summary>数据集合中将当前数据转换为一个类型对象的数组列表信息</summary>
		/// <returns>返回转换得到的数组列表信息</returns>
		public T[] ToItemArray()
		{
			T[] array = default(T[]);
			// ToArray runs inside the lock, so the array is a snapshot of one state of the list,
			// and later changes to InnerList do not alter it.
			lock (this.InnerList){array = new T[this.ItemCount]; array = this.InnerList.ToArray();}return array;
		}
		/// <summary>将任何超出列表容量的预留空间释放</summary>
		public void TrimToFit()
		{
			lock(this.InnerList){this.InnerList.TrimExcess();}
		}
		
		/// <summary>校验该集合中的所有元素是否与指定的谓词定义的条件相匹配</summary>
		/// <param name="match">定义要检查的条件的方法</param>
		/// <returns>集合中的对象符合条件返回真，否则假</returns>
		public bool AllItemsMatch(System.Predicate<T> match)
		{
			bool flag;
			// On an empty list the condition is checked against no elements, and the result is
			// true.
			lock(this.InnerList){flag = this.InnerList.TrueForAll(match);}return flag;
		}
		#endregion
		
		#region 属性支持
		/// <summary>实例可包含的元素数,是内部数据结构在不调整大小的情况下能够容纳的元素总数</summary>
		public int BufferSize
		{
			// Capacity counts the slots reserved for elements, not how many elements are in use,
			// so it can be larger than ItemCount.
			get {int capacity; lock(this.InnerList){capacity = this.InnerList.Capacity;}return capacity;}
			set {lock(this.InnerList){this.InnerList.Capacity = value;}}
		}
		
		/// <summary>实例中包含的指示类型对象的个数</summary>
		public int ItemCount
		{
			// Each read of the count takes its own lock. A count read followed by a separate
			// indexer call is two locked steps, not one, so another thread can change the list in
			// between.
			get {int count; lock(this.InnerList){count = this.InnerList.Count;}return count;}
		}
		
		/// <summary>数据集合中获取或设置一个指示类型的对象信息成员</summary>
		/// <param name="index">支持当前类型对象内的的索引位置值</param>
		public T this[int index]
		{
			// Get and set each lock on their own. A read followed by a write of the same slot, as
			// in this[i] = this[i] + 1, is two separate locked steps and can interleave with other
			// threads.
			get {T item; lock(this.InnerList){item = this.InnerList[index];}return item;}
			set {lock(this.InnerList){this.InnerList[index] = value;}}
		}
		#endregion
	}
}
