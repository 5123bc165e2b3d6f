using System;

namespace NessViewer.LicensingClient.Services
{
    /// <summary>
    /// The outcome of one licensing operation. Code names the outcome ("ACTIVE", "TRIAL",
    /// "NETWORK_ERROR" or the refusal the licensing service gave) and Message says it in words.
    /// </summary>
    public class LicenseOperationResult
    {
        public bool Success { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
        public int DaysRemaining { get; set; }
        public DateTimeOffset? ExpirationDateUtc { get; set; }
        public string ActivationId { get; set; }
    }
}
