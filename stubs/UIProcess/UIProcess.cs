// Stand-in for Microsoft.ApplicationBlocks.UIProcess (replaces the UIP application block's wizard support):
// a controller with a State bag, a Windows Forms view base class, the wizard transition interface, and a
// wizard host form that shows the views in order with Back / Next / Finish / Cancel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.ApplicationBlocks.UIProcess
{
    /// <summary>Values shared by the views of one task.</summary>
    public class State
    {
        private readonly Hashtable items = new Hashtable();

        public object this[string key]
        {
            get { return items[key]; }
            set { items[key] = value; }
        }

        public bool Contains(string key) { return items.ContainsKey(key); }

        public void Remove(string key) { items.Remove(key); }
    }

    /// <summary>Base of the controllers that the views share.</summary>
    public class ControllerBase
    {
        private readonly State state = new State();

        public State State { get { return state; } }
    }

    /// <summary>What a wizard step tells its host.</summary>
    public interface IWizardViewTransition
    {
        bool DoNext();
        bool DoBack();
        bool DoCancel();
        bool DoFinish();
        void WizardActivated();
        bool SupportsFinish { get; }
        bool SupportsCancel { get; }
    }

    /// <summary>A view: a form that the host shows inside itself, with its task's controller.</summary>
    public class WindowsFormView : Form
    {
        public ControllerBase Controller { get; set; }

        public string ViewName { get; set; }
    }

    /// <summary>Hosts the views of a wizard one after another.</summary>
    public class WizardContainer : Form
    {
        private readonly Panel host = new Panel();
        private readonly Button btnBack = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnFinish = new Button();
        private readonly Button btnCancel = new Button();
        private readonly List<WindowsFormView> views = new List<WindowsFormView>();
        private int current = -1;

        public WizardContainer(string title, ControllerBase controller, IEnumerable<WindowsFormView> steps)
        {
            Text = title;
            ClientSize = new Size(640, 470);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            btnBack.Text = "< 上一步";
            btnNext.Text = "下一步 >";
            btnFinish.Text = "完成";
            btnCancel.Text = "取消";
            Button[] all = { btnBack, btnNext, btnFinish, btnCancel };
            for (int i = 0; i < all.Length; i++)
            {
                all[i].Size = new Size(90, 28);
                all[i].Location = new Point(640 - (all.Length - i) * 100, 8);
                buttons.Controls.Add(all[i]);
            }
            host.Dock = DockStyle.Fill;
            Controls.Add(host);
            Controls.Add(buttons);

            btnBack.Click += delegate { Move(-1); };
            btnNext.Click += delegate { Move(+1); };
            btnFinish.Click += delegate
            {
                IWizardViewTransition step = Current;
                if (step != null && step.DoFinish())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            btnCancel.Click += delegate
            {
                IWizardViewTransition step = Current;
                if (step == null || step.DoCancel())
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            };

            foreach (WindowsFormView view in steps)
            {
                view.Controller = controller;
                view.TopLevel = false;
                view.FormBorderStyle = FormBorderStyle.None;
                view.Dock = DockStyle.Fill;
                views.Add(view);
            }
            Load += delegate { ShowStep(0); };
        }

        /// <summary>The step being shown.</summary>
        public IWizardViewTransition Current
        {
            get { return current >= 0 && current < views.Count ? views[current] as IWizardViewTransition : null; }
        }

        public int CurrentIndex { get { return current; } }

        public void Next() { Move(+1); }

        public void Back() { Move(-1); }

        public void Finish() { btnFinish.PerformClick(); }

        private void Move(int step)
        {
            IWizardViewTransition view = Current;
            if (view != null)
            {
                bool ok = step > 0 ? view.DoNext() : view.DoBack();
                if (!ok) return;
            }
            ShowStep(current + step);
        }

        private void ShowStep(int index)
        {
            if (index < 0 || index >= views.Count) return;
            if (current >= 0) views[current].Hide();
            current = index;
            WindowsFormView view = views[current];
            if (!host.Controls.Contains(view)) host.Controls.Add(view);
            view.Show();
            IWizardViewTransition step = view as IWizardViewTransition;
            if (step != null) step.WizardActivated();
            btnBack.Enabled = current > 0;
            btnNext.Enabled = current < views.Count - 1;
            btnFinish.Enabled = step != null && step.SupportsFinish;
            btnCancel.Enabled = step == null || step.SupportsCancel;
        }
    }

    /// <summary>Starts tasks: here a wizard made of the given views around one controller.</summary>
    public static class UIPManager
    {
        public static DialogResult StartWizard(IWin32Window owner, string title, ControllerBase controller, params WindowsFormView[] views)
        {
            using (WizardContainer container = new WizardContainer(title, controller, views))
            {
                return container.ShowDialog(owner);
            }
        }
    }
}
