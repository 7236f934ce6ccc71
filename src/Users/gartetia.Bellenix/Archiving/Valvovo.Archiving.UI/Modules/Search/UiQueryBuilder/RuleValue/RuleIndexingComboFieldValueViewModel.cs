using System;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleIndexingComboFieldValueViewModel : RuleComboBoxValueViewModel<Guid, string>
    {
    }
}
