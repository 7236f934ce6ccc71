/*
 * Code-behind for the query properties dialog: once its content has rendered, it hooks the window
 * up to message-box requests from its QueryPropertiesWindowViewModel.
 */
using Valvovo.ArchivingUI.CustomControl;
using Valvovo.ArchivingUI.ExceptionHandling;
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiQuery
{
    /// <summary>
    /// Interaction logic for QueryPropertiesWindow.xaml
    /// </summary>
    public partial class QueryPropertiesWindow : CustomWindow
    {
        public QueryPropertiesWindow()
        {
            this.InitializeComponent();
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // With any other DataContext, or none, no subscription is made.
            var vm = this.DataContext as QueryPropertiesWindowViewModel;
            if(vm != null)
            {
                SubscribeToMessageBoxRequest(vm, true);
            }
        }
    }
}
