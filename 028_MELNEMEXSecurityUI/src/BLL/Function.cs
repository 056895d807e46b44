using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.IDAL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 功能（权限控制点）
    /// </summary>
    public partial class Function : BaseBLL<FunctionInfo>
    {
        public Function()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        /// <summary>
        /// 用户在某系统中拥有的功能, as a tree: each node holds the functions whose PID is its ID.
        /// </summary>
        public List<FunctionNodeInfo> GetFunctionNodesByUser(int userId, string systemTypeId)
        {
            List<FunctionInfo> functions = ((IFunction)baseDal).GetFunctionsByUser(userId, systemTypeId);
            Dictionary<string, FunctionNodeInfo> nodes = new Dictionary<string, FunctionNodeInfo>();
            foreach (FunctionInfo info in functions)
                nodes[info.ID] = new FunctionNodeInfo(info);
            List<FunctionNodeInfo> roots = new List<FunctionNodeInfo>();
            foreach (FunctionNodeInfo node in nodes.Values)
            {
                FunctionNodeInfo parent;
                if (!string.IsNullOrEmpty(node.PID) && nodes.TryGetValue(node.PID, out parent))
                    parent.Children.Add(node);
                else
                    roots.Add(node);
            }
            return roots;
        }

        /// <summary>用户在某系统中拥有的功能的控制标识（ControlID）</summary>
        public List<FunctionInfo> GetFunctionsByUser(int userId, string systemTypeId)
        {
            return ((IFunction)baseDal).GetFunctionsByUser(userId, systemTypeId);
        }

        /// <summary>用户在某系统中拥有的功能: control ID to name, as the screens check them (FunctionDict)</summary>
        public Dictionary<string, string> GetFunctionDictByUser(int userId, string systemTypeId)
        {
            Dictionary<string, string> functions = new Dictionary<string, string>();
            foreach (FunctionInfo info in GetFunctionsByUser(userId, systemTypeId))
            {
                if (!string.IsNullOrEmpty(info.ControlID))
                    functions[info.ControlID] = info.Name;
            }
            return functions;
        }
    }
}
