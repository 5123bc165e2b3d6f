/*
 * Checks, activates and returns licences for the product by posting JSON to the licensing service
 * and turning every answer, including unreachable-service and unreadable replies, into a
 * LicenseOperationResult. Only the activation id is kept locally, in one JSON file per product id
 * under the user's application data. ActivateAsync writes that file on success, EnsureValidAsync
 * reads it to decide whether to ask the service at all, and DeactivateAsync deletes it once the
 * service confirms. When no stored activation validates, the trial clock in
 * Settings.TrialStartDate is the fallback, and it is computed locally without any request.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NessViewer.LicensingClient.Services;
using NessViewer.Properties;
using Newtonsoft.Json;

namespace NessViewer.LicensingClient
{
    /// <summary>
    /// Client of the licensing service, called on the service's base address. A successful
    /// activation is kept in a small file under the user's application data, so that later runs
    /// validate it and Return License can deactivate it.
    /// </summary>
    public static class LicensingServiceExtensions
    {
        /// <summary>
        /// Success when the stored activation is still valid at the service, or else when a trial
        /// (started at Settings.TrialStartDate, UTC) has days left. Nothing is sent when no
        /// activation is stored.
        /// </summary>
        public static async Task<LicenseOperationResult> EnsureValidAsync(this string baseAddress, string productId, int trialDays)
        {
            // Stays null when nothing is stored, so the final return can tell "never asked the
            // service" from "the service refused".
            LicenseOperationResult validation = null;
            var activation = LoadActivation(productId);
            if (activation != null)
            {
                validation = await PostAsync(baseAddress, "api/activations/validate", new
                {
                    productId,
                    activationId = activation.ActivationId,
                    machineId = MachineIdProvider.GetMachineId()
                }, CancellationToken.None).ConfigureAwait(false);

                // Any failure here, NETWORK_ERROR included, falls through to the trial check
                // rather than ending the run.
                if (validation.Success) return validation;
            }

            var trial = TrialStatus(trialDays);
            if (trial.Success) return trial;

            // When both fail, the service's answer wins over the trial's, so a revoked or
            // unreachable activation is reported instead of a trial message.
            return validation ?? trial;
        }

        /// <summary>
        /// Activates the key on this machine. Code "NETWORK_ERROR" when the service can't be
        /// reached; otherwise the service's own answer.
        /// </summary>
        public static async Task<LicenseOperationResult> ActivateAsync(this string baseAddress, string productId, string licenseKey, string machineId, string appVersion)
        {
            // Unlike validate and deactivate, the machine id is the caller's, not
            // MachineIdProvider's.
            var result = await PostAsync(baseAddress, "api/activations", new
            {
                productId,
                licenseKey,
                machineId,
                appVersion
            }, CancellationToken.None).ConfigureAwait(false);

            if (result.Success)
            {
                // Only the activation id is written; an earlier file for the same product id is
                // overwritten.
                SaveActivation(productId, new StoredActivation { ActivationId = result.ActivationId });
            }

            return result;
        }

        /// <summary>
        /// Returns the licence: deactivates activationId, or the stored activation when null.
        /// </summary>
        public static async Task<LicenseOperationResult> DeactivateAsync(this string baseAddress, string productId, string activationId, CancellationToken cancellationToken)
        {
            // Loaded even when an id is given, so the local file can be matched against it after
            // the call.
            var activation = LoadActivation(productId);
            if (activationId == null)
            {
                if (activation == null)
                {
                    return new LicenseOperationResult
                    {
                        Success = false,
                        Code = "NOT_ACTIVATED",
                        Message = "No license is activated on this computer."
                    };
                }
                activationId = activation.ActivationId;
            }

            var result = await PostAsync(baseAddress, "api/activations/deactivate", new
            {
                productId,
                activationId,
                machineId = MachineIdProvider.GetMachineId()
            }, cancellationToken).ConfigureAwait(false);

            // The file is removed only when the confirmed id is the stored one; deactivating some
            // other id leaves this machine's record in place.
            if (result.Success && activation != null && activation.ActivationId == activationId)
            {
                File.Delete(ActivationPath(productId));
            }

            return result;
        }

        private static LicenseOperationResult TrialStatus(int trialDays)
        {
            // The default DateTime value means no trial was ever started.
            var trialStartDate = Settings.Default.TrialStartDate;
            if (trialStartDate == default(DateTime))
            {
                return new LicenseOperationResult
                {
                    Success = false,
                    Code = "NOT_ACTIVATED",
                    Message = "No license is activated on this computer and no trial has been started."
                };
            }

            var now = DateTime.UtcNow;
            // The stored value is read as UTC whatever its Kind; a start plus 14 trial days gives
            // the expiry reported to the caller.
            var expires = new DateTimeOffset(DateTime.SpecifyKind(trialStartDate, DateTimeKind.Utc)).AddDays(trialDays);
            if (trialStartDate > now)
            {
                return new LicenseOperationResult
                {
                    Success = false,
                    Code = "TRIAL_INVALID",
                    Message = "The trial start date lies in the future. Please check your system clock."
                };
            }

            // Whole days used, as Form1 counts them: at trialDays days used none are left.
            var daysLeft = trialDays - (int)(now - trialStartDate).TotalDays;
            // For example, with 14 trial days and 10.8 days elapsed, TotalDays truncates to 10 and
            // 4 days are left; at 14.0 days elapsed none are left.
            if (daysLeft <= 0)
            {
                return new LicenseOperationResult
                {
                    Success = false,
                    Code = "TRIAL_EXPIRED",
                    Message = $"The {trialDays}-day trial has expired.",
                    ExpirationDateUtc = expires
                };
            }

            return new LicenseOperationResult
            {
                Success = true,
                Code = "TRIAL",
                Message = "Trial Mode - " + daysLeft + " days remaining",
                DaysRemaining = daysLeft,
                ExpirationDateUtc = expires
            };
        }

        /// <summary>
        /// Posts the request as JSON and reads the service's answer, which has the shape of
        /// LicenseOperationResult. A refusal comes with an error status and its own Code.
        /// </summary>
        private static async Task<LicenseOperationResult> PostAsync(string baseAddress, string path, object request, CancellationToken cancellationToken)
        {
            try
            {
                // A new client per call, with the request serialised from the anonymous object so
                // its property names become the JSON field names.
                using (var client = new HttpClient { BaseAddress = new Uri(baseAddress) })
                using (var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"))
                using (var response = await client.PostAsync(path, content, cancellationToken).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    LicenseOperationResult result = null;
                    try
                    {
                        // A body that is not JSON leaves result null, which is handled just below.
                        result = JsonConvert.DeserializeObject<LicenseOperationResult>(body);
                    }
                    catch (JsonException)
                    {
                    }

                    // An empty, non-JSON or code-less body, such as a proxy error page, becomes a
                    // code built from the status, for example HTTP_503.
                    if (result == null || string.IsNullOrEmpty(result.Code))
                    {
                        return new LicenseOperationResult
                        {
                            Success = false,
                            Code = "HTTP_" + (int)response.StatusCode,
                            Message = $"The licensing service answered {(int)response.StatusCode} {response.ReasonPhrase}."
                        };
                    }

                    // A body claiming success under an error status is still a failure, so a
                    // refusal keeps the service's own Code but never Success.
                    result.Success = result.Success && response.IsSuccessStatusCode;
                    return result;
                }
            }
            catch (HttpRequestException ex)
            {
                // A cancellation the caller asked for is not caught, so it reaches the caller as
                // an exception.
                return NetworkError(ex);
            }
            catch (TaskCanceledException ex) when (!cancellationToken.IsCancellationRequested)
            {
                // HttpClient reports its own timeout as a cancellation.
                return NetworkError(ex);
            }
        }

        private static LicenseOperationResult NetworkError(Exception ex)
        {
            // The inner exception's message is used when present, since it usually names the
            // socket or DNS failure.
            return new LicenseOperationResult
            {
                Success = false,
                Code = "NETWORK_ERROR",
                Message = "The licensing service could not be reached: " + (ex.InnerException ?? ex).Message
            };
        }

        private class StoredActivation
        {
            public string ActivationId { get; set; }
        }

        private static string ActivationPath(string productId)
        {
            // For example, productId "abc" gives ApplicationData\NESSviewer\Licensing\abc.json.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "NESSviewer", "Licensing", productId + ".json");
        }

        private static StoredActivation LoadActivation(string productId)
        {
            var path = ActivationPath(productId);
            if (!File.Exists(path)) return null;
            var activation = JsonConvert.DeserializeObject<StoredActivation>(File.ReadAllText(path));
            // A file holding JSON null or an empty id counts as no activation.
            return string.IsNullOrEmpty(activation?.ActivationId) ? null : activation;
        }

        private static void SaveActivation(string productId, StoredActivation activation)
        {
            var path = ActivationPath(productId);
            // Creates the NESSviewer\Licensing folders on first save; WriteAllText would fail
            // without them.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(activation));
        }
    }
}
