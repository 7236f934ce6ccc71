namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleDocumentTypeValueViewModel : RuleComboBoxValueViewModel<System.Guid, string>
    {
    }
}
