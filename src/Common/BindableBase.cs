/*
 * Base for bindable view models that raises PropertyChanged when a property's value actually
 * changes. It turns confirmation, error and warning requests into MessageBoxRequest events,
 * carrying the caller's callback, box type, text, caption and instructions in the event arguments.
 * It also relays focus-reset requests through FocusResetRequest. When Configuration.IsMockMode is
 * set, the mock argument type is sent instead of the normal one.
 */
using Valvovo.ArchivingUI.Message;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Common
{
    public class BindableBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Every instance starts with AutoDataTemplateCreation true; callers may switch it off
        /// afterwards.
        /// </summary>
        public BindableBase()
        {
            AutoDataTemplateCreation = true;
        }

        /// <summary>
        ///     Change property's value method. Call PropertyChanged event, if val changed.
        /// </summary>
        /// <param name="member">Old property value, Reference type.</param>
        /// <param name="val">New property value.</param>
        /// <param name="raisePropertyChangedAlways">Call PropertyChanel event always if true.</param>
        /// <param name="propertyName">Property name</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SetProperty<T>(ref T member, T val, bool raisePropertyChangedAlways = false,
            [CallerMemberName] string propertyName = null)
        {
            // The static Equals is null-tolerant, and two nulls count as equal. For example, with
            // member 5 and val 5 it returns with no event, but with raisePropertyChangedAlways
            // true it assigns and raises anyway.
            if (!raisePropertyChangedAlways && Equals(member, val))
                return;
            member = val;
            // No null check is needed because the event starts with an empty handler. propertyName
            // is the calling property's name when the caller omits it.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The empty default handler keeps the event non-null even with no subscribers, so the
        /// raise calls need no guard.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (sender, args) => { };

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Confirmation message

        /// <summary>
        /// Each Check*Requested method only fixes the confirmation type and passes the callback and
        /// an optional null text straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckSaveRequested(Action<bool> confirmationMessageResultAction, string messageBoxText = null)
        {
            ConfirmationMessageRequested(confirmationMessageResultAction, Net.Interop.ValvovoConfirmationMessageType.Save,
                messageBoxText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckModifyRequested(Action<bool> confirmationMessageResultAction, string messageBoxText = null)
        {
            ConfirmationMessageRequested(confirmationMessageResultAction, Net.Interop.ValvovoConfirmationMessageType.Modify,
                messageBoxText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckDeleteRequested(Action<bool> confirmationMessageResultAction, string messageBoxText = null)
        {
            ConfirmationMessageRequested(confirmationMessageResultAction, Net.Interop.ValvovoConfirmationMessageType.Delete,
                messageBoxText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckExitRequested(Action<bool> confirmationMessageResultAction, string messageBoxText = null)
        {
            ConfirmationMessageRequested(confirmationMessageResultAction, Net.Interop.ValvovoConfirmationMessageType.Exit,
                messageBoxText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckCancelRequested(Action<bool> confirmationMessageResultAction, string messageBoxText = null)
        {
            ConfirmationMessageRequested(confirmationMessageResultAction, Net.Interop.ValvovoConfirmationMessageType.Cancel,
                messageBoxText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CheckNavigateRequested(Action<bool> confirmationMessageResultAction, string messageBoxText = null)
        {
            ConfirmationMessageRequested(confirmationMessageResultAction, Net.Interop.ValvovoConfirmationMessageType.Navigate,
                messageBoxText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ConfirmationMessageRequested(Action<bool> confirmationMessageResultAction,
                                          Net.Interop.ValvovoConfirmationMessageType valvovoConfirmationMessageType,
                                          string messageBoxText = null)
        {
            // With no subscriber nothing is raised and the callback is never invoked, so code
            // waiting on the answer gets none. The cast gives both branches of the conditional the
            // same MessageBoxEventArgs type.
            if (MessageBoxRequest != null)
                MessageBoxRequest(this, Configuration.IsMockMode
                    ? (MessageBoxEventArgs)new Mock.MockMessageBoxEventArgs(confirmationMessageResultAction,
                        valvovoConfirmationMessageType, messageBoxText)
                    : new MessageBoxEventArgs(confirmationMessageResultAction, valvovoConfirmationMessageType,
                        messageBoxText));
        }

        #endregion

        #region Message box

        /// <summary>
        /// Unlike the other events it has no default handler, which is why both request paths test
        /// it for null first.
        /// </summary>
        public event EventHandler<MessageBoxEventArgs> MessageBoxRequest;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ErrorMessageRequested(string messageBoxText, Action<MessageBoxResult> resultAction = null,
            string caption = "", string instructions = "")
        {
            // A null or empty caption is replaced by the localized "NoticeLabel" text; a caption
            // such as "Save failed" is kept as given.
            MessageBoxRequested(resultAction, Net.Interop.ValvovoMessageBoxType.Error, messageBoxText,
                string.IsNullOrEmpty(caption) ? Net.Localization.Localizer.GetString("NoticeLabel", null) : caption,
                instructions);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WarningMessageRequested(string messageBoxText, Action<MessageBoxResult> resultAction = null,
            string caption = "", string instructions = "")
        {
            // Same caption rule as errors, but the default caption is the localized
            // "WarningLabel".
            MessageBoxRequested(resultAction, Net.Interop.ValvovoMessageBoxType.Warning, messageBoxText,
                string.IsNullOrEmpty(caption) ? Net.Localization.Localizer.GetString("WarningLabel", null) : caption,
                instructions);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WarningYesNoMessageRequested(string messageBoxText, Action<MessageBoxResult> resultAction = null,
            string caption = "", string instructions = "")
        {
            // Differs from WarningMessageRequested only in the box type; the answer comes back
            // through resultAction, which may be null.
            MessageBoxRequested(resultAction, Net.Interop.ValvovoMessageBoxType.WarningYesNo, messageBoxText,
                string.IsNullOrEmpty(caption) ? Net.Localization.Localizer.GetString("WarningLabel", null) : caption,
                instructions);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MessageBoxRequested(Action<MessageBoxResult> resultAction,
            Net.Interop.ValvovoMessageBoxType valvovoMessageBoxType, string messageBoxText, string caption = "",
            string instructions = "")
        {
            // The same null-subscriber and mock-mode rules apply as for confirmations;
            // resultAction is forwarded even when null.
            if (MessageBoxRequest != null)
                MessageBoxRequest(this, Configuration.IsMockMode
                    ? (MessageBoxEventArgs)new Mock.MockMessageBoxEventArgs(resultAction, valvovoMessageBoxType,
                        messageBoxText, caption, instructions)
                    : new MessageBoxEventArgs(resultAction, valvovoMessageBoxType, messageBoxText, caption, instructions));
        }

        #endregion

        #region Focus reset

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FocusResetRequested()
        {
            // FocusResetRequest is never null because of its empty default handler, so this works
            // with no subscribers.
            FocusResetRequest();
        }

        public event Action FocusResetRequest = () => { };

        #endregion

        #region Data template

        /// <summary>
        /// Only set here, in the constructor; reading it is left to other code.
        /// </summary>
        public bool AutoDataTemplateCreation { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        #endregion
    }
}
