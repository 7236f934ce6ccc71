/*
 * Wraps a model Field for data-bound editing: most bindable properties read and write straight
 * through to the wrapped Field, while selection, ordering, enablement and type-label state live
 * only on the proxy. The constructor builds the FieldTypes list once, and the Type setter relies
 * on it both to refresh TypeText and to switch the IsUnique and IsRequired toggles for Boolean
 * fields. ViewDefaultValue uses Type, ID, ComboValues and DefaultValue to render the default value
 * through a control view model.
 */
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Controls;
using Valvovo.ArchivingUI.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Valvovo.ArchivingUI.ModelProxy
{
	public class FieldProxy : ValidatableBindableBase
	{
		private Field field;
		#region Constructors
		/// <summary>
		/// Rejects a null field. It enables all three toggles through their setters and fills
		/// FieldTypes with every FieldType value and description except File.
		/// </summary>
		public FieldProxy(Field field)
		{
			if (field == null)
				throw new ArgumentNullException("field");

			this.field = field;
			IsUniqueEnabled = IsRequiredEnabled = IsTypeComboEnabled = true;
			FieldTypes = EnumHelper.GetAllValuesAndDescriptions<FieldType>()
				.Where(x => x.Key != (int)FieldType.File)
				.AsEnumKeyValue<FieldType>();
		}
		#endregion

		#region Properties
		public Field Field
		{
			get { return field; }
		}

		#region Bindable Properties
		public Guid ID
		{
			get { return field.ID; }
			set
			{
				Guid oldValue = field.ID;
				field.ID = value;
				// The model already holds the new value; the local copy gives SetProperty the
				// pre-change value next to the new one. The other pass-through setters follow the
				// same pattern.
				SetProperty(ref oldValue, value);
			}
		}

		[Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "NameIsRequired")]
		[MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
		public String Name
		{
			get { return field.Name; }
			set
			{
				String oldValue = field.Name;
				field.Name = value;
				SetProperty(ref oldValue, value);
			}
		}

        [MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
        public String LatinName
        {
            get { return field.LatinName; }
            set
            {
                String oldValue = field.LatinName;
                field.LatinName = value;
                SetProperty(ref oldValue, value);
            }
        }

		/// <summary>
		/// Computed on every read, with no backing field: a view model is built for the current
		/// Type and ID, loaded with DefaultValue, and the text it shows is returned.
		/// </summary>
		public String ViewDefaultValue
		{
			get
			{
                var viewModel = ControlViewModelFactory.GenerateDefaultValueViewModel(this.Type, this.ID);
                if (this.Type == FieldType.Dropdown)
                {
                    // The as-cast leaves Items unset if the factory returns another view model
                    // type for a Dropdown.
                    var comboViewModel = viewModel as ComboBoxButtonViewModel;
                    if (comboViewModel != null)
                        comboViewModel.Items = this.ComboValues.Select(x => new KeyValuePair<Guid, ComboValueProxy>(x.ID, new ComboValueProxy(x))).ToList();
                }

                viewModel.SetValue(this.DefaultValue);
                return viewModel.GetUiValue();
			}
		}

		public String DefaultValue
		{
			get { return field.DefaultValue; }
			set
			{
				String okValue = field.DefaultValue;
				field.DefaultValue = value;
				SetProperty(ref okValue, value);
			}
		}

		public Boolean IsRequired
		{
			get { return field.IsRequired; }
			set
			{
				Boolean oldValue = field.IsRequired;
				field.IsRequired = value;
				SetProperty(ref oldValue, value);
			}
		}

		public Boolean IsUnique
		{
			get { return field.IsUnique; }
			set
			{
				Boolean oldValue = field.IsUnique;
				field.IsUnique = value;
				SetProperty(ref oldValue, value);
			}
		}

		public Int64 Order
		{
			get { return field.Order; }
			set
			{
				Int64 oldValue = field.Order;
				field.Order = value;
				SetProperty(ref oldValue, value);
			}
		}

		/// <summary>
		/// Auto-property: setting it raises no change notification.
		/// </summary>
		public Boolean IsUsed { get; set; }

		[Required]
		public FieldType Type
		{
			get { return field.Type; }
			set
			{
				var oldFieldType = field.Type;
				field.Type = value;
				SetProperty(ref oldFieldType, value);

				// FirstOrDefault on key-value pairs yields a default pair with a null Value when
				// the type is missing, for example File, which the constructor leaves out.
				var pair = FieldTypes.FirstOrDefault(f => f.Key == value);
				TypeText = pair.Value;

				// A Boolean field is forced to be neither unique nor required, and both toggles
				// are disabled. Any other type re-enables the toggles but leaves the earlier
				// IsUnique and IsRequired values in place.
				if (field.Type == Archiving.Model.Enumerations.FieldType.Boolean)
				{
					IsUnique = IsRequired = IsUniqueEnabled = IsRequiredEnabled = false;
				}
				else
				{
					IsUniqueEnabled = IsRequiredEnabled = true;
				}
			}
		}

		private Boolean isTypeComboEnabled;
		public Boolean IsTypeComboEnabled
		{
			get { return isTypeComboEnabled; }
			set { SetProperty(ref isTypeComboEnabled, value); }
		}

		private String typeText;
		public String TypeText
		{
			// The getter recomputes the label from Type and FieldTypes and ignores typeText, so
			// the setter only stores the value and raises notification.
			get { return FieldTypes.FirstOrDefault(f => f.Key == Type).Value; }
			set { SetProperty(ref typeText, value); }
		}

		private Boolean isUniqueEnabled;
		public Boolean IsUniqueEnabled
		{
			get { return isUniqueEnabled; }
			set { SetProperty(ref isUniqueEnabled, value); }
		}

		private Boolean isRequiredEnabled;
		public Boolean IsRequiredEnabled
		{
			get { return isRequiredEnabled; }
			set { SetProperty(ref isRequiredEnabled, value); }
		}

		private Boolean isSelected;
		public Boolean IsSelected
		{
			get { return isSelected; }
			set { SetProperty(ref isSelected, value); }
		}

		private Int64 orderInDocumentType;
		/// <summary>
		/// Kept only on the proxy; it is not written to the Field.
		/// </summary>
		public Int64 OrderInDocumentType
		{
			get { return orderInDocumentType; }
			set { SetProperty(ref orderInDocumentType, value); }
		}

		public ICollection<ComboValue> ComboValues
		{
			get { return field.ComboValues; }
			set
			{
				var oldValue = field.ComboValues;
				field.ComboValues = value;
				SetProperty(ref oldValue, value);
			}
		}

		private IEnumerable<KeyValuePair<FieldType, String>> fieldTypes;
		/// <summary>
		/// Plain property: replacing the list raises no notification and does not refresh TypeText.
		/// </summary>
		public IEnumerable<KeyValuePair<FieldType, String>>FieldTypes
		{
			get { return fieldTypes; }
			set { fieldTypes = value; }
		}
		#endregion
		#endregion
		#region Methods
		public override String ToString()
		{
            // In left-to-right mode a non-blank LatinName wins. Otherwise, or when LatinName is
            // blank, Name is shown.
            if (!ArchivingUI.Common.Configuration.IsRightToLeft && !string.IsNullOrWhiteSpace(LatinName))
                return LatinName;
            else
			    return Name;
		}
		#endregion
	}
}
