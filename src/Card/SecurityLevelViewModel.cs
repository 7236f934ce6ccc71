/*
 * Holds a card's security level as an int and announces each new value as the model's
 * SecurityLevel enum.
 */
using System;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Card
{

    public class SecurityLevelViewModel : BindableBase
    {
        private int securityLevel;
        public int SecurityLevel
        {
            get { return securityLevel; }
            set
            {
                SetProperty(ref securityLevel, value);
                // Raised on every assignment, even when the value is unchanged. The enum cast is
                // unchecked, so an int with no matching member is passed on as is.
                SecurityLevelChanged((Valvovo.Archiving.Model.Enumerations.SecurityLevel)securityLevel);
            }
        }

        /// <summary>
        /// The empty default handler lets the setter raise the event without a null check.
        /// </summary>
        public event Action<Valvovo.Archiving.Model.Enumerations.SecurityLevel> SecurityLevelChanged = _ => { };
    }
}
