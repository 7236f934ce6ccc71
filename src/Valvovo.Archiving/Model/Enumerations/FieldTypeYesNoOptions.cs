namespace Valvovo.Archiving.Model.Enumerations
{
    public enum FieldTypeYesNoOptions
    {
        NotSelected = 0,
        Yes = 1,
        No = 2
    }
}
