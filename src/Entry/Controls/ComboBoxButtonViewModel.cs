/*
 * Keeps a Guid-keyed combo list editable through a dialog. Each change to Items is caught by this
 * class's own PropertyChanged handler and copied into UiItems, with a not-selected entry keyed
 * Guid.Empty placed first. EditListCommand opens ComboValueWindowViewModel on copies of the items.
 * On an Ok result the edited values replace Items, and the selection falls back to the first
 * UiItems entry when it no longer matches. ComboValueListChanged then reports the new list.
 */
#region Imports directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Administration.ComboValue;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Net.Localization;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class ComboBoxButtonViewModel : ComboBoxViewModel<Guid, ComboValueProxy>
    {
        #region Fields

        private ObservableCollection<KeyValuePair<Guid, ComboValueProxy>> uiItems;

        #endregion

        #region Constructor

        public ComboBoxButtonViewModel()
        {
            // An empty handler lets TrackComboValuesChanges raise the event without a null check.
            this.ComboValueListChanged = delegate { };
            this.PropertyChanged += ItemsChanged;
            this.EditListCommand = new DelegateCommand(OnEditList);
        }

        #endregion

        #region Properties

        public ObservableCollection<KeyValuePair<Guid, ComboValueProxy>> UiItems
        {
            get { return this.uiItems; }
            set
            {
                ObservableCollection<KeyValuePair<Guid, ComboValueProxy>> items = value;
                // The passed collection itself is modified, so any collection assigned through
                // this setter holds the not-selected entry keyed Guid.Empty at index 0.
                items.Insert(0,
                    new KeyValuePair<Guid, ComboValueProxy>(
                        Guid.Empty,
                        new ComboValueProxy(new ComboValue
                        {
                            ID = Guid.Empty,
                            DisplayText = Localizer.GetString("NotSelected", (string)null)
                        })));
                this.SetProperty(ref this.uiItems, items, false, "UiItems");
            }
        }

        public DelegateCommand EditListCommand { get; private set; }

        #endregion

        #region Methods

        private void ItemsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Items")
            {
                // A fresh copy is built so the inserted placeholder never lands in Items.
                UiItems = new ObservableCollection<KeyValuePair<Guid, ComboValueProxy>>(Items);
            }
        }

        private void OnEditList()
        {
            // The dialog receives new ComboValue objects, so edits made there reach Items only
            // through the Ok path below.
            ComboValueWindowViewModel viewModel = new ComboValueWindowViewModel(
                Items.Select(pair => new ComboValue
                                            {
                                                DisplayText = pair.Value.DisplayText, 
                                                LatinDisplayText = pair.Value.LatinDisplayText,
                                                ID = pair.Key
                                            }).ToList());

            WindowManager.ShowDialog(viewModel, IntPtr.Zero);

            // Any other return mode discards the dialog's edits.
            if (viewModel.ReturnMode == ReturnMode.Ok)
            {
                TrackComboValuesChanges(viewModel);                
            }
        }

        public event Action<List<ComboValue>> ComboValueListChanged;
        
        private void TrackComboValuesChanges(ComboValueWindowViewModel viewModel)
        {
            ObservableCollection<ComboValueProxy> comboValues = viewModel.ComboValueListViewModel.ComboValues;

            // When the base raises PropertyChanged for "Items", ItemsChanged rebuilds UiItems
            // here, before the selection checks read it.
            this.Items = comboValues.Select(cv => new KeyValuePair<Guid, ComboValueProxy>(cv.ComboValue.ID, new ComboValueProxy(cv.ComboValue))).ToList();

            if (UiItems.Count != 0)
            {
                if (this.SelectedValue == Guid.Empty)
                {
                    this.SelectedValue = UiItems[0].Key;
                }
                else
                {
                    // FirstOrDefault yields a default pair (Guid.Empty, null) when nothing
                    // matches. For example, if the selected value was deleted in the dialog, the
                    // selection resets to UiItems[0], the not-selected entry.
                    var selectedItem = UiItems.FirstOrDefault(IsSelected);
                    if (selectedItem.Equals(new KeyValuePair<Guid, ComboValueProxy>()))
                    {
                        this.SelectedValue = UiItems[0].Key;
                    }
                }
            }

            // Listeners get fresh ComboValue copies built from Items, so the Guid.Empty
            // placeholder is not included.
            this.ComboValueListChanged(Items.Select(pair => new ComboValue
                                                       {
                                                           ID = pair.Key,
                                                           DisplayText = pair.Value.DisplayText,
                                                           LatinDisplayText = pair.Value.LatinDisplayText
                                                       }).ToList());
        }

        private bool IsSelected(KeyValuePair<Guid, ComboValueProxy> item)
        {
            return item.Key == this.SelectedValue;
        }

        #endregion
    }
}
