// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress WinForms, not served by any registry): a validation
// provider on ErrorProvider, with only the members that the suite calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionValidationMode { Manual, OnLostFocus, Continuous }
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control invalidControl, string errorText) { InvalidControl = invalidControl; ErrorText = errorText; }
        public Control InvalidControl { get; }
        public string ErrorText { get; set; }
    }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);

    /// <summary>A rule that decides whether a control's value is valid.</summary>
    public class ValidationRule
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public virtual bool Validate(Control control, object value) => true;
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public override bool Validate(Control control, object value) => ConditionOperator != ConditionOperator.IsNotBlank || (value != null && value.ToString().Trim().Length > 0);
    }

    public enum ConditionOperator { None, IsNotBlank, IsBlank }

    public partial class DXValidationProvider : Component
    {
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ConditionValidationMode ValidationMode { get; set; } = ConditionValidationMode.OnLostFocus;
        public event ValidationFailedEventHandler ValidationFailed;

        public void SetValidationRule(Control control, ValidationRule rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
        public ValidationRule GetValidationRule(Control control) => rules.TryGetValue(control, out var r) ? r : null;
        public void SetValidationMode(Control control, ConditionValidationMode mode) { }
        public void SetShowIconErrorProvider(Control control, bool show) { }
        public void SetShowImageErrorProvider(Control control, bool show) { }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { errors.SetIconAlignment(control, alignment); }
        public void RemoveControlError(Control control) { errors.SetError(control, ""); }

        /// <summary>Checks every control with a rule; marks and reports the invalid ones.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var pair in rules) ok &= Validate(pair.Key);
            return ok;
        }

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit be ? be.EditValue : control.Text;
            if (rule.Validate(control, value)) { errors.SetError(control, ""); return true; }
            errors.SetError(control, rule.ErrorText);
            ValidationFailed?.Invoke(this, new ValidationFailedEventArgs(control, rule.ErrorText));
            return false;
        }

        public IList<Control> GetInvalidControls()
        {
            var list = new List<Control>();
            foreach (var c in rules.Keys) if (!string.IsNullOrEmpty(errors.GetError(c))) list.Add(c);
            return list;
        }
    }
}
