/*
 * Lists five column value kinds: text, date-time, integer, decimal and BLOB.
 */
using System;
using System.Data.SQLite;

namespace Remote.Database.SQLite.Utility
{
    public enum ColType
    {
        Text,
        DateTime,
        Integer,
        Decimal,
        BLOB
    }
}
