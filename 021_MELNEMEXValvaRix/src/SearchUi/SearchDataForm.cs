/*
 * Key-closable dialog that stores search state in public fields and hands clear and search actions
 * to subscribers through two events. The dialog does no searching itself: callers subscribe to
 * FieldChanged and SearchRequested, and the virtual Process methods raise them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;

namespace SearchUi
{
    internal class SearchDataForm : Form
    {
        public delegate void FieldChangedHandler(string fieldName);

        public string SearchText = "";
        public string Title = "Search";
        public string FilterText = "";
        public List<CListItem> Items = null;
        public string Keyword = "";
        public string StatusText = "";

        private System.ComponentModel.IContainer components = null;

        public event FieldChangedHandler FieldChanged;
        public event EventHandler SearchRequested;

        public SearchDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises FieldChanged with the given field name only when a handler is attached; otherwise
        /// nothing happens.
        /// </summary>
        public virtual void ProcessDataClear(string fieldName)
        {
            if (FieldChanged != null)
            {
                FieldChanged(fieldName);
            }
        }

        /// <summary>
        /// Forwards the original sender and arguments unchanged to SearchRequested subscribers.
        /// </summary>
        public virtual void ProcessDataSearch(object sender, EventArgs e)
        {
            if (SearchRequested != null)
            {
                SearchRequested(sender, e);
            }
        }

        private void SearchDataForm_Load(object sender, EventArgs e)
        {
        }

        private void SearchDataForm_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so the form sees Escape even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 266);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchDataForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.Load += new EventHandler(this.SearchDataForm_Load);
            this.KeyUp += new KeyEventHandler(this.SearchDataForm_KeyUp);
            this.ResumeLayout(false);
        }
    }
}
