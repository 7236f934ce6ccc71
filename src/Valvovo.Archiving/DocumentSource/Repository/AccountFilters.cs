/*
 * Filter enums for account queries. AccountingEntityType is a flag set, so Account | Payable
 * equals 3.
 */
using System;

namespace Valvovo.Archiving.DocumentSource.Repository
{
    [Flags]
    public enum AccountingEntityType
    {
        Account = 1,
        Payable = 2
    }

    public enum DirectionSide
    {
        None = 0,
        Credit = 2
    }

    public enum AccountType
    {
        Debit = 1,
        Credit = 2
    }
}
