/*
 * Supplies a list of card entries, each pairing a card name with its card type Guid.
 */
using System;
using System.Collections.Generic;

namespace Valvovo.ArchivingUI.Provider
{
    public interface ICardsInfoProvider
    {
        List<CardsInfoItem> GetCardsInfo();
    }

    public struct CardsInfoItem
    {
        public string CardName;
        public Guid CardTypeGuid;
    }
}
