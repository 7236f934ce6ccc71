using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// A base view model class for <see cref="System.Windows.Window"/>s.
    /// </summary>
    public class WindowViewModelBase : BindableBase
    {
        public WindowViewModelBase()
        {
            // Defaults to Cancel, so a window closed without the result being set reads as
            // cancelled.
            ReturnMode = ReturnMode.Cancel;
            // CustomWindow binds this to the window's Closing event, with the CancelEventArgs
            // passed through.
            CloseCommand = new DelegateCommand<CancelEventArgs>(OnClosing);
            // New for every instance. It is the key in WindowLoaderService's view-model-to-window
            // map.
            Id = Guid.NewGuid(); //multiple windows (with own id) could be opened (a dictionary - id, mainWindow)
        }

        /// <summary>
        /// Useful information indicating whether something has changed
        /// </summary>
        public virtual bool IsDirty()
        {
            // The base never reports changes, so closing never prompts. Override it to enable the
            // check in OnClosing.
            return false;
        }

        /// <summary>
        /// Raises a unhandled exception so that the user will be informed about unwanted program crash.
        /// </summary>
        public void RaiseUnhandledException(Exception exception)
        {
            // Does nothing when there are no subscribers.
            UnhandledException?.Invoke(this, new Valvovo.Net.UnhandledExceptionEventArgs(exception));
        }

        /// <summary>
        /// Sets the view model to indicate when windows need to close.
        /// </summary>
        public DelegateCommand<CancelEventArgs> CloseCommand
        {
            get => closeCommand;
            set => closeCommand = value;
        }

        /// <summary>
        /// Sets the action that determines how to close a window. This is assigned during the creation of a window.
        /// </summary>
        public Action Close
        {
            get => closeAction;
            // Set by WindowLoaderService to the window's Close when the window is shown, and null
            // before that.
            set => closeAction = value;
        }

        /// <summary>
        /// Returns the result of this view model. Useful after excuting a modal dialog.
        /// </summary>
        public ReturnMode ReturnMode
        {
            get => returnMode;
            set => returnMode = value;
        }

        /// <summary>
        /// Gets z ID used to indicate that a specific <see cref="WindowViewModelBase"/> instance is different from another.
        /// </summary>
        public Guid Id
        {
            get => id;
            private set => id = value;
        }
        /// <summary>
        /// Can be hooked up to window DataContext.OnClosingCommand with
        /// [tb => <***Window x:Name="CustomControl" CloseCommand="{Binding CloseCommand}"> ]
        /// </summary>
        protected virtual void OnClosing(CancelEventArgs args)
        {
            // Cancel only takes effect if the callback runs before OnClosing returns, because the
            // window reads args.Cancel once all Closing handlers have finished.
            if (IsDirty())
            {
                CheckCancelRequested(
                    //checkCancelResult bool; serve like a "Action<bool>"
                    checkCancelResult =>
                    {
                        //if user changes his mind and chooses to no longer close. A Popup contains "Yes / No" Buttons
                        if (!checkCancelResult)
                        {
                            args.Cancel = true;
                        }
                    }
                );

            }
        }

        /// <summary>
        /// An event that is raised when an exception remains unhandled.
        /// </summary>
        public event EventHandler<Valvovo.Net.UnhandledExceptionEventArgs> UnhandledException;

        private DelegateCommand<CancelEventArgs> closeCommand;
        //It encapsulates an action (method) is stored and used later to close a Windows .xaml. Instance of WindowLoaderService closeAction to Close action.
        private Action closeAction;

        private ReturnMode returnMode;

        private Guid id;
    }
}
