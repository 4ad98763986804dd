using Billing_Win_App.Database.DB_Entities.Common;

namespace Billing_Win_App.Database.DB_Entities
{
    /// <summary>
    /// Table of error log entries; nothing in the app writes to it yet.
    /// </summary>
    class ErrorLog : BaseEntity
    {
    }
}
