/*
 * Checks uniqueness for field control view models. When the model's IsUnique flag is set, the
 * value is turned into a string and checked against stored field values for the same field,
 * document and document type. The check goes through the document field value repository resolved
 * from the Unity container. The date variant changes only the string conversion, so dates are
 * compared in the utility converter's date format.
 */
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Controls;
using Unity;
using System;
using System.ComponentModel.DataAnnotations;

namespace Valvovo.ArchivingUI.ValidationAttributes
{
    public class FieldUniqueAttribute : ValidationAttribute
    {
        /// <summary>
        /// Resolved again each time validation reaches the uniqueness check, so the attribute keeps
        /// no repository. Virtual so a subclass can supply another validator.
        /// </summary>
        protected virtual IUniqueFieldValidator CreateFieldUniqueValidator() => ContainerHelper.Container.Resolve<Archiving.Repository.IRepository.IDocumentFieldValueRepository>();

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var fieldControlViewModel = validationContext.ObjectInstance as ControlViewModelBase;
            if (fieldControlViewModel is null)
            {
                throw new ArgumentException(String.Format("{0} engellenmiş işlemin gerçeklenmesini sağlar. Bu nitelik yalnızca FieldControlBaseModel kontrollerine uygulanabilir.", GetType().Name));
            }

            // Models not marked unique skip the repository lookup entirely.
            if (fieldControlViewModel.IsUnique is false)
                return ValidationResult.Success;

            if (CreateFieldUniqueValidator().IsUnique(ToString(value), fieldControlViewModel.FieldId, fieldControlViewModel.DocumentId, fieldControlViewModel.DocumentTypeId) is false)
            {
                return new ValidationResult(ErrorMessage);
            }

            return ValidationResult.Success;
        }

        protected virtual string ToString(object value) => value != null ? value.ToString() : string.Empty;
    }

    public class FieldDateUniqueAttribute : FieldUniqueAttribute
    {
        protected override string ToString(object value)
        {
            if (value is null)
                return string.Empty;

            // A non-null value that is not a DateTime makes the "as" cast yield null, so it is
            // treated as empty, like null.
            if ((value as DateTime?).HasValue is false)
                return "";

            return Archiving.Utility.Converter.ToStringDate((DateTime)value);
        }
    }
}
