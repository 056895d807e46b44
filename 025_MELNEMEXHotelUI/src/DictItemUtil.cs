/*
 * Builds arrays of CListItem text/value pairs for drop-down lists. The warehouse list is fixed in
 * code. The other lists are read through BLLFactory, either from a named dictionary type or from
 * room regions and suite type names. Every method is static and shares no state: each call fills a
 * new List and returns it as a new array.
 */
using System.Collections.Generic;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// No fields are held, so callers may change a returned array without affecting later calls.
    /// </summary>
    public class DictItemUtil
    {      
        /// <summary>
        /// 获取仓库
        /// </summary>
        /// <param name="searchItem">是否是搜索的下拉列表.true时会添加值为空的全部仓库选项.</param>
        /// <returns></returns>
        public static CListItem[] GetWareHouse(bool searchItem)
        {
            List<CListItem> items = new List<CListItem>();

            items.Add(new CListItem("酒吧仓库", "酒吧仓库"));
            items.Add(new CListItem("饭店仓库", "饭店仓库"));
            items.Add(new CListItem("购物中心仓库", "购物中心仓库"));

            // With searchItem true the result has four items, otherwise three; the extra entry has
            // an empty value so it cannot match any real warehouse name.
            if (searchItem)
            {
                // It is added after the fixed entries, so it appears last in the list.
                items.Add(new CListItem("全部仓库", ""));
            }

            CListItem[] s = items.ToArray();
            return s;
        }

        /// <summary>
        /// 根据字典类型名称获取字典.
        /// </summary>
        /// <param name="dictTypeName"></param>
        /// <returns></returns>
        public static CListItem[] GetDictByDictType(string dictTypeName)
        {
            List<CListItem> items = new List<CListItem>();

            // The business layer returns a map for the given type name; its keys become item text
            // and its values become item values.
            Dictionary<string, string> Dict = BLLFactory<DictData>.Instance.GetDictByDictType(dictTypeName);

            // Items follow the dictionary's enumeration order; an empty dictionary yields an empty
            // array.
            foreach(string str in Dict.Keys)
            {
                items.Add(new CListItem(str, Dict[str]));
            }

            CListItem[] item = items.ToArray();

            return item;
        }


        /// <summary>
        /// 获取客户类别.
        /// </summary>
        /// <returns></returns>
        public static CListItem[] GetCustomerType()
        {
            // These wrappers differ only in the type name passed, which must match the stored
            // dictionary type name exactly.
            return GetDictByDictType("客户类型");
        }

        /// <summary>
        /// 获取客户来源
        /// </summary>
        /// <returns></returns>
        public static CListItem[] GetCustomerSource()
        {
            return GetDictByDictType("客源类型");
        }

        /// <summary>
        /// 获取证件类型
        /// </summary>
        /// <returns></returns>
        public static CListItem[] GetIDCarType()
        {
            return GetDictByDictType("证件类型");
        }

        /// <summary>
        /// 获取预付款类型
        /// </summary>
        public static CListItem[] GetDepositType()
        {
            return GetDictByDictType("预付款类型");
        }

        /// <summary>
        /// 获取支付类型
        /// </summary>
        public static CListItem[] GetPayType()
        {
            return GetDictByDictType("支付类型");
        }

        /// <summary>
        /// 获取营业员级别
        /// </summary>
        public static CListItem[] GetWaiterGrade()
        {
            return GetDictByDictType("营业员级别");
        }

        /// <summary>
        /// 获取其他收入类型
        /// </summary>
        public static CListItem[] GetOtherIncomeType()
        {
            return GetDictByDictType("其它收入类型");
        }

        public static CListItem[] GetRoomServiceRegion()
        {
            List<CListItem> items = new List<CListItem>();
            // Each region string serves as both text and value, so the selected value is the
            // displayed region.
            foreach (string str in BLLFactory<Room>.Instance.GetAllRegions())
            {
                items.Add(new CListItem(str, str));
            }
            CListItem[] item = items.ToArray();
            return item;
        }

        public static CListItem[] GetTeaServiceRegion()
        {
            List<CListItem> items = new List<CListItem>();
            // Suite type names are copied as-is, so two types sharing a Name give two identical
            // items.
            foreach (TeaSuiteTypeInfo str in BLLFactory<TeaSuiteType>.Instance.GetAll()) {
                items.Add(new CListItem(str.Name, str.Name));
            }
            CListItem[] item = items.ToArray();
            return item;

        }

        public static CListItem[] GetKTVServiceRegion()
        {
            List<CListItem> items = new List<CListItem>();

            // Same pattern as the tea list, using KTV suite type names.
            foreach (KTVSuiteTypeInfo str in BLLFactory<KTVSuiteType>.Instance.GetAll())
            {
                items.Add(new CListItem(str.Name, str.Name));
            }
            CListItem[] item = items.ToArray();
            return item;

        }
    }
}
