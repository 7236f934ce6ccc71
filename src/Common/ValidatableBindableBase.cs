using Valvovo.Net.Localization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Common
{
    /// <summary>
    /// Validates each property against its ValidationAttributes when it is set, and reports the
    /// results through INotifyDataErrorInfo.
    /// </summary>
    public class ValidatableBindableBase : BindableBase, INotifyDataErrorInfo
    {
        private readonly Dictionary<string, List<string>> errors;
        private event EventHandler<DataErrorsChangedEventArgs> errorsChanged;
        private bool validationEnabled;

        public ValidatableBindableBase()
        {
            errors = new Dictionary<string, List<string>>();
            // An empty handler lets errorsChanged be invoked without a null check.
            errorsChanged = delegate { };
            ValidationEnabled = true;
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged
        {
            add { errorsChanged += value; }
            remove { errorsChanged -= value; }
        }

        public bool ValidationEnabled 
        {
            get => validationEnabled; 
            set => validationEnabled = value; 
        }

        public IEnumerable GetErrors(string propertyName)
        {
            // No entity-level errors are kept, so a null or empty name always returns null.
            if (string.IsNullOrEmpty(propertyName))
                return null;

            //errors dictionary stores all invalid props (each invalid prop has attribute match error messages)
            if (errors.ContainsKey(propertyName)) //is the prop invalid?
                return errors[propertyName];

            return null;
        }

        /// <summary>
        /// Counts only properties validated so far, so an invalid property that was never set or
        /// checked is not counted until IsValid runs.
        /// </summary>
        public bool HasErrors => errors.Count > 0;

        protected override void SetProperty<T>(ref T member, T val, bool raisePropertyChangedAlways = false, [CallerMemberName] string propertyName = null)
        {
            base.SetProperty<T>(ref member, val, raisePropertyChangedAlways, propertyName); //SetProperty is a method in BindableBase

            //setter will call a validation method
            // propertyName - e.g. "VolumeName" ; "value" is value entered in a prop
            //call validation method only if ValidationEnabled set to true
            if (ValidationEnabled)
            {
                // This runs on every call, even when the value is unchanged. While validation is
                // disabled, this property keeps its last computed errors.
                ValidateProperty<T>(propertyName, val);
            }
        }

        /// <summary>
        /// Executes validation on all properties and returns true if there are no errors on any property.
        /// </summary>
        /// <returns>True if there are no errors on any property, false otherwise.</returns>
        public bool IsValid()
        {
            var isValid = true;

            // This does not stop at the first failure, so every public property's errors are
            // refreshed and ErrorsChanged fires once per property.
            foreach (var propertyInfo in this.GetType().GetProperties())
            {
                if (!ValidateProperty(propertyInfo.Name, propertyInfo.GetValue(this)))
                    isValid = false;
            }

            return isValid;
        }

        private bool ValidateProperty<T>(string propertyName, T value) 
        {
            List<ValidationResult> results = new List<ValidationResult>();
            var context = new ValidationContext(this);
            context.MemberName = propertyName;

            // Workaround for fixing inherited properties
            // https://stackoverflow.com/a/18013132
            PropertyInfo info;
            // GetProperty throws AmbiguousMatchException when a derived class hides a base
            // property with "new". The retry looks only at properties declared on the runtime
            // type.
            try
            {
                info = context.ObjectType.GetProperty(context.MemberName);
            }
            catch (AmbiguousMatchException)
            {
                info = context.ObjectType.GetProperty(context.MemberName,
                    BindingFlags.DeclaredOnly |
                    BindingFlags.Instance | BindingFlags.Public);
            }

            // propertyName must name a public instance property. Otherwise info is null and this
            // throws.
            var attributes = Attribute.GetCustomAttributes(info, typeof(ValidationAttribute));

            //A) Assign error messages for displaying in a UI
            //Attribute.GetCustomAttributes method does something similar to reflection (I believe that it does actual reflection)
            //we are iterating through all attributes of Prop (each attrib could have more than one error message)
            List<string> attributeErrors = new List<string>();
            foreach (ValidationAttribute attribute in attributes)
            {
                // Results are cleared for each attribute, so each attribute is judged only by its
                // own outcome.
                results.Clear();

                //"value" is value entered in a property
                //validate if string entered in [StringLength(100) ... [MaxLength(100), Pattern(@"Prefix [01]\d+ Root [01]\d+ Mid [01]\d+")] do not exceed given length an pattern
                Validator.TryValidateValue(value, context, results, new[] { attribute }); //"results" are "out" it means used as "return"

                //"results" will contain error messages
                //if results hold errors, display them in a GUI (the same window)
                if (results.Any()) //is not empty?
                {
                    //assign error messages
                    attributeErrors.Add(Localizer.GetString(attribute.ErrorMessageResourceName ?? ""));
                }
            }

            //B) check if a prop contain any error messages
            bool isValid;
            if (attributeErrors.Any())
            {
                // The list is replaced, not appended to. For example, two failing attributes give
                // two messages, and after one is fixed the next run stores one.
                errors[propertyName] = attributeErrors;
                isValid = false;
            }
            else
            {
                // Valid properties never remain as keys, which keeps HasErrors accurate.
                errors.Remove(propertyName);
                isValid = true;
            }

            //fire an event - this will call GetErrors()
            errorsChanged(this, new DataErrorsChangedEventArgs(propertyName));

            // ErrorsChanged has already fired by this point, even if the error list did not
            // change.
            return isValid;
        }
    }
}
