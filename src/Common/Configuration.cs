/*
 * Holds process-wide static settings for the archiving UI (culture, a start and end date, a date
 * format) and does the WPF startup wiring. Initialize runs four steps in order: the theme step
 * makes sure an Application object exists and merges dictionaries, palette and font settings into
 * its resources; QuickConverter is given namespaces for its expressions; view model types are
 * mapped to window types on the container's single IWindowLoaderService; and localization
 * resources are hooked into the Telerik controls. The Mock members switch the class into a mode
 * with preset message box answers, a fixed culture and a fixed date range.
 */
using Unity;
using QuickConverter;
using System;
using System.Globalization;
using System.Threading;
using System.Windows;

namespace Valvovo.ArchivingUI.Common
{
    public class Configuration
    {
        #region Setting
        /// <summary>
        /// Stays null until Language is assigned, so Culture returns null before that.
        /// </summary>
        private static CultureInfo culture;
        public static CultureInfo Culture
        {
            get { return culture; }
        }

        /// <summary>
        /// Write-only; each assignment builds a new CultureInfo from a culture name such as "fa"
        /// and replaces Culture.
        /// </summary>
        public static string Language
        {
            set { Configuration.culture = new CultureInfo(value); }
        }

        /// <summary>
        /// Reads the current thread's UI culture, not Culture, so the two can disagree. Every
        /// language other than Persian ("fa") counts as Latin.
        /// </summary>
        public static bool IsLatin
        {
            get { return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "fa"; }
        }

        /// <summary>
        /// Follows the direction reported by Valvovo.Net.App, not the culture held here.
        /// </summary>
        public static bool IsRightToLeft
        {
            get { return Valvovo.Net.App.Direction == FlowDirection.RightToLeft; }
        }
        #endregion

        #region Date Setting
        private static DateTime startDate;
        public static DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        /// <summary>
        /// Backing field for EndDate; StartDate and EndDate are stored independently, with no check
        /// that one comes before the other.
        /// </summary>
        private static DateTime endtDate;

        public static DateTime EndDate
        {
            get { return Configuration.endtDate; }
            set { Configuration.endtDate = value; }
        }

        /// <summary>
        /// Defaults to the day-first pattern "dd/MM/yyyy" until a caller assigns another format.
        /// </summary>
        private static string dateFormat = Constant.DateFormat_ddMMyyyy;
        
        public static string DateFormat
        {
            get { return Configuration.dateFormat; }
            set { Configuration.dateFormat = value; }
        }

        #endregion

        #region Initialize

        /// <summary>
        /// The theme step must run first. It creates Application.Current when none exists, and the
        /// resource additions in AddContentDataTemplateSelector and AddFontSetting need that
        /// object. The later steps resolve services from ContainerHelper.Container.
        /// </summary>
        public static void Initialize()
        {
            InitializeTheme();
            InitializeQuickConverter();
            InitializeWindowLoaderService();
            InitializeLocalizationManager();
        }

        private static void InitializeLocalizationManager()
        {
            // Registers the project's resource base name with the shared localizer.
            Net.Localization.Localizer.AddResource("Valvovo.ArchivingUI.Properties.Resources");
            // Telerik controls then ask CustomLocalizationManager for their strings, and it tries
            // this project's resources before the built-in ones.
            Telerik.Windows.Controls.LocalizationManager.Manager = new CustomLocalizationManager();
        }

