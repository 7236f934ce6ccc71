/*
 * Yes/no choice where 0 means nothing is selected, so a default value reads as unselected.
 */
using System.ComponentModel;

namespace Valvovo.Archiving.Model.Enumerations
{
    public enum FieldTypeYesNoOptions
    {
        [Description("NoSelection")]
        NotSelected = 0,
        Yes = 1,
        No = 2
    }
}
