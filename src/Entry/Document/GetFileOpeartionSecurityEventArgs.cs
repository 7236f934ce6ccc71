/*
 * Pairs a file operation type with a settable flag recording whether it is allowed.
 */
using System;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public class GetFileOpeartionSecurityEventArgs
    {
        public Boolean Allowed { get; set; }
        public OperationType FileOperationType { get; set; }
    }
}
