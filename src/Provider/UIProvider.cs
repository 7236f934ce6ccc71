namespace Valvovo.ArchivingUI.Provider
{
    ///این کلاس برای ایجاد رابط بین سطوح لایه های نرم افزاری می باشد
    public class UIProvider
    {
        /// <summary>
        /// Static setters: each provider is null until assigned, and one instance serves every
        /// caller.
        /// </summary>
        public static ICardsInfoProvider CardsInfoProvider { get; set; }
        public static IViewInfoProvider ViewInfoProvider { get; set; }
        public static ITypesRelatedNamesProvider TypesRelatedNamesProvider { get; set; }
        public static IShowOriginWindowProvider ShowOriginWindowProvider { get; set; }
    }
}
