namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public static class DocumentSourceType
    {
        public const string Bill = "Bill";
    }
}
