/*
 * Makes a field's value required only when the validated control view model has IsRequired set.
 * Any other kind of object instance is rejected with an ArgumentException, not a validation
 * failure.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Valvovo.ArchivingUI.ValidationAttributes
{
    public class FieldRequiredAttribute : RequiredAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var fieldControlViewModel = validationContext.ObjectInstance as Entry.Controls.ControlViewModelBase;
            if (fieldControlViewModel is null)
            {
                throw new ArgumentException(String.Format("{0} engellenmiş işlemin gerçeklenmesini sağlar. Bu nitelik yalnızca FieldBaseViewModel kontrollerine uygulanabilir.", GetType().Name));
            }

            if (fieldControlViewModel.IsRequired)
            {
                // Whitespace counts as empty. A value whose ToString gives "  " fails just as null
                // does.
                if (value is null || string.IsNullOrWhiteSpace(value.ToString()))
                    return new ValidationResult(ErrorMessage);
            }

            return ValidationResult.Success;
        }
        
    }
}
