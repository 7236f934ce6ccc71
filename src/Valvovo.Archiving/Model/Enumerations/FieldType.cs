/*
 * Kinds of field. Several names are aliases for one value: Combo, Dropdown and DropDownMenu all
 * equal ComboBox (3). Because of this, a value turned into text may come out as any of its names.
 */
using System.ComponentModel;

namespace Valvovo.Archiving.Model.Enumerations
{
    public enum FieldType
    {
        [Description("TextFieldType")]
        Text = 0,
        TextContent = Text,
        [Description("NumberFieldType")]
        Number = 1,
        NumericContent = Number,
        [Description("DateFieldType")]
        Date = 2,
        DateContent = Date,
        [Description("MenuFieldType")]
        ComboBox = 3,
        Combo = ComboBox,
        Dropdown = ComboBox,
        DropDownMenu = ComboBox,
        [Description("BoolFieldType")]
        YesNo = 4,
        Boolean = YesNo,
        Label = 5,
        Title = 6,
        TreeviewType = 7,
        File = 8
    }
}
