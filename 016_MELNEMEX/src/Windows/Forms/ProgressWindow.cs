/*
 * A progress dialog that worker code drives from another thread through the IProgressCallback
 * methods, each of which marshals its work onto the form's thread with Invoke. Begin and SetRange
 * block until OnLoad signals that the form is loaded; the other update calls do not wait. Messages
 * fill a list whose collapsible details panel is toggled by resizing the form between two heights
 * fixed in the constructor. Closing the form sets an abort event that workers poll through
 * IsAborting, and End applies the chosen auto-close policy.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MELNEMEX.Windows.Forms
{
    public partial class ProgressWindow : Form, IProgressCallback
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressWindow"/> class.
        /// </summary>
        public ProgressWindow()
        {
            // Stays unset until OnLoad runs, so Begin and SetRange on a worker thread wait for a
            // loaded form before calling Invoke.
            m_ManualReset = new ManualResetEvent(false);
            // Set once in OnClosing and never reset, so IsAborting stays true after the window
            // closes.
            m_Abort = new ManualResetEvent(false);
            m_IsOpen = true;
            m_MinimumWidth = 232;
            m_FirstMessage = true;
            q6NKSAwxmdOZN8LJgo2(this);
            InitializeComponent();

            // The designer height counts as the expanded height. The collapsed height drops the
            // list plus a 16-pixel margin: 300 high with a 120-high list gives 164.
            m_MaximumHeight = Height;
            m_MinimumHeight = m_MaximumHeight - (listViewMessages.Height + 16);
            MoreLess(false);
        }

        public void Begin(int minimum, int maximum)
        {
            // Blocks the calling thread until OnLoad runs; if this is called on the form's own
            // thread before the load, it waits forever.
            m_ManualReset.WaitOne();

            Invoke(new RangeInvoker(OnBegin), new Object[] { minimum, maximum });
        }
        public void Begin(ProgressAutoCloseTypes autoClose, int minimum, int maximum)
        {
            m_ManualReset.WaitOne();

            // Written on the calling thread, not through Invoke, and read later by OnEnd.
            m_AutoClose = autoClose;

            Invoke(new RangeInvoker(OnBegin), new Object[] { minimum, maximum });
        }

        public void Begin()
        {
            m_ManualReset.WaitOne();

            Invoke(new MethodInvoker(OnBegin));
        }

        public void SetRange(int minimum, int maximum)
        {
            m_ManualReset.WaitOne();

            Invoke(new RangeInvoker(OnSetRange), new Object[] { minimum, maximum });
        }

        public void SetAutoClose(ProgressAutoCloseTypes autoClose)
        {
            m_AutoClose = autoClose;
        }
        public void SetText(string text1, string text2)
        {
            // Unlike Begin, this does not wait on the load event, so it should only be called once
            // the form has a handle.
            Invoke(new SetTextInvoker(OnSetText), new Object[] { text1, text2 });
        }
        public void SetText(string text)
        {
            // A null title tells OnSetText to keep the current title and change only the comment
            // line.
            SetText(null, text);
        }

        public void Increment(int val)
        {
            Invoke(new IncrementInvoker(OnIncrement), new Object[] { val });
        }

        public void StepTo(int val)
        {
            Invoke(new StepToInvoker(OnStepTo), new Object[] { val });
        }

        public bool IsAborting
        {
            // A zero timeout polls the event without blocking. It turns true once the form starts
            // closing.
            get { return m_Abort.WaitOne(0, false); }
        }

        public void AddMessage(string message)
        {
            Invoke(new AddMessageInvoker(OnAddMessage), new Object[] { ProgressMessageTypes.Info, message });
        }

        public void AddMessage(ProgressMessageTypes type, string message)
        {
            Invoke(new AddMessageInvoker(OnAddMessage), new Object[] { type, message });
        }

        public void End()
        {
            // After OnClosing clears m_IsOpen, End does nothing, so a repeated call does not
            // Invoke on a closing form.
            if (m_IsOpen)
                Invoke(new MethodInvoker(OnEnd));
        }

        private void buttonMessages_Click(object sender, EventArgs e)
        {
            Invoke(new MoreLessInvoker(MoreLess), new Object[] { !m_Expanded });
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Clicking this button logs a critical message before ending, which raises
            // errorsCount; under WaitOnError that keeps the window open on the first click.
            Invoke(new SetTextInvoker(OnSetText), new Object[] { null, "Internal error." });
            Invoke(new AddMessageInvoker(OnAddMessage), new Object[] { ProgressMessageTypes.Critical, "Internal error." });
            End();
        }

        private void ProgressWindow_Resize(object sender, EventArgs e)
        {
            // Holds the form at least at the collapsed height and the minimum width, and stretches
            // the single column to the list's width.
            if (Height < m_MinimumHeight)
                Height = m_MinimumHeight;

            if (Width < m_MinimumWidth)
                Width = m_MinimumWidth;

            listViewMessages.Columns[0].Width = listViewMessages.Width;
        }

        #region Private methods

        private void OnSetText(String text1, String text2)
        {
            if (text1 != null)
                textBoxTitle.Text = text1;

            textBoxComment.Text = text2;
        }

        private void OnIncrement(int val)
        {
            // The progress bar clamps the result to its range, then the caption percentage is
            // recomputed.
            progressBarPercentage.Increment(val);

            UpdateProgress();
        }

        private void OnStepTo(int val)
        {
            // This assigns the bar's Value directly, so a value outside Minimum..Maximum is left
            // to the control to handle.
            progressBarPercentage.Value = val;

            UpdateProgress();
        }

        private void OnBegin(int minimum, int maximum)
        {
            OnBegin();
            // Enables the close button first, then sets the new range, which also moves the bar
            // back to its minimum.
            OnSetRange(minimum, maximum);
        }

        private void OnSetRange(int minimum, int maximum)
        {
            progressBarPercentage.Minimum = minimum;
            progressBarPercentage.Maximum = maximum;
            // Resetting to the minimum makes the caption show 0%.
            progressBarPercentage.Value = minimum;

            UpdateProgress();
        }

        private void OnBegin()
        {
            buttonClose.Enabled = true;
        }

        private void OnAddMessage(ProgressMessageTypes type, String message)
        {
            ListViewItem item = new ListViewItem();

            switch (type)
            {
                // Image indexes point into imageListIcons. Warning and Critical messages count
                // toward errorsCount, which OnEnd uses. Any other type keeps the item's default
                // image and is not counted.
                case ProgressMessageTypes.Info:
                    item.ImageIndex = 1;
                    break;
                case ProgressMessageTypes.Warning:
                    item.ImageIndex = 2;
                    errorsCount++;
                    break;
                case ProgressMessageTypes.Critical:
                    item.ImageIndex = 3;
                    errorsCount++;
                    break;
            }
            item.Text = message;

            listViewMessages.Items.Add(item);

            // Runs only on the first message. The list then holds at least one item, so the
            // details button is enabled and its text turned red.
            if (m_FirstMessage)
            {
                m_FirstMessage = false;

                buttonMessages.Enabled = listViewMessages.Items.Count != 0;

                if (listViewMessages.Items.Count == 0)
                {
                    buttonMessages.ForeColor = Color.Black;
                }
                else
                {
                    buttonMessages.ForeColor = Color.Red;
                }
            }
        }


        /// <summary>
        /// Switches between the collapsed and expanded heights. Only the expanded form can be
        /// resized by the user.
        /// </summary>
        private void MoreLess(bool expanded)
        {
            if (expanded)
            {
                Height = m_MaximumHeight;
                buttonMessages.Text = "关闭详细信息(&h)";
                FormBorderStyle = FormBorderStyle.Sizable;
                SizeGripStyle = SizeGripStyle.Show;
            }
            else
            {
                Height = m_MinimumHeight;
                buttonMessages.Text = "显示详细信息(&t)";
                FormBorderStyle = FormBorderStyle.FixedSingle;
                SizeGripStyle = SizeGripStyle.Hide;
            }

            // The details button stays disabled until there is at least one message to show.
            buttonMessages.Enabled = listViewMessages.Items.Count > 0;

            m_Expanded = expanded;
        }

        private void SetAbort()
        {
            m_Abort.Set();
        }


        private void OnEnd()
        {
            // A second End or close click after OnEndWait set m_Finished closes the window.
            if (m_Finished || !m_IsOpen)
            {
                Close();
                return;
            }

            switch (m_AutoClose)
            {
                case ProgressAutoCloseTypes.WaitOnEnd:
                    // WaitOnEnd always keeps the window open and turns the close button into a
                    // plain Close. WaitOnError does this only when warnings or critical messages
                    // were logged.
                    Invoke(new MethodInvoker(OnEndWait));
                    break;
                case ProgressAutoCloseTypes.WaitOnError:
                    if (errorsCount != 0)
                        Invoke(new MethodInvoker(OnEndWait));
                    else
                        Close();
                    break;
                case ProgressAutoCloseTypes.AutoClose:
                    Close();
                    break;
            }

            // When errors were logged, the details list is expanded so they can be seen.
            if (errorsCount > 0)
                Invoke(new MoreLessInvoker(MoreLess), new Object[] { true });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Hides the caption buttons, so the only way to close is the close button or a call to
            // End.
            ControlBox = false;

            // Releases the worker threads waiting in Begin or SetRange now that Invoke can run.
            m_ManualReset.Set();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Marks the form closed and sets the abort event before the base handler runs, so
            // workers polling IsAborting stop and later End calls are ignored.
            m_IsOpen = false;

            SetAbort();

            base.OnClosing(e);
        }

        private void OnEndWait()
        {
            UpdateProgress();
            // OnEnd checks this flag on the next End call and closes the form.
            m_Finished = true;
            buttonClose.Text = "Close";
        }
        #endregion

        #region Additional methods

        /// <summary>
        /// Shows the progress percentage in the window caption.
        /// </summary>
        private void UpdateProgress()
        {
            // The percentage is measured from the bar's minimum: range 0 to 200 with value 50
            // gives 25. An empty range shows 0% instead of dividing by zero.
            int range = progressBarPercentage.Maximum - progressBarPercentage.Minimum;
            int percent = range == 0 ? 0 : (progressBarPercentage.Value - progressBarPercentage.Minimum) * 100 / range;
            Text = textBoxTitle.Text.Trim() + string.Format(" {0}%", percent);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressWindow));
            this.textBoxTitle = new System.Windows.Forms.Label();
            this.buttonClose = new PinkieControls.ButtonXP();
            this.buttonMessages = new PinkieControls.ButtonXP();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.textBoxComment = new System.Windows.Forms.Label();
            this.listViewMessages = new System.Windows.Forms.ListView();
            this.columnHeaderMessage = new System.Windows.Forms.ColumnHeader();
            this.progressBarPercentage = new SmoothProgressBar();
            this.SuspendLayout();
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.AccessibleDescription = null;
            this.textBoxTitle.AccessibleName = null;
            resources.ApplyResources(this.textBoxTitle, "textBoxTitle");
            this.textBoxTitle.Name = "textBoxTitle";
            //
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = null;
            this.buttonClose.AccessibleName = null;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.buttonClose.BackgroundImage = null;
            this.buttonClose.DefaultScheme = true;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Font = null;
            this.buttonClose.Hint = "";
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            //
            // buttonMessages
            // 
            this.buttonMessages.AccessibleDescription = null;
            this.buttonMessages.AccessibleName = null;
            resources.ApplyResources(this.buttonMessages, "buttonMessages");
            this.buttonMessages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.buttonMessages.BackgroundImage = null;
            this.buttonMessages.DefaultScheme = true;
            this.buttonMessages.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMessages.Font = null;
            this.buttonMessages.Hint = "";
            this.buttonMessages.Name = "buttonMessages";
            this.buttonMessages.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.buttonMessages.Click += new System.EventHandler(this.buttonMessages_Click);
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "");
            this.imageListIcons.Images.SetKeyName(1, "");
            this.imageListIcons.Images.SetKeyName(2, "");
            this.imageListIcons.Images.SetKeyName(3, "");
            // 
            // textBoxComment
            // 
            this.textBoxComment.AccessibleDescription = null;
            this.textBoxComment.AccessibleName = null;
            resources.ApplyResources(this.textBoxComment, "textBoxComment");
            this.textBoxComment.Font = null;
            this.textBoxComment.Name = "textBoxComment";
            // 
            // listViewMessages
            // 
            this.listViewMessages.AccessibleDescription = null;
            this.listViewMessages.AccessibleName = null;
            resources.ApplyResources(this.listViewMessages, "listViewMessages");
            this.listViewMessages.BackgroundImage = null;
            this.listViewMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderMessage});
            this.listViewMessages.Font = null;
            this.listViewMessages.FullRowSelect = true;
            this.listViewMessages.GridLines = true;
            this.listViewMessages.LargeImageList = this.imageListIcons;
            this.listViewMessages.MultiSelect = false;
            this.listViewMessages.Name = "listViewMessages";
            this.listViewMessages.SmallImageList = this.imageListIcons;
            this.listViewMessages.StateImageList = this.imageListIcons;
            this.listViewMessages.UseCompatibleStateImageBehavior = false;
            this.listViewMessages.View = System.Windows.Forms.View.SmallIcon;
            // 
            // columnHeaderMessage
            // 
            resources.ApplyResources(this.columnHeaderMessage, "columnHeaderMessage");
            // 
            // progressBarPercentage
            // 
            this.progressBarPercentage.AccessibleDescription = null;
            this.progressBarPercentage.AccessibleName = null;
            resources.ApplyResources(this.progressBarPercentage, "progressBarPercentage");
            this.progressBarPercentage.BackgroundImage = null;
            this.progressBarPercentage.Font = null;
            this.progressBarPercentage.Maximum = 100;
            this.progressBarPercentage.Minimum = 0;
            this.progressBarPercentage.Name = "progressBarPercentage";
            this.progressBarPercentage.ProgressBarColor = System.Drawing.Color.Blue;
            this.progressBarPercentage.Value = 0;
            // 
            // FormProgress
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.progressBarPercentage);
            this.Controls.Add(this.listViewMessages);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.buttonMessages);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.textBoxTitle);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "FormProgress";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Resize += new System.EventHandler(this.ProgressWindow_Resize);
            this.ResumeLayout(false);
        }
        #endregion

        #region Private fields

        private System.ComponentModel.IContainer components;
        private ManualResetEvent m_ManualReset;
        private ManualResetEvent m_Abort;
        private System.Windows.Forms.ImageList imageListIcons;
        private PinkieControls.ButtonXP buttonClose;
        private PinkieControls.ButtonXP buttonMessages;

        /// <summary>
        /// Becomes false in OnClosing; End and OnEnd check it to avoid working on a closing form.
        /// </summary>
        private bool m_IsOpen;
        private bool m_Expanded;
        private bool m_Finished;
        private ProgressAutoCloseTypes m_AutoClose;

        private readonly int m_MinimumWidth;
        /// <summary>
        /// These are set once in the constructor from the designer layout and fix the two heights
        /// MoreLess switches between.
        /// </summary>
        private readonly int m_MaximumHeight;
        private readonly int m_MinimumHeight;
        /// <summary>
        /// Counts Warning and Critical messages; OnEnd uses it to decide whether to wait and
        /// whether to expand the details list.
        /// </summary>
        private int errorsCount;
        private bool m_FirstMessage;
        private System.Windows.Forms.Label textBoxTitle;
        private System.Windows.Forms.ListView listViewMessages;
        private System.Windows.Forms.ColumnHeader columnHeaderMessage;
        private SmoothProgressBar progressBarPercentage;
        private System.Windows.Forms.Label textBoxComment;
        #endregion
    }
}
