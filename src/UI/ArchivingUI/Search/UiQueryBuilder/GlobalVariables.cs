namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public static class GlobalVariables
    {
        public const string BussinesArea = "BusinessArea";
    }
}
