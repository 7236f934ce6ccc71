/*
 * Wraps a list of combo value models in proxies for display and tracks whether the list has
 * changed since it was loaded or last saved. Any add, remove or replace on the collection sets
 * IsDirty. Double-clicking a selected row raises SelectedComboValueChanged with a new proxy for
 * editing. The window view model calls UpdateComboValue, AddComboValue and DeleteComboValue to
 * apply the editor's results, matching items by ID.
 */
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Collections.Specialized;

namespace Valvovo.ArchivingUI.Administration.ComboValue
{
    public class ComboValueListViewModel : BindableBase
    {
        #region Fields
        private ObservableCollection<ComboValueProxy> comboValues;
        private ComboValueProxy selectedComboValue;
        private bool isDirty;

        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComboValueListViewModel(List<Archiving.Model.ComboValue> comboValueList)
        {
          // Only this collection instance gets the CollectionChanged handler, so dirty tracking
          // relies on ComboValues not being replaced later.
          ComboValues = comboValueList.Map(c => new ComboValueProxy(c));
            this.ComboValues.CollectionChanged += OnListChanged;
            MouseDoubleClickCommand = new DelegateCommand(OnListItemDoubleClick);
        }
        #endregion

        #region Properties
        public ObservableCollection<ComboValueProxy> ComboValues
        {
            get { return this.comboValues; }
            set { SetProperty(ref this.comboValues, value); }
        }

        public ComboValueProxy SelectedComboValue
        {
            get { return this.selectedComboValue; }
            set { SetProperty(ref this.selectedComboValue, value); }
        }

        public bool IsDirty
        {
            get { return this.isDirty; }
            set { SetProperty(ref this.isDirty, value); }
        }

        #endregion

        #region Commands

        public DelegateCommand MouseDoubleClickCommand { get; private set; }
        
        #endregion

        #region Events
        /// <summary>
        /// The empty default delegate lets the event be raised with no subscribers.
        /// </summary>
        public event Action<ComboValueProxy> SelectedComboValueChanged = delegate { };

        #endregion

        //Command Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnListItemDoubleClick()
        {
            // A double-click with nothing selected does nothing; otherwise subscribers get a new
            // proxy built from Copy's result, not the selected instance.
            if (this.SelectedComboValue != null)
                SelectedComboValueChanged(new ComboValueProxy(SelectedComboValue.ComboValue.Copy<Archiving.Model.ComboValue>()));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // UpdateComboValue raises two notifications, one for its remove and one for its
            // insert, and both set this flag.
            IsDirty = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateComboValue(Archiving.Model.ComboValue comboValue)
        {
            // An ID that is not in the list is ignored with no error.
            var item = ComboValues.FirstOrDefault(cv => cv.ID == comboValue.ID);
            if (item != null)
            {
                // Removing and inserting at the same index keeps the row in place: an item at
                // index 3 is replaced at index 3.
                var index = ComboValues.IndexOf(item);
                ComboValues.RemoveAt(index);
                ComboValues.Insert(index, new ComboValueProxy(comboValue));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddComboValue(Archiving.Model.ComboValue comboValue)
        {
            // New items go at the end; this method does no duplicate check, which is done by
            // OnIsComboValueAccepted before the editor adds.
            ComboValues.Add(new ComboValueProxy(comboValue));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteComboValue(Guid comboValueId)
        {
            var item = ComboValues.FirstOrDefault(cv => cv.ID == comboValueId);
            if (item != null)
                ComboValues.Remove(item);
        }
    }
}
