/*
 * Packages a request to show either a plain message box or a yes/no confirmation, along with the
 * callback that receives the user's answer. The constructor that is used decides the kind: the
 * first sets a message box type and a MessageBoxResult callback, and the second sets a
 * confirmation type and a bool callback. Show checks the confirmation type to choose the path,
 * shows the dialog through ValvovoMessageBox, and then passes the answer to whichever callback was
 * stored. The two Show…Message methods are virtual so a subclass can supply answers without
 * opening real dialogs.
 */
namespace Valvovo.ArchivingUI.Message
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using global::Valvovo.Net.Interop;

    /// <summary>
    /// Provides data for the messageboxes.
    /// </summary>
    #region Class MessageBoxEventArgs
    public class MessageBoxEventArgs : EventArgs
    {
        /// <summary>Text of the messagebox</summary>
        private readonly string messageBoxText;

        /// <summary>Instructions of the error messageBox.</summary>
        private readonly string instructions;

        /// <summary>Messagebox caption.</summary>
        private readonly string caption;

        /// <summary>The buttons to display in the message box.</summary>
        private readonly ValvovoMessageBoxType valvovoMessageBoxType = ValvovoMessageBoxType.None;

        /// <summary>Confirmation messageboxes</summary>
        protected readonly ValvovoConfirmationMessageType valvovoConfirmationMessageType = ValvovoConfirmationMessageType.None;

        /// <summary>
        /// This holds the action that will be executed after the decition is made on the MessageBox.
        /// </summary>
        private readonly Action<MessageBoxResult> messageBoxResultAction;

        /// <summary>
        /// This holds the action that will be executed after the decition is made on the MessageBox.
        /// </summary>
        private readonly Action<bool> confirmationMessageResultAction;

        /// <summary>
        /// Leaves the confirmation type at None, which is what later sends Show down the message
        /// box path. Caption and instructions may be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MessageBoxEventArgs(Action<MessageBoxResult> resultAction, ValvovoMessageBoxType valvovoMessageBoxType, string messageBoxText, string caption = null, string instructions = null)
        {
            this.valvovoMessageBoxType = ValvovoMessageBoxType.None;
            this.valvovoConfirmationMessageType = ValvovoConfirmationMessageType.None;
            this.messageBoxResultAction = resultAction;
            this.messageBoxText = messageBoxText;
            this.valvovoMessageBoxType = valvovoMessageBoxType;
            this.caption = caption;
            this.instructions = instructions;
        }

        /// <summary>
        /// Stores no caption or instructions, and the confirmation helpers are called without them.
        /// If None is passed as the type, Show takes the message box path instead, finds the box
        /// type also None, shows nothing and calls no callback, because the MessageBoxResult
        /// callback was never set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MessageBoxEventArgs(Action<bool> confirmationMessageResultAction, ValvovoConfirmationMessageType valvovoConfirmationMessageType, string messageBoxText = null)
        {
            this.valvovoMessageBoxType = ValvovoMessageBoxType.None;
            this.valvovoConfirmationMessageType = ValvovoConfirmationMessageType.None;
            this.confirmationMessageResultAction = confirmationMessageResultAction;
            this.valvovoConfirmationMessageType = valvovoConfirmationMessageType;
            this.messageBoxText = messageBoxText;
        }

        public ValvovoConfirmationMessageType ValvovoConfirmationMessageType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return valvovoConfirmationMessageType; }
        }

        public ValvovoMessageBoxType ValvovoMessageBoxType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return valvovoMessageBoxType; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Show()
        {
            // The confirmation type alone decides the path. The message box type is not checked
            // here.
            if (valvovoConfirmationMessageType == ValvovoConfirmationMessageType.None)
                this.ShowMessageBox();
            else
                this.ShowConfirmationMessage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowMessageBox()
        {
            // The callback runs only after the dialog call returns, so it sees the user's final
            // choice.
            var messageBoxResult = this.ShowVelmetixMessageBox();

            // Without a callback the dialog is still shown and its result is dropped.
            if (this.messageBoxResultAction != null)
                this.messageBoxResultAction(messageBoxResult);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowConfirmationMessage()
        {
            // The decision is passed on even when it is false, so the callback also learns about a
            // refusal.
            var decision = this.ShowVelmetixConfirmationMessage();

            if (this.confirmationMessageResultAction != null)
                this.confirmationMessageResultAction(decision);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool ShowVelmetixConfirmationMessage()
        {
            var result = false;

            // Delete is the only case that does not pass the message text, so any text given with
            // it is ignored. A type with no case here, including None, shows nothing and returns
            // false.
            switch (this.valvovoConfirmationMessageType)
            {
                case ValvovoConfirmationMessageType.Save:
                    result = ValvovoMessageBox.CheckSave(this.messageBoxText);
                    break;
                case ValvovoConfirmationMessageType.Modify:
                    result = ValvovoMessageBox.CheckModify(this.messageBoxText);
                    break;
                case ValvovoConfirmationMessageType.Delete:
                    result = ValvovoMessageBox.CheckDelete();
                    break;
                case ValvovoConfirmationMessageType.Exit:
                    result = ValvovoMessageBox.CheckExit(this.messageBoxText);
                    break;
                case ValvovoConfirmationMessageType.Cancel:
                    result = ValvovoMessageBox.CheckCancel(this.messageBoxText);
                    break;
                case ValvovoConfirmationMessageType.Navigate:
                    result = ValvovoMessageBox.CheckNavigate(messageBoxText);
                    break;
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual MessageBoxResult ShowVelmetixMessageBox()
        {
            var resultMessageBox = MessageBoxResult.None;

            // The helpers for ErrOk/Error, InfoOk and WarnOk/Warning return nothing here, so these
            // types leave the result at None and the callback receives None. A type with no case
            // here shows no dialog at all.
            switch (this.valvovoMessageBoxType)
            {
                case ValvovoMessageBoxType.ErrOk:
                case ValvovoMessageBoxType.Error:
                    ValvovoMessageBox.ErrOk(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.ErrYesNo:
                    resultMessageBox = ValvovoMessageBox.ErrYesNo(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.ErrNoYes:
                    resultMessageBox = ValvovoMessageBox.ErrNoYes(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.ErrOkCancel:
                    resultMessageBox = ValvovoMessageBox.ErrOkCancel(this.messageBoxText, this.instructions,
                        this.caption);
                    break;
                case ValvovoMessageBoxType.ErrYesNoCancel:
                    resultMessageBox = ValvovoMessageBox.ErrYesNoCancel(this.messageBoxText, this.instructions,
                        this.caption);
                    break;
                case ValvovoMessageBoxType.ErrYesNoIgnore:
                    resultMessageBox = ValvovoMessageBox.ErrYesNoIgnore(this.messageBoxText, this.instructions,
                        this.caption);
                    break;
                case ValvovoMessageBoxType.ErrYesNoIgnoreCancel:
                    resultMessageBox = ValvovoMessageBox.ErrYesNoIgnoreCancel(this.messageBoxText, this.instructions,
                        this.caption);
                    break;
                case ValvovoMessageBoxType.InfoOk:
                    ValvovoMessageBox.InfoBox(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.WarnOk:
                case ValvovoMessageBoxType.Warning:
                    ValvovoMessageBox.WarnOk(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.WarnYesNo:
                case ValvovoMessageBoxType.WarningYesNo:
                    resultMessageBox = ValvovoMessageBox.WarnYesNo(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.WarnNoYes:
                    resultMessageBox = ValvovoMessageBox.WarnNoYes(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.WarnOkCancel:
                    resultMessageBox = ValvovoMessageBox.WarnOkCancel(this.messageBoxText, this.instructions, this.caption);
                    break;
                case ValvovoMessageBoxType.WarnYesNoCancel:
                    resultMessageBox = ValvovoMessageBox.WarnYesNoCancel(this.messageBoxText, this.instructions,
                        this.caption);
                    break;
                case ValvovoMessageBoxType.WarnYesNoIgnore:
                    resultMessageBox = ValvovoMessageBox.WarnYesNoIgnore(this.messageBoxText, this.instructions,
                        this.caption);
                    break;
                case ValvovoMessageBoxType.WarnYesNoIgnoreCancel:
                    resultMessageBox = ValvovoMessageBox.WarnYesNoIgnoreCancel(this.messageBoxText, this.instructions,
                        this.caption);
                    break;
            }

            return resultMessageBox;
        }
    }
    #endregion Class MessageBoxEventArgs
}
