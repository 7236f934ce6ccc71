/*
 * Base for attributes that check a value's string form for uniqueness through a validator each
 * subclass supplies. A null value always passes without creating a validator.
 */
using Valvovo.Archiving.Utility;
using System.ComponentModel.DataAnnotations;

namespace Valvovo.ArchivingUI.ValidationAttributes
{
    public abstract class UniqueAttribute : ValidationAttribute
    {
        protected abstract IUniqueValidator CreateUniqueValidator();

        public override bool IsValid(object value)
        {
            if (value is null)
                return true;

            return CreateUniqueValidator().IsUnique(value.ToString());
        }
    }
}
