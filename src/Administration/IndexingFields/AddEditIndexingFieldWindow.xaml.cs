/*
 * Window for adding or editing an indexing field. Once its content has rendered, it hooks
 * message-box requests from both its window view model and the inner field view model.
 */
using System;
using System.Windows;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Common.Errors;
using Valvovo.ArchivingUI.CustomControl;
using Valvovo.ArchivingUI.Entry.Controls;
using Valvovo.ArchivingUI.ExceptionHandling;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
	/// <summary>
	/// Interaction logic for AddEditIndexingFieldWindow.xaml.
	/// </summary>
	public partial class AddEditIndexingFieldWindow : CustomWindow
	{

		/// <summary>
		///     Initializes a new instance of the AddEditIndexingFieldWindow class.
		/// </summary>
		public AddEditIndexingFieldWindow()
		{
			this.InitializeComponent();
		}

		/// <inheritdoc />
		protected override void OnContentRendered(EventArgs e)
		{
			base.OnContentRendered(e);

            // If the DataContext is not this window view model, no message-box requests are
            // subscribed.
            AddEditIndexingFieldWindowViewModel viewModel = this.DataContext as AddEditIndexingFieldWindowViewModel;

            if (viewModel != null)
            {
                this.SubscribeToMessageBoxRequest(viewModel.IndexingFieldViewModel, true);
                this.SubscribeToMessageBoxRequest(viewModel, true);
            }
        }
	}
}
