/*
 * Code-behind that keeps the document type view's lists scrolled to the item the view model
 * reports. On load it subscribes to two view model events: one scrolls the fields list, and the
 * other scrolls the file formats grid to a newly added row.
 */
using Valvovo.ArchivingUI.Common;
using QuickConverter;
using System.Windows;
using System.Windows.Controls;


namespace Valvovo.ArchivingUI.Administration.DocumentTypes
{
    /// <summary>
    /// Interaction logic for DocumentTypeView.xaml
    /// </summary>
    public partial class DocumentTypeView : UserControl
    {
        public DocumentTypeView()
        {
            InitializeComponent();

        }

        #region Events

        /// <summary>
        /// The DataContext must already be a DocumentTypeViewModel when Loaded fires, because the
        /// casts throw otherwise.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ((DocumentTypeViewModel)DataContext).SelectedIndexChanged += OnSelectedFieldChanged;
            ((DocumentTypeViewModel)DataContext).NewExtensionAdded += OnNewExtensionAdded;
        }
        private void OnSelectedFieldChanged(int newIndex)
        {
            
            // Reads the private "_itemsHost" field of ItemsControl through reflection to reach the
            // panel hosting lstFields, and casts it to VirtualizingStackPanel.
            var svvp = (VirtualizingStackPanel)typeof(System.Windows.Controls.ItemsControl).
                InvokeMember("_itemsHost",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField,
                null, lstFields, null);
            // The scroll position is a share of the scrollable height proportional to the index;
            // for example, a height of 300, index 2 and 10 items give an offset of 60.
            double targetheight = (svvp.ScrollOwner.ScrollableHeight * newIndex) / lstFields.Items.Count;
            svvp.SetVerticalOffset(targetheight);
        }
        private void OnNewExtensionAdded(int newIndex)
        {
            GrdFileFormats.ScrollIndexIntoView(newIndex);
        }
        #endregion
    }
}
