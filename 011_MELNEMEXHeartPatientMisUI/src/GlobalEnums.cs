/*
 * Declares a position-change event delegate and a serializable field-kind enum valued Text 0
 * through CheckBoxList 4.
 */
namespace MELNEMEX.HeartPatientMis.UI
{
    using System;
    using System.Runtime.CompilerServices;

    public delegate void PostionChangedEventHandler(object sender, EventArgs e);

    [Serializable]
    public enum FieldType
    {
        CheckBoxList = 4,
        DateTime = 2,
        DropdownList = 3,
        Numeric = 1,
        Text = 0
    }
}
