namespace Valvovo.Archiving.Model.Enumerations
{
    public enum SecurityLevel
    {
        Low = 1,
        Medium = 2,
        High = 3
    }
}
