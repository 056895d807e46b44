using System;

namespace MELNEMEX.Pager.Entity
{
    /// <summary>
    /// 分页信息: the page asked for (counted from 1), its size, and the record count that the data layer sets.
    /// </summary>
    [Serializable]
    public class PagerInfo
    {
        private int currenetPageIndex = 1;
        private int pageSize = 20;
        private int recordCount;

        /// <summary>Raised when the page index, page size or record count changes (its handlers stay out of a
        /// serialized copy, which a WCF call sends).</summary>
        [field: NonSerialized]
        public event PageInfoChanged OnPageInfoChanged;

        /// <summary>当前页码, counted from 1.</summary>
        public int CurrenetPageIndex
        {
            get { return currenetPageIndex; }
            set { currenetPageIndex = value; Changed(); }
        }

        /// <summary>The same page index under the name that some callers set.</summary>
        public int PageIndex
        {
            get { return CurrenetPageIndex; }
            set { CurrenetPageIndex = value; }
        }

        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; Changed(); }
        }

        public int RecordCount
        {
            get { return recordCount; }
            set { recordCount = value; Changed(); }
        }

        public int PageCount
        {
            get { return pageSize <= 0 ? 1 : Math.Max(1, (int)Math.Ceiling(recordCount / (double)pageSize)); }
        }

        private void Changed()
        {
            if (OnPageInfoChanged != null)
                OnPageInfoChanged(this);
        }
    }
}
