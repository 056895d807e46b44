using System;
using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// MDI 子窗体管理：同一类型的子窗体只开一个。
    /// </summary>
    public static partial class ChildWinManagement
    {
        /// <summary>
        /// 在主窗体中找出该类型的子窗体，没有则创建一个并设为 MDI 子窗体并显示，然后激活它。
        /// </summary>
        public static Form LoadMdiForm(Form mainDialog, Type formType)
        {
            foreach (Form form in mainDialog.MdiChildren)
            {
                if (form.GetType() == formType)
                {
                    form.Activate();
                    return form;
                }
            }
            Form child = (Form)Activator.CreateInstance(formType);
            // A docking window (IDockContent) is placed by its dock panel, which sets its parent itself.
            if (formType.GetInterface("IDockContent") == null)
            {
                child.MdiParent = mainDialog;
                child.Show();
            }
            return child;
        }
    }
}
