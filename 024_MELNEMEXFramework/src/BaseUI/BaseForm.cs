using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 窗体基类: the framework's dialog and screen form. On load it runs FormOnLoad (where a screen loads its data);
    /// a change of data is told to the opener through OnDataSaved. The user and the button permissions are in the
    /// other part of this class.
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>The menu row the form was opened from.</summary>
        public string MenuID { get; set; }

        /// <summary>Raised when the form has saved or changed data, so that the opener reloads.</summary>
        public event EventHandler OnDataSaved;

        /// <summary>The user's functions (control id to name) that decide which buttons are enabled.</summary>
        public Dictionary<string, string> FunctionDict
        {
            // the logged-in user's functions until the opener gives its own (screens check them while being built)
            get { return functionDict ?? MELNEMEX.Framework.Commons.Cache.Instance["FunctionDict"] as Dictionary<string, string>; }
            set { functionDict = value; }
        }

        private Dictionary<string, string> functionDict;

        /// <summary>Takes the user and the functions given by the opener.</summary>
        public virtual void InitFunction(LoginUserInfo userInfo, Dictionary<string, string> functionDict)
        {
            if (userInfo != null)
                this.LoginUserInfo = userInfo;
            if (functionDict != null && functionDict.Count > 0)
                this.FunctionDict = functionDict;
        }

        /// <summary>True when the user holds the function (an empty id always counts as held).</summary>
        public bool HasFunction(string controlId)
        {
            if (string.IsNullOrEmpty(controlId))
                return true;
            return this.FunctionDict != null && this.FunctionDict.ContainsKey(controlId);
        }

        /// <summary>Tells the opener that data was saved.</summary>
        public virtual void ProcessDataSaved(object sender, EventArgs e)
        {
            if (OnDataSaved != null)
                OnDataSaved(sender, e);
        }

        /// <summary>Where a screen loads its data; runs when the form loads.</summary>
        public virtual void FormOnLoad()
        {
        }

        /// <summary>Shows the form's data again.</summary>
        public virtual void RefreshForm()
        {
            FormOnLoad();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
                return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormOnLoad();
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
