/*
 * A message box request for tests that never opens a dialog. Its constructors pass everything
 * unchanged to the base class. It replaces only the two methods that would show a dialog,
 * returning answers taken from Configuration instead, so Show still chooses the path and calls the
 * stored callback as the base class does. A test sets the Configuration values before Show runs so
 * that the callbacks receive a chosen answer.
 */
namespace Valvovo.ArchivingUI.Mock
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using global::Valvovo.ArchivingUI.Common;
    using global::Valvovo.ArchivingUI.Message;
    using global::Valvovo.Net.Interop;

    /// <summary>
    /// Provides data for the messageboxes.
    /// </summary>
    public class MockMessageBoxEventArgs : MessageBoxEventArgs
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MockMessageBoxEventArgs(Action<MessageBoxResult> resultAction, ValvovoMessageBoxType valvovoMessageBoxType, string messageBoxText, string caption = null, string instructions = null) : base(resultAction, valvovoMessageBoxType, messageBoxText, caption, instructions)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MockMessageBoxEventArgs(Action<bool> confirmationMessageResultAction, ValvovoConfirmationMessageType valvovoConfirmationMessageType, string messageBoxText = null) : base(confirmationMessageResultAction, valvovoConfirmationMessageType, messageBoxText)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Show()
        {
            // Uses the same dispatch as the base class. Because the dialog methods are overridden,
            // both paths end in the mock answers below.
            if (valvovoConfirmationMessageType == ValvovoConfirmationMessageType.None)
                this.ShowMessageBox();
            else
                this.ShowConfirmationMessage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ShowVelmetixConfirmationMessage()
        {
            // The value is read at each call, so a test can change it between requests.
            return Configuration.MockConfirmationMessageReturnedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override MessageBoxResult ShowVelmetixMessageBox()
        {
            // Returned for every message box type, including InfoOk and WarnOk, for which the real
            // dialog would yield None.
            return Configuration.MockMessageBoxReturnedValue;
        }
    }
}