        private static void InitializeWindowLoaderService()
        {
            // IWindowLoaderService is registered as a container singleton, so these mappings stay
            // on the same instance that later callers resolve. Each call pairs a view model type
            // with the window type that shows it.
            IWindowLoaderService windowLoaderService = ContainerHelper.Container.Resolve<IWindowLoaderService>();
            // Administration
            windowLoaderService.Register(typeof(Administration.ComboValue.ComboValueWindowViewModel), typeof(Administration.ComboValue.ComboValueWindow));
            //entry
            windowLoaderService.Register(typeof(Entry.Document.DocumentWindowViewModel), typeof(Entry.Document.DocumentWindow));
            windowLoaderService.Register(typeof(Entry.Document.DocumentListWindowViewModel), typeof(Entry.Document.DocumentListWindow));
            windowLoaderService.Register(typeof(Administration.IndexingFields.IndexingFieldsWindowViewModel), typeof(Administration.IndexingFields.IndexingFieldsWindow));
            windowLoaderService.Register(typeof(Administration.IndexingFields.AddEditIndexingFieldWindowViewModel), typeof(Administration.IndexingFields.AddEditIndexingFieldWindow));
            //Search
            windowLoaderService.Register(typeof(Search.UiQueryBuilder.QueryBuilderWindowViewModel), typeof(Search.UiQueryBuilder.QueryBuilderWindow));
            windowLoaderService.Register(typeof(Card.CardWindowViewModel), typeof(Card.CardWindow));
            windowLoaderService.Register(typeof(Search.SearchResult.SearchResultWindowViewModel), typeof(Search.SearchResult.SearchResultWindow));
            windowLoaderService.Register(typeof(Search.UiQueryBuilder.UiQuery.QueryPropertiesWindowViewModel), typeof(Search.UiQueryBuilder.UiQuery.QueryPropertiesWindow));
            windowLoaderService.Register(typeof(Search.SearchResult.ExportDocumentsWindowViewModel), typeof(Search.SearchResult.ExportDocumentsWindow));
            windowLoaderService.Register(typeof(Search.SearchResult.FileExistsOptionsWindowViewModel), typeof(Search.SearchResult.FileExistsOptionsWindow));
            //tools
            windowLoaderService.Register(typeof(Tools.OrderMigrationWindowViewModel), typeof(Tools.OrderMigrationWindow));
            windowLoaderService.Register(typeof(Scan.UI.ScanFileWindowViewModel), typeof(Scan.UI.ScanFileWindow));
        }

