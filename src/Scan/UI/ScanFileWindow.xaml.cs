/*
 * Hosts the scan dialog and, once its content has rendered, subscribes the window to the message
 * box requests of a ScanFileWindowViewModel data context.
 */
using Valvovo.ArchivingUI.CustomControl;
using System;

namespace Valvovo.ArchivingUI.Scan.UI
{
    /// <summary>
    /// Interaction logic for ScanFileWindow.xaml
    /// </summary>
    public partial class ScanFileWindow : CustomWindow
    {
        public ScanFileWindow()
        {
            this.InitializeComponent();
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // A DataContext of any other type, or none, leaves the window without that
            // subscription.
            var vm = this.DataContext as ScanFileWindowViewModel;
            if (vm != null)
            {
                SubscribeToMessageBoxRequest(vm, true);
            }
        }
    }
}
