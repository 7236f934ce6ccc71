/*
 * Code-behind for the query builder window. Once content has rendered, it reads the DataContext as
 * a QueryBuilderWindowViewModel and passes that view model, its AddEditQueryViewModel and that
 * one's RulesViewModel to SubscribeToMessageBoxRequest with true. It then watches PropertyChanged
 * so that a replaced AddEditQueryViewModel is passed again, with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Valvovo.ArchivingUI.CustomControl;
using Valvovo.ArchivingUI.Common;
using System.Windows.Interactivity;
using System.ComponentModel;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    /// <summary>
    /// Interaction logic for QueryBuilderWindow.xaml
    /// </summary>
    public partial class QueryBuilderWindow : CustomWindow
    {
        public QueryBuilderWindow()
        {
            InitializeComponent();
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // If the DataContext is null or another type, the cast gives null and no subscriptions
            // are made.
            var vm = this.DataContext as QueryBuilderWindowViewModel;

            if (vm != null)
            {
                SubscribeToMessageBoxRequest(vm.AddEditQueryViewModel, true);
                vm.PropertyChanged += OnPropertyChanged;
                SubscribeToMessageBoxRequest(vm.AddEditQueryViewModel.RulesViewModel, true);
                SubscribeToMessageBoxRequest(vm, true);
            }
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            var vm = sender as QueryBuilderWindowViewModel;
            // Only a change to AddEditQueryViewModel is handled; any other property name is
            // ignored.
            if( vm != null && args.PropertyName == "AddEditQueryViewModel")
            {
                SubscribeToMessageBoxRequest(vm.AddEditQueryViewModel, false);
            }
        }
    }
}