        /// <summary>
        /// In merged dictionaries a key found in a later dictionary wins over the same key in an
        /// earlier one, so the order of these Add calls sets which definition applies.
        /// </summary>
        private static void InitializeTheme()
        {
            // OnExplicitShutdown keeps this created Application alive when its windows close;
            // shutdown has to be requested explicitly.
            if (Application.Current == null)
                new Application{ShutdownMode = ShutdownMode.OnExplicitShutdown};
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("/Valvovo.ArchivingUI;component/ThemeResources/Dictionary.xaml", UriKind.Relative)) as ResourceDictionary);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("/Valvovo.ArchivingUI;component/ThemeResources/ColorDictionary.xaml", UriKind.Relative)) as ResourceDictionary);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("/Valvovo.ArchivingUI;component/ThemeResources/Non-fluidButtonsDictionary.xaml", UriKind.Relative)) as ResourceDictionary);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("/Valvovo.ArchivingUI;component/ThemeResources/Telerik/Wizard/WizardDictionary.xaml", UriKind.Relative)) as ResourceDictionary);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("/Valvovo.ArchivingUI;component/ThemeResources/Telerik/Buttons/ButtonsDictionary.xaml", UriKind.Relative)) as ResourceDictionary);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("/Valvovo.ArchivingUI;component/ThemeResources/Telerik/GridView/GridViewDictionary.xaml", UriKind.Relative)) as ResourceDictionary);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri("/Valvovo.ArchivingUI;component/ThemeResources/Telerik/GridView/GridViewRowActionsPanel.xaml", UriKind.Relative)) as ResourceDictionary);
            // The palette preset is loaded before AddFontSetting, which then overwrites the
            // preset's font family and sizes.
            Telerik.Windows.Controls.Office2013Palette.LoadPreset(Telerik.Windows.Controls.Office2013Palette.ColorVariation.White);
            AddContentDataTemplateSelector();
            AddFontSetting();
        }

        private static void AddContentDataTemplateSelector()
        {
            // Resolves the container singleton, so the resource key and the implicit style below
            // share one ContentDataTemplateSelector instance.
            System.Windows.Controls.DataTemplateSelector contentDataTemplateSelector = ContainerHelper.Container.Resolve<System.Windows.Controls.DataTemplateSelector>();

            // A style keyed by the ContentControl type is implicit: it applies to plain
            // ContentControl elements that have no explicit style. It makes them pick their
            // templates through the selector.
            Style style = new Style(typeof (System.Windows.Controls.ContentControl));
            style.Setters.Add(new Setter
            {
                Property = System.Windows.Controls.ContentControl.ContentTemplateSelectorProperty,
                Value = contentDataTemplateSelector
            });
            // ResourceDictionary.Add throws on an existing key, so both keys are removed first and
            // a repeated Initialize does not fail.
            Application.Current.Resources.Remove("ContentDataTemplateSelector");
            Application.Current.Resources.Remove(typeof(System.Windows.Controls.ContentControl));

            Application.Current.Resources.Add("ContentDataTemplateSelector", contentDataTemplateSelector);
            Application.Current.Resources.Add(typeof(System.Windows.Controls.ContentControl), style);
        }

        private static void AddFontSetting()
        {
            // Only the font family and FontSizeL are published again as application resources
            // below; FontSize is changed on the palette alone.
            Telerik.Windows.Controls.Office2013Palette.Palette.FontFamily = new System.Windows.Media.FontFamily("IranNastaliq Highresl");
            Telerik.Windows.Controls.Office2013Palette.Palette.FontSize = UIElementsSize.FontSize;
            Telerik.Windows.Controls.Office2013Palette.Palette.FontSizeL = UIElementsSize.FontSizeL;

            // Removing first lets Add succeed even when these keys are already present.
            Application.Current.Resources.Remove("Default.Palette.FontFamily");
            Application.Current.Resources.Remove("Default.Palette.FontSizeL");
            Application.Current.Resources.Add("Default.Palette.FontFamily", Telerik.Windows.Controls.Office2013Palette.Palette.FontFamily);
            Application.Current.Resources.Add("Default.Palette.FontSizeL", Telerik.Windows.Controls.Office2013Palette.Palette.FontSizeL);
            
        }

        /// <summary>
        /// Makes the namespaces of these types (System, the EntryMode namespace, System.Windows)
        /// available to QuickConverter binding expressions.
        /// </summary>
        private static void InitializeQuickConverter()
        {
            EquationTokenizer.AddNamespace(typeof(object));
            EquationTokenizer.AddNamespace(typeof(EntryMode));
            EquationTokenizer.AddNamespace(typeof(Visibility));
            EquationTokenizer.AddNamespace(typeof(HorizontalAlignment));
        }

        #endregion

        #region Mock

        /// <summary>
        /// The setter is private, so only MockInitialize turns mock mode on.
        /// </summary>
        public static bool IsMockMode
        {
            get { return isMockMode; }
            private set { isMockMode = value; }
        }

        public static bool MockConfirmationMessageReturnedValue
        {
            get { return mockConfirmationMessageReturnedValue; }
            set { mockConfirmationMessageReturnedValue = value; }
        }

        public static MessageBoxResult MockMessageBoxReturnedValue
        {
            get { return mockMessageBoxReturnedValue; }
            set { mockMessageBoxReturnedValue = value; }
        }

        private static bool isMockMode;
        private static bool mockConfirmationMessageReturnedValue;
        private static MessageBoxResult mockMessageBoxReturnedValue;

        /// <summary>
        /// Mock setup for the wider archiving layer runs first, then this class's values. With
        /// these values confirmations answer false, message boxes answer Cancel, Culture becomes
        /// "fa", and the range covers 1 Jan 2015 to 31 Dec 2015.
        /// </summary>
        public static void MockInitialize()
        {
            Archiving.Common.Configuration.MockInitialize();
            IsMockMode = true;
            MockConfirmationMessageReturnedValue = false;
            MockMessageBoxReturnedValue = MessageBoxResult.Cancel;
            Language = "fa";
            StartDate = new DateTime(2015, 1, 1);
            EndDate = new DateTime(2015, 12, 31);
        }
        #endregion
    }
}
