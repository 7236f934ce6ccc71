/*
 * An index field definition: its names, type, whether it is required, unique or hidden, a default
 * value held as text, its order, and a combo field's choices. ComboValues starts empty.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class Field
    {
        public Field()
        {
            ComboValues = new List<ComboValue>();
        }

        public Guid ID { get; set; }

        public string Name { get; set; }

        public string LatinName { get; set; }

        public FieldType Type { get; set; }

        public bool IsRequired { get; set; }

        public bool IsUnique { get; set; }

        public bool IsHidden { get; set; }

        public string DefaultValue { get; set; }

        public long Order { get; set; }

        public ICollection<ComboValue> ComboValues { get; set; }
    }
}
