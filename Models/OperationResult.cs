namespace Billing_Win_App.Models
{
    /// <summary>
    /// What a service call gives back: whether it worked, the message to show, and its data.
    /// </summary>
    public record OperationResult<T>(bool Success, string Message, T Data);
}
