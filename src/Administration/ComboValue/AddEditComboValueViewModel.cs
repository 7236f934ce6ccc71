/*
 * Drives a form that adds, edits and deletes one combo value at a time, and reports each result
 * through events instead of storing anything itself. The constructor creates three commands and
 * then calls OnNew, so the form starts in Add mode on a fresh value with a new Guid. Save and
 * Delete both end by calling OnNew, which resets the form. Edit mode is only entered when Mode is
 * set from outside, because the code here only ever sets Add.
 */
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using System;
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Administration.ComboValue
{
    public class AddEditComboValueViewModel : BindableBase
    {
        #region Fields
        private EntryMode mode;
        private ComboValueProxy comboValue;

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddEditComboValueViewModel()
        {
            // The commands must exist before OnNew runs: the Mode setter calls
            // DeleteCommand.RaiseCanExecuteChanged and would throw on a null command.
            this.SaveCommand = new DelegateCommand(OnSave);
            this.DeleteCommand = new DelegateCommand(OnDelete, OnCanDelete);
            this.NewCommand = new DelegateCommand(OnNew);

            OnNew();
        }
        #endregion

        #region Properties
        public EntryMode Mode
        {
            get { return this.mode; }
            set
            {
                // Raising CanExecuteChanged after every set keeps the Delete command's enabled
                // state in step with Mode, which OnCanDelete reads.
                SetProperty(ref this.mode, value);
                this.DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        public ComboValueProxy ComboValue
        {
            get { return this.comboValue; }
            set { SetProperty(ref this.comboValue, value); }
        }

        #endregion

        #region Commands

        public DelegateCommand SaveCommand { get; private set; }
        public DelegateCommand DeleteCommand { get; private set; }
        public DelegateCommand NewCommand { get; private set; }

        #endregion

        #region Events
        /// <summary>
        /// Empty default handlers let these events be raised without null checks, even when nobody
        /// has subscribed.
        /// </summary>
        public event Action<Archiving.Model.ComboValue> ComboValueAdded = delegate { };
        public event Action<Archiving.Model.ComboValue> ComboValueUpdated = delegate { };
        public event Action<Guid> ComboValueDeleted = delegate { };
        /// <summary>
        /// When a multicast Func has several handlers, only the last one's return value counts, so
        /// any subscriber overrides the default true.
        /// </summary>
        public event Func<Archiving.Model.ComboValue, bool> IsComboValueAccepted = delegate { return true; };

        #endregion

        //Command Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSave()
        {
            // An invalid or rejected value raises no event and leaves the form as it is, apart
            // from the FocusResetRequested call.
            if (!this.ComboValue.IsValid() || !IsComboValueAccepted(this.ComboValue.ComboValue))
            {
                FocusResetRequested();
                return;
            }

            // The mode decides the event: Edit reports an update of the existing value, and Add
            // reports a new one.
            if (this.Mode == EntryMode.Edit)
                ComboValueUpdated(this.ComboValue.ComboValue);
            else
                ComboValueAdded(this.ComboValue.ComboValue);

            OnNew();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OnCanDelete()
        {
            return this.Mode == EntryMode.Edit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDelete()
        {
            ComboValueDeleted(this.ComboValue.ID);
            OnNew();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNew()
        {
            this.Mode = EntryMode.Add;
            this.ComboValue = new ComboValueProxy(new Archiving.Model.ComboValue { ID = Guid.NewGuid() });
        }
    }
}
