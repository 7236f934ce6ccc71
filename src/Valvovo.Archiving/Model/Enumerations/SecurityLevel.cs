using System.ComponentModel;

namespace Valvovo.Archiving.Model.Enumerations
{
    /// <summary>
    /// Security levels run from 1 to 3 with no 0, so default(SecurityLevel) names no level.
    /// </summary>
    public enum SecurityLevel
    {
        [Description("SecLow")]
        Low = 1,
        [Description("SecMid")]
        Medium = 2,
        [Description("SecHigh")]
        High = 3
    }
}
