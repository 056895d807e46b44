/*
 * Lets code on any thread set a WinForms control's text, enabled state, focus, check state,
 * visibility or progress value. Each method tests InvokeRequired. Off the UI thread, it wraps its
 * own Control-typed instantiation in a delegate and runs it through form.Invoke, which blocks
 * until the UI thread has run it. On the UI thread, that second call finds InvokeRequired false
 * and sets the property directly. The form is only the marshalling target and the disposal check;
 * the update is skipped if the form is already disposed.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace ThreadSafeWinForms
{
    internal class ControlInvoker
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetText<TControl>(TControl control, string text, System.Windows.Forms.Form form) where TControl : System.Windows.Forms.Control
        {
            if (control.InvokeRequired)
            {
                // The delegate takes a plain Control, so it binds SetText<Control>; on re-entry
                // TControl is Control, and the behaviour is the same.
                SetTextDelegate callback = new SetTextDelegate(SetText<System.Windows.Forms.Control>);
                // Invoke on a disposed form would throw ObjectDisposedException, so a late update
                // from a worker is dropped instead.
                if (form.IsDisposed)
                {
                    return;
                }
                // The array must match SetTextDelegate's parameter order (control, text, form), or
                // Invoke fails with a parameter mismatch.
                form.Invoke(callback, new object[] { control, text, form });
            }
            else
            {
                // InvokeRequired is also false when the control's handle has not been created yet,
                // so the text is then set on the calling thread.
                control.Text = text;
            }
        }

        /// <summary>
        /// The marshalled signature mirrors SetText with TControl fixed to Control.
        /// </summary>
        public delegate void SetTextDelegate(System.Windows.Forms.Control control, string text, System.Windows.Forms.Form form);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetEnabled<TControl>(TControl control, bool enabled, System.Windows.Forms.Form form) where TControl : System.Windows.Forms.Control
        {
            if (control.InvokeRequired)
            {
                SetEnabledDelegate callback = new SetEnabledDelegate(SetEnabled<System.Windows.Forms.Control>);
                if (form.IsDisposed)
                {
                    return;
                }
                // The array is boxed in SetEnabledDelegate's order: control, enabled, form.
                form.Invoke(callback, new object[] { control, enabled, form });
            }
            else
            {
                control.Enabled = enabled;
            }
        }

        public delegate void SetEnabledDelegate(System.Windows.Forms.Control control, bool enabled, System.Windows.Forms.Form form);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FocusControl<TControl>(TControl control, System.Windows.Forms.Form form) where TControl : System.Windows.Forms.Control
        {
            if (control.InvokeRequired)
            {
                FocusDelegate callback = new FocusDelegate(FocusControl<System.Windows.Forms.Control>);
                if (form.IsDisposed)
                {
                    return;
                }
                form.Invoke(callback, new object[] { control, form });
            }
            else
            {
                // Focus returns false when the control cannot take focus, for example while hidden
                // or disabled, and that result is discarded.
                control.Focus();
            }
        }

        public delegate void FocusDelegate(System.Windows.Forms.Control control, System.Windows.Forms.Form form);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetChecked<TCheckBox>(TCheckBox checkBox, bool isChecked, System.Windows.Forms.Form form) where TCheckBox : System.Windows.Forms.CheckBox
        {
            if (checkBox.InvokeRequired)
            {
                // Binds the CheckBox instantiation, because the delegate and the Checked property
                // need a CheckBox rather than any Control.
                SetCheckedDelegate callback = new SetCheckedDelegate(SetChecked<System.Windows.Forms.CheckBox>);
                if (form.IsDisposed)
                {
                    return;
                }
                form.Invoke(callback, new object[] { checkBox, isChecked, form });
            }
            else
            {
                checkBox.Checked = isChecked;
            }
        }

        public delegate void SetCheckedDelegate(System.Windows.Forms.CheckBox checkBox, bool isChecked, System.Windows.Forms.Form form);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetVisible<TControl>(TControl control, bool visible, System.Windows.Forms.Form form) where TControl : System.Windows.Forms.Control
        {
            if (control.InvokeRequired)
            {
                SetVisibleDelegate callback = new SetVisibleDelegate(SetVisible<System.Windows.Forms.Control>);
                if (form.IsDisposed)
                {
                    return;
                }
                // The array is boxed in SetVisibleDelegate's order: control, visible, form.
                form.Invoke(callback, new object[] { control, visible, form });
            }
            else
            {
                control.Visible = visible;
            }
        }

        public delegate void SetVisibleDelegate(System.Windows.Forms.Control control, bool visible, System.Windows.Forms.Form form);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetProgressValue<TProgressBar>(TProgressBar progressBar, int value, System.Windows.Forms.Form form) where TProgressBar : System.Windows.Forms.ProgressBar
        {
            if (progressBar.InvokeRequired)
            {
                SetValueDelegate callback = new SetValueDelegate(SetProgressValue<System.Windows.Forms.ProgressBar>);
                if (form.IsDisposed)
                {
                    return;
                }
                form.Invoke(callback, new object[] { progressBar, value, form });
            }
            else
            {
                // Value must lie between Minimum and Maximum. With the defaults 0 to 100, a value
                // of 150 throws ArgumentOutOfRangeException, and Invoke passes that exception back
                // to the worker thread.
                progressBar.Value = value;
            }
        }

        public delegate void SetValueDelegate(System.Windows.Forms.ProgressBar progressBar, int value, System.Windows.Forms.Form form);
    }
}
