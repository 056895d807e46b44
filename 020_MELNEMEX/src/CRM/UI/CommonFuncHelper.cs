/*
 * Looks up users, roles and companies for the CRM UI, mostly through a memory cache.
 * FindUserListByRole turns a selection string into a list of users drawn from roles, departments
 * or single employees, and uses isEmpHaveRole to keep each user ID once. The name, full-name,
 * simple-user and role lookups each build a cache key from the declaring type, the method name and
 * the argument, and load misses from the business layer through BLLFactory. GetMyCompany calls
 * IsUserInRole, which calls GetRolesByUserID, so a company lookup also reads the cached role list.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.CRM.Entity.Configs;
using MELNEMEX.CRM.Entity;
using System.Reflection;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraEditors;
using System.Web;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.CRM.UI
{
    public class CommonFuncHelper
    {
        /// <summary>
        /// 是否员工角色集合重
        /// </summary>
        /// <param name="list"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private static bool isEmpHaveRole(List<UserInfo> list, SimpleUserInfo e)
        {
            // Scans the list in order comparing IDs and stops at the first match; each add costs
            // one pass, so building a list grows quadratically with its size.
            bool flag = false;
            foreach (UserInfo node in list)
            {
                if (node.ID == e.ID)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// 取处于指定角色下的员工集合
        /// </summary>
        /// <param name="outPutTreeNodeNames"></param>
        /// <returns></returns>
        public static List<UserInfo> FindUserListByRole(string outPutTreeNodeNames)
        {

            List<UserInfo> resultUserList = new List<UserInfo>();
            // A null or empty selection returns the empty list without any lookup.
            if (string.IsNullOrEmpty(outPutTreeNodeNames)==false)
            {
               Dictionary<string, string> arrayObjs = ExtensionMethod.ToDictObject(outPutTreeNodeNames);
                foreach (string key in arrayObjs.Keys)
                {
                    // Only keys with a colon after the first character are used; keys with no
                    // colon, or starting with one, are skipped.
                    if (key.IndexOf(':') > 0)
                    {
                        string[] splitArray = key.Split(':');//5:角色名称
                        // With more than one colon only the first two parts count, so "a:b:c"
                        // gives type "a" and value "b"; the type is lowercased before it is
                        // compared with the sign constants.
                        string keyType = splitArray[0].ToLower(), keyValue = splitArray[1];
                        if (keyType == DictionaryUserKeyWordsMain.OutPutTreeNodeSign_Roles)
                        {//按角色分配单据
                            // Users from every selected role are merged, and a user already
                            // present by ID is not added again, so the first occurrence sets the
                            // order.
                            List<UserInfo> users2 = BLLFactory<User>.Instance.GetUsersByRole(keyValue.ToInt32());
                            foreach (UserInfo node in users2)
                            {
                                UserInfo user = node;
                                if (isEmpHaveRole(resultUserList, user) == false)
                                {
                                    resultUserList.Add(user);
                                }
                            }
                        }
                        else if (keyType == DictionaryUserKeyWordsMain.OutPutTreeNodeSign_Dept)
                        {//按部门分配单据                            
                            List<UserInfo> users3 = BLLFactory<User>.Instance.FindByDept(keyValue.ToInt32());
                            foreach (UserInfo node in users3)
                            {
                                UserInfo user = node;
                                if (isEmpHaveRole(resultUserList, user) == false)
                                {
                                    resultUserList.Add(user);
                                }
                            }
                        }
                        else if (keyType == DictionaryUserKeyWordsMain.OutPutTreeNodeSign_Employee)
                        {
                            //按员工分配单据
                            UserInfo user = BLLFactory<User>.Instance.FindByID(keyValue.ToInt32());
                            // An employee ID that finds no user returns null and is skipped.
                            if (user != null)
                            {
                                if (isEmpHaveRole(resultUserList, user) == false)
                                {
                                    resultUserList.Add(user);
                                }
                            }
                        }
                    }
                }
                int itmpEmployeeID = 0;
                // Apart from the keyed entries, if the whole selection parses as an integer, such
                // as "12", it is treated as one employee ID and FindByID(12) is added when found
                // and not already present.
                if (int.TryParse(outPutTreeNodeNames, out itmpEmployeeID))
                {
                    UserInfo user = BLLFactory<User>.Instance.FindByID(itmpEmployeeID);
                    if (user != null)
                    {
                        if (isEmpHaveRole(resultUserList, user) == false)
                        {
                            resultUserList.Add(user);
                        }
                    }
                }
            }
            return resultUserList;
        }

        public static string GetUserNameByID(object UserID)
        {
            // Only string arguments are looked up; any other type, a boxed int included, gives
            // null through as and returns "".
            string userId = UserID as string;
            if (string.IsNullOrEmpty(userId))
            {
                return "";
            }
            // For "5" the key reads "MELNEMEX.CRM.UI.CommonFuncHelper.GetUserNameByID(5)", and the
            // name is cached for 30 minutes.
            return MemoryCacheHelper.GetCacheItem<string>(string.Format("{0}.{1}({2})",MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, userId),()=>BLLFactory<User>.Instance.GetNameByID(userId.ToInt32(0)), TimeSpan.FromMinutes(30));
        }

        public static string GetUserFullNameByID(object UserID)
        {
            string userId = UserID as string;
            if (string.IsNullOrEmpty(userId))
            {
                return "";
            }
            // The method name in the key keeps full names apart from the plain names cached under
            // the same user ID.
            return MemoryCacheHelper.GetCacheItem<string>(string.Format("{0}.{1}({2})", MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, userId), () => BLLFactory<User>.Instance.GetFullNameByID(userId.ToInt32(0)), TimeSpan.FromMinutes(30));
        }

        public static List<SimpleUserInfo> GetSimpleUserInfo()
        {
            System.Reflection.MethodBase obj = System.Reflection.MethodBase.GetCurrentMethod();
            // The key has no argument, so all callers share one cached user list, loaded again
            // after ten minutes.
            string key = string.Format("{0}.{1}", obj.DeclaringType.FullName, obj.Name);
            return MemoryCacheHelper.GetCacheItem<List<SimpleUserInfo>>(key, () => { return BLLFactory<User>.Instance.GetSimpleUsers(); },TimeSpan.FromMinutes(10));
        }

        public static List<RoleInfo> GetRolesByUserID(int userId)
        {
            System.Reflection.MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            // Each user gets its own entry, such as "...GetRolesByUserID(userId:7)", cached for 30
            // minutes.
            string key = string.Format("{0}.{1}(userId:{2})", methodBase.DeclaringType.FullName, methodBase.Name, userId);
            List<RoleInfo> result = MemoryCacheHelper.GetCacheItem<List<RoleInfo>>(key, () => { return BLLFactory<Role>.Instance.GetRolesByUser(userId); },TimeSpan.FromMinutes(30));
            return result;
        }

        public static OUInfo GetMyCompany(object userInfo)
        {
            // userInfo is cast to LoginUserInfo, so any other type throws; the company is cached
            // per login user ID for 30 minutes.
            return MemoryCacheHelper.GetCacheItem<OUInfo>(string.Format("{0}.{1}({2})", MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ((LoginUserInfo)userInfo).ID),() => {
                OUInfo myCompany = null;
                // Members of the named administrator role get the top-level group; all other users
                // get the unit found by their CompanyId.
                if (IsUserInRole("系统管理员", ((LoginUserInfo)userInfo).ID) == false)
                {
                    myCompany =  BLLFactory<OU>.Instance.FindByID(((LoginUserInfo)userInfo).CompanyId);
                }
                else
                {
                    myCompany = BLLFactory<OU>.Instance.GetTopGroup();
                }
                return myCompany;
            },TimeSpan.FromMinutes(30));
        }

        /// <summary>
        /// 判断用户是否属于指定名称的角色
        /// </summary>
        /// <param name="roleName"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool IsUserInRole(string roleName, int userId)
        {
            // Role names are compared ordinally, ignoring case; a null role list or no match
            // returns false.
            bool result = false;
            List<RoleInfo> roles = GetRolesByUserID(userId);
            if (roles != null)
            {
                foreach (RoleInfo role in roles)
                {
                    if (role.Name.Equals(roleName, StringComparison.OrdinalIgnoreCase))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
