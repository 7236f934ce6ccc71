namespace Valvovo.Archiving.Model.Enumerations
{
    public enum FieldType
    {
        Text = 0,
        TextContent = Text,
        Number = 1,
        NumericContent = Number,
        Date = 2,
        DateContent = Date,
        ComboBox = 3,
        Combo = ComboBox,
        Dropdown = ComboBox,
        DropDownMenu = ComboBox,
        YesNo = 4,
        Boolean = YesNo,
        Label = 5,
        Title = 6,
        TreeviewType = 7,
        File = 8
    }
}
