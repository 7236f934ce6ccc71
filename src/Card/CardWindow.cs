/*
 * Sizes the card window from its view model and connects the view model's message box requests to
 * it. When the DataContext becomes a CardWindowViewModel, the window copies that model's Width and
 * Height. After the content first renders, it calls SubscribeToMessageBoxRequest for the view
 * model, its Navigator and its CardContent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.CustomControl;

namespace Valvovo.ArchivingUI.Card {
    /// <summary>
    /// CardWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CardWindow : CustomWindow {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CardWindow() {
            InitializeComponent();
        }

        /// <summary>
        /// Content가 랜더링 되었을때 발생
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnContentRendered(EventArgs e) {
            base.OnContentRendered(e);

            // ViewModel에 MessageBoxRequest 이벤트 연결
            var viewModel = DataContext as CardWindowViewModel;
            // Each source is subscribed on its own, and any that is null is skipped. If the
            // DataContext is not a CardWindowViewModel, nothing is subscribed.
            if (viewModel != null) {
                SubscribeToMessageBoxRequest(viewModel, true);
            }
            if (viewModel != null && viewModel.Navigator != null) {
                SubscribeToMessageBoxRequest(viewModel.Navigator, true);
            }
            if (viewModel != null && viewModel.CardContent != null) {
                // CardContent is typed as an interface, so its implementation must derive from
                // BindableBase; otherwise this cast throws.
                SubscribeToMessageBoxRequest((BindableBase)viewModel.CardContent, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CustomWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            var viewModel = DataContext as CardWindowViewModel;
            // The size is read only when the DataContext changes, and Width and Height raise no
            // change notification, so later changes to them do not resize the window.
            if (viewModel != null) {
                Width = viewModel.Width;
                Height = viewModel.Height;
            }
        }
    }
}
