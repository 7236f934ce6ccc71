/*
 * Describes a card record: a Guid identity, a numeric card number, a security level and two names.
 */
using Valvovo.Archiving.Model.Enumerations;
using System;

namespace Valvovo.ArchivingUI.Card
{
    public interface ICardObject
    {
        Guid ID { get; set; }
        long Number { get; set; }
        SecurityLevel Security { get; set; }
        string Name { get; set; }
        string LatinName { get; set; }
    }
}
