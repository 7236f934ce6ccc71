/*
 * Joins the combo value list to the add/edit editor and runs the window's save and cancel. A
 * double-click in the list switches the editor to Edit mode with that item, and the editor's
 * updated, added and deleted events are forwarded to the list. Before accepting a value, the
 * editor calls back to check that its display texts are unique in the list. IsDirty reports the
 * list's flag. Save clears that flag and closes with Ok, while Cancel closes without clearing it.
 */
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Net.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Administration.ComboValue
{
    public class ComboValueWindowViewModel : WindowViewModelBase
    {
        #region Fields
        private ComboValueListViewModel comboValueListViewModel;
        private AddEditComboValueViewModel addEditComboValueViewModel;

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComboValueWindowViewModel(List<Archiving.Model.ComboValue> comboValueList)
        {
            this.ComboValueListViewModel = new ComboValueListViewModel(comboValueList);
            this.AddEditComboValueViewModel = new AddEditComboValueViewModel();

            //Listener of events
            this.ComboValueListViewModel.SelectedComboValueChanged += OnSelectedComboValueChanged;

            this.AddEditComboValueViewModel.ComboValueUpdated += OnComboValueUpdated;
            this.AddEditComboValueViewModel.ComboValueAdded += OnComboValueAdded;
            this.AddEditComboValueViewModel.ComboValueDeleted += OnComboValueDeleted;
            this.AddEditComboValueViewModel.IsComboValueAccepted += OnIsComboValueAccepted;

            // The editor starts in Add mode and stays there until a list double-click switches it
            // to Edit.
            AddEditComboValueViewModel.Mode = EntryMode.Add;

            this.SaveCommand = new DelegateCommand(OnSave, OnCanSave);
            this.CancelCommand = new DelegateCommand(OnCancel);
        }

        /// <summary>
        /// Items with the same ID are excluded so that an edited item never conflicts with itself.
        /// For example, if ID1 is "Red", saving ID1 as "Red" passes, but adding a new ID2 as "Red"
        /// fails. The comparison is an exact == match, so "red" and "Red" can both be kept. Display
        /// text is checked first, and only one error is shown per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OnIsComboValueAccepted(Archiving.Model.ComboValue comboValue)
        {
            //Make sure we don't get any duplicated values on the display list!
            var cv = this.ComboValueListViewModel.ComboValues.FirstOrDefault(c => c.DisplayText == comboValue.DisplayText
                        && c.ID != comboValue.ID);
            if (cv != null)
            {
                ErrorMessageRequested(Localizer.GetString("UniqueComboValueDisplayTextIndexErrorMessage"));
                return false;
            }
            else
            {
                // A blank or whitespace Latin text skips its check, so any number of items can
                // leave it empty.
                var isAccepted = string.IsNullOrWhiteSpace(comboValue.LatinDisplayText) || this.ComboValueListViewModel.ComboValues.FirstOrDefault(c => c.LatinDisplayText == comboValue.LatinDisplayText
                        && c.ID != comboValue.ID) == null;

                if (!isAccepted)
                    ErrorMessageRequested(Localizer.GetString("UniqueComboValueLatinDisplayTextIndexErrorMessage"));

                return isAccepted;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool IsDirty()
        {
            return this.ComboValueListViewModel.IsDirty;
        }

        #endregion

        #region Properties

        public ComboValueListViewModel ComboValueListViewModel
        {
            get { return this.comboValueListViewModel; }
            set { SetProperty(ref this.comboValueListViewModel, value); }
        }

        public AddEditComboValueViewModel AddEditComboValueViewModel
        {
            get { return this.addEditComboValueViewModel; }
            set { SetProperty(ref this.addEditComboValueViewModel, value); }
        }
        #endregion

        #region Commands

        public DelegateCommand CancelCommand { get; set; }
        public DelegateCommand SaveCommand { get; set; }
        #endregion


        #region Event Handlers
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnComboValueUpdated(Archiving.Model.ComboValue comboValue)
        {
            // The list ignores IDs it does not hold, so the editor and the list must share IDs for
            // this to apply.
            this.ComboValueListViewModel.UpdateComboValue(comboValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnComboValueAdded(Archiving.Model.ComboValue comboValue)
        {
            this.ComboValueListViewModel.AddComboValue(comboValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnComboValueDeleted(Guid comboValueId)
        {
            this.ComboValueListViewModel.DeleteComboValue(comboValueId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectedComboValueChanged(ComboValueProxy comboValue)
        {
            // Every double-click puts the editor in Edit mode, and it is not set back to Add here.
            AddEditComboValueViewModel.Mode = EntryMode.Edit;
            AddEditComboValueViewModel.ComboValue = comboValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCancel()
        {
            // IsDirty is not cleared here, so after Cancel it still reports unsaved list changes.
            this.ReturnMode = ReturnMode.Cancel;

            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OnCanSave()
        {
            // Save is always enabled, even if nothing has changed.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSave()
        {
            this.ReturnMode = ReturnMode.Ok;
            // Clearing the flag here makes IsDirty() report false once the changes are saved.
            ComboValueListViewModel.IsDirty = false;
            Close();
        }

        #endregion
    }
}
