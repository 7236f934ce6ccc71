/*
 * Base window that applies the shared theme resources, reading direction and centering, and keeps
 * every rendered window in a static registry. A window joins the registry in OnContentRendered and
 * leaves it in OnClosed; CloseAllWindows works through that list. Dispatcher exceptions are
 * uploaded as crash logs and passed to the view model. A WindowViewModelBase DataContext also
 * supplies the close command. Derived windows call the Subscribe methods so a view model's
 * message-box and focus-reset requests act on this window.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Interop;
using System.Windows.Threading;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Message;
using Valvovo.Net.Interop;
using ValvovoLogging.Model;
using ValvovoLogging.Service;

namespace Valvovo.ArchivingUI.CustomControl
{
    public class CustomWindow : Window
    {
        /// <summary>
        /// Shared by all instances; a window that never renders its content is never listed.
        /// </summary>
        private static readonly List<Window> openedWindowsRegistry = new List<Window>();
        /// <summary>
        /// Loaded on first construction and then reused by every later window.
        /// </summary>
        private static ResourceDictionary office2013WindowsResourceDictionary = null;
        private static ResourceDictionary textBoxResourceDictionary = null;

        private WindowViewModelBase windowViewModel;

        public CustomWindow()
        {
            FlowDirection = Configuration.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ShowInTaskbar = false;

            office2013WindowsResourceDictionary = office2013WindowsResourceDictionary ?? 
                (Application.LoadComponent(new System.Uri("/Valvovo.ArchivingUI;component/Styles/Office2013WindowsVS2015Theme.xaml", System.UriKind.Relative)) as ResourceDictionary);
            textBoxResourceDictionary = textBoxResourceDictionary ?? 
                (Application.LoadComponent(new System.Uri("/Valvovo.ArchivingUI;component/Styles/ResourceDictionaries/TextBox.xaml", System.UriKind.Relative)) as ResourceDictionary);

            Resources.MergedDictionaries.Add(office2013WindowsResourceDictionary);
            Resources.MergedDictionaries.Add(textBoxResourceDictionary);

            // Removed again in OnClosed.
            Dispatcher.UnhandledException += UnHandledExceptionEventHandler;

            // Keyed by typeof(Window), so derived window types use the base Window style rather
            // than looking for one keyed by their own type.
            SetResourceReference(StyleProperty, typeof(Window));
            DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// The stored view model changes only when the new context is a WindowViewModelBase; any
        /// other new value leaves the previous one in place.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is WindowViewModelBase)
            {
                this.windowViewModel = (WindowViewModelBase)this.DataContext;
            }
        }

        private async void UnHandledExceptionEventHandler(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Set before the first await, because the dispatcher reads the args as soon as the
            // handler returns at that await.
            e.Handled = true;
            var crashLog = new CrashLog(e.Exception, Assembly.GetExecutingAssembly(), Process.GetCurrentProcess());
            await new CrashReportService().UploadCrash(crashLog);
            if (windowViewModel != null)
            {
                // Runs only after the crash upload completes.
                windowViewModel.RaiseUnhandledException(e.Exception);
            }
        }

        protected void SubscribeToMessageBoxRequest(BindableBase viewModel, bool subscribeToResetFocus = true)
        {
            viewModel.MessageBoxRequest += MessageBoxEventHandler;
            if (subscribeToResetFocus)
            {
                SubscribeToResetFocusRequest(viewModel);
            }
        }

        protected void MessageBoxEventHandler(object sender, MessageBoxEventArgs e)
        {
            e.Show();
        }

        protected void SubscribeToResetFocusRequest(BindableBase viewModel)
        {
            viewModel.FocusResetRequest += FocusResetEventHandler;
        }

        protected void FocusResetEventHandler()
        {
            FocusHelper.SetFocus(this);
        }

        protected override void OnContentRendered(System.EventArgs e)
        {
            base.OnContentRendered(e);

            FocusHelper.SetInitialFocus(this);

            openedWindowsRegistry.Add(this);

            AddCloseBehavior();
        }

        /// <summary>
        /// Routes the Closing event, with its arguments, to the view model's CloseCommand. The view
        /// model is read once here, so a later DataContext change does not rebind the command.
        /// </summary>
        private void AddCloseBehavior()
        {
            WindowViewModelBase viewModel = DataContext as WindowViewModelBase;

            if (viewModel == null)
            {
                return;
            }

            var command = new EventToCommandBehavior()
            {
                Command = viewModel.CloseCommand,
                Event = "Closing",
                PassArguments = true
            };

            Interaction.GetBehaviors(this).Add(command);
        }

        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            openedWindowsRegistry.Remove(this);
            Dispatcher.UnhandledException -= UnHandledExceptionEventHandler;
            // Brings the owner window back to the foreground, using its Win32 handle.
            WinApi.SetForegroundWindow(new WindowInteropHelper(this).Owner);
        }

        public static void CloseAllWindows()
        {
            // Each closed window removes itself in OnClosed, so i-- undoes the loop's i++ and
            // index 0 is closed every time. With three windows: close [0], i=-1, i=0, close the
            // next [0], and so on until the list is empty.
            for (var i = 0; i < openedWindowsRegistry.Count; i++)
            {
                bool cancelled = false;

                var window = openedWindowsRegistry[i];
                // Added after the window's existing Closing handlers, so it reads Cancel as they
                // left it. If a window cancels, the remaining windows stay open.
                window.Closing += (sender, args) => { cancelled = args.Cancel; };
                window.Close();

                i--;

                if (cancelled)
                {
                    return;
                }
            }
        }

        public static bool AnyOpenedWindow()
        {
            return openedWindowsRegistry.Any();
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public static List<Window> OpenedWindowRegistry
        {
            get { return openedWindowsRegistry; }
        }
    }
}
