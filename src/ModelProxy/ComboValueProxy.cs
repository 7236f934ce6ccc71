using System;
using System.ComponentModel.DataAnnotations;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Properties;

namespace Valvovo.ArchivingUI.ModelProxy
{
    /// <summary>
    /// Bindable, validatable wrapper whose getters read the wrapped ComboValue directly and whose
    /// setters write straight into it.
    /// </summary>
    public class ComboValueProxy : ValidatableBindableBase
    {
        /// <summary>
        /// The combo value to be proxied
        /// </summary>
        private readonly ComboValue comboValue;

        /// <summary>
        /// Gets the combo value.
        /// </summary>
        /// <value>
        /// The combo value.
        /// </value>
        public ComboValue ComboValue
        {
            get { return comboValue; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComboValueProxy"/> class.
        /// </summary>
        /// <param name="comboValue">The combo value.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if combo value is null.</exception>
        public ComboValueProxy(ComboValue comboValue)
        {
            if (comboValue == null)
                throw new ArgumentNullException("comboValue");

            this.comboValue = comboValue;
        }

        /// <summary>
        /// Gets or sets the field identifier.
        /// </summary>
        /// <value>
        /// The field identifier.
        /// </value>
        public Guid FieldID
        {
            get { return comboValue.FieldID; }
            set
            {
                Guid oldVal = comboValue.FieldID;
                comboValue.FieldID = value;
                // A property of another object cannot be passed by ref, so the previous value goes
                // to SetProperty through a local. The model is already updated at this point,
                // whatever SetProperty then does.
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public Guid ID
        {
            get { return comboValue.ID; }
            set
            {
                Guid oldVal = comboValue.ID;
                comboValue.ID = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        /// <value>
        /// The display text.
        /// </value>
        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "NameIsRequired")]
        [MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
        public string DisplayText
        {
            get { return comboValue.DisplayText; }
            set
            {
                string oldVal = comboValue.DisplayText;
                comboValue.DisplayText = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Optional, unlike DisplayText: null or empty passes, and only the 250-character cap
        /// applies.
        /// </summary>
        [MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
        public string LatinDisplayText
        {
            get { return comboValue.LatinDisplayText; }
            set
            {
                string oldVal = comboValue.LatinDisplayText;
                comboValue.LatinDisplayText = value;
                SetProperty(ref oldVal, value);
            }
        }

        public override string ToString()
        {
            // Latin text is shown only in left-to-right layouts and only when non-empty. A
            // whitespace-only value still counts, because this check uses IsNullOrEmpty.
            if (!Configuration.IsRightToLeft && !string.IsNullOrEmpty(LatinDisplayText))
                return LatinDisplayText;
            return DisplayText;
        }
    }
}
