/*
 * Base for the entry-form control view models. It keeps grid placement, the field, document and
 * document type identifiers, the field type and enabled, required and unique flags. Subclasses
 * implement GetValue and SetValue as a string round trip, and GetUiValue returns GetValue unless
 * overridden. AutomationId is derived from FieldId on a property change that comes after FieldId
 * is set.
 */
using System;
using Valvovo.ArchivingUI.Common;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public abstract class ControlViewModelBase : ValidatableBindableBase
    {
        private int row = 0;
        private int column = 0;
        private string automationId = null;
        protected ControlViewModelBase()
        {
            // Controls start enabled, optional and non-unique until the factory or caller changes
            // them.
            IsEnabled = true;
            IsRequired = false;
            IsUnique = false;
            this.PropertyChanged += ControlViewModelBase_PropertyChanged;
        }

        /// <summary>
        /// The handler runs on every PropertyChanged but assigns AutomationId only while it is null
        /// and FieldId is non-empty.
        /// </summary>
        private void ControlViewModelBase_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (AutomationId == null)
            {   
                if (FieldId != Guid.Empty)
                {
                    // Setting AutomationId raises PropertyChanged again; the re-entered handler
                    // stops at the null check because AutomationId is now set.
                    AutomationId = "itemTextBlock_" + FieldId.ToString();
                }
            }
        }

        public int Row
        {
            get
            {
                return row;
            }
            set
            {
                SetProperty(ref row, value);
            }
        }

        public int Column
        {
            get
            {
                return column;
            }
            set
            {
                SetProperty(ref column, value);
            }
        }

        public string AutomationId
        {
            get
            {
                return automationId;
            }
            set
            {
                SetProperty(ref automationId, value);
            }
        }

        public abstract string GetValue();
        public abstract void SetValue(string value);
        public virtual string GetUiValue()
        {
            return GetValue();
        }

        private Guid fieldId;
        public Guid FieldId
        {
            get { return fieldId; }
            // This setter raises no change notification, so assigning FieldId alone neither
            // updates bindings nor triggers the AutomationId derivation.
            set { fieldId = value; }
        }

        private System.Guid documentId;
        public System.Guid DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        private System.Guid documentTypeId;
        public System.Guid DocumentTypeId
        {
            get { return documentTypeId; }
            set { documentTypeId = value; }
        }

        private FieldType fieldType;
        public FieldType FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        public bool IsEnabled { get; set; }
        public bool IsRequired { get; set; }
        public bool IsUnique { get; set; }
    }
}
