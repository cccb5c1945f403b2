/*
 * Calls the EMS REST API, whose base URL comes from the ApiUrl app setting, using Flurl. Two
 * methods post a C2V XML document to keys/fetchUpdates: one only learns whether an update exists,
 * the other returns its content. ActivateKeyAsync first loads the entitlement's product keys, then
 * bulk-activates them against the same C2V and returns the first license key. Every public method
 * returns a BusinessResult and turns exceptions into Error messages instead of throwing.
 */
using System.Configuration;
using System.Text;
using Flurl;
using Flurl.Http;
using Flurl.Http.Configuration;
using Providers.Entities;
using Providers.Localization;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Providers.HaspAPI
{
    public class EmsProvider : IEmsProvider
    {
        /// <summary>
        /// Base URL for every request, read once when the type is first used.
        /// </summary>
        private static readonly string serverUrl = ConfigurationManager.AppSettings["ApiUrl"]!;

        /// <summary>
        /// Result true means the server has an update for this C2V (status 200). False means none
        /// (204 or 404) or a failure; only a failure also adds an Error message.
        /// </summary>
        public async Task<BusinessResult<bool>> CheckLicenceUpdateStatusAsync(string c2v)
        {
            var res = new BusinessResult<bool>();
            try
            {
                var url = new Url(serverUrl)
                    .AppendPathSegment("keys")
                    .AppendPathSegment("fetchUpdates");

                var content = new StringContent(c2v, Encoding.UTF8, "application/xml");
                var response = await url.PostAsync(content); // lance l'exception si code != 2xx
                // Flurl throws for non-2xx codes, so only other 2xx codes such as 201 reach the
                // final else branch.
                if (response.StatusCode == 204)
                {
                    res.Result = false;
                }
                else if (response.StatusCode == 200)
                {
                    // Mise à jour trouvée
                    res.Result = true;
                }
                else
                {
                    res.AddMessage($"Unexpected response from server: {response.StatusCode}", BusinessStatus.Error);
                    res.Result = false;
                }
            }
            catch (FlurlHttpException fe)
            {
                // A 404 is treated as "no update" rather than a failure, so no message is added
                // and IsSuccess stays true.
                if (fe.StatusCode == 404)
                {
                    res.Result = false;
                    return res;
                }
                else
                {
                    res.AddMessage($"{fe.Message} : {fe.InnerException}", BusinessStatus.Error);
                    res.Result = false;
                }
            }
            catch (Exception ex)
            {
                res.AddMessage($"{ex.Message} : {ex.InnerException}", BusinessStatus.Error);
                res.Result = false;
            }
            return res;
        }

        /// <summary>
        /// Same request as CheckLicenceUpdateStatusAsync, but the 200 body is read as the update
        /// text. On 204, Result stays null with only an Info message, so IsSuccess is still true.
        /// </summary>
        public async Task<BusinessResult<string>> FetchUpdatesAsync(string c2v)
        {
            var res = new BusinessResult<string>();
            try
            {
                var url = new Url(serverUrl)
                    .AppendPathSegment("keys")
                    .AppendPathSegment("fetchUpdates");

                var content = new StringContent(c2v, Encoding.UTF8, "application/xml");
                var response = await url.PostAsync(content); // lance l'exception si code != 2xx

                if (response.StatusCode == 200)
                {
                    res.Result = await response.ResponseMessage.Content.ReadAsStringAsync();
                }
                else if (response.StatusCode == 204)
                {
                    res.AddMessage("No updates available", BusinessStatus.Info);
                }
                else
                {
                    res.AddMessage($"Unexpected response from server: {response.StatusCode}", BusinessStatus.Error);
                }
            }
            catch (Exception ex)
            {
                // Unlike the status check, any HTTP error here, including 404, is caught
                // generically and reported as an Error.
                res.AddMessage($"{ex.Message} : {ex.InnerException}", BusinessStatus.Error);
            }
            return res;
        }

        /// <summary>
        /// Fetches the entitlement first so its product keys can be listed, then posts one bulk
        /// activation with quantity 1 per key. For example, an entitlement with keys A and B sends
        /// two activationProductKey entries alongside the C2V.
        /// </summary>
        public async Task<BusinessResult<string>> ActivateKeyAsync(string entitlementId, string c2v)
        {
            var res = new BusinessResult<string>();
            try
            {
                var entitlement = await GetEntitlementDetailsAsync(entitlementId);
                // Anonymous types give the request body's JSON shape directly. The property names
                // are written exactly as declared because the naming policy below is null.
                var activationsRequest = new
                {
                    activation = new
                    {
                        withC2V = new
                        {
                            c2v = c2v,
                            fetchUpdates = false
                        },
                        activationProductKeys = new
                        {
                            activationProductKey = entitlement.ProductKeys.ProductKeyList
                                .Select(pk => new { pkId = pk.PkId, activationQuantity = 1 })
                                .ToList()
                        }
                    }
                };
                // Basic auth uses the literal user name eId with the entitlement ID as password,
                // the same scheme as the entitlement lookup.
                var request = new Url(serverUrl).AppendPathSegment("activations").AppendPathSegment("bulkActivate").WithBasicAuth("eId", entitlementId);
                // Applies to this request only. A null naming policy keeps the anonymous property
                // names as written, null values are omitted, and the default encoder escapes
                // HTML-sensitive characters.
                request.Settings.JsonSerializer = new DefaultJsonSerializer(new JsonSerializerOptions
                {
                    Encoder = JavaScriptEncoder.Default,
                    PropertyNamingPolicy = null,
                    DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull
                });
                ActivationsRoot data = await request.PostJsonAsync(activationsRequest).ReceiveJson<ActivationsRoot>();
                // Only the first activation's first license key is returned. A missing or empty
                // part of that path throws, and the generic catch reports it as an error.
                res.Result = data!.Activations.Activation[0].LicenseKeys.LicenseKey[0].Key!;
            }
            catch (FlurlHttpException ex)
            {
                // The server's response body is read and placed in the message alongside Flurl's
                // own exception text.
                var error = await ex.GetResponseStringAsync().ConfigureAwait(false);
                res.AddMessage($"La requête EMS a échoué: {error} {ex.Message}", BusinessStatus.Error);
            }
            catch (Exception ex)
            {
                res.AddMessage(ex.Message ?? "", BusinessStatus.Error);
            }
            return res;
        }

        /// <summary>
        /// Throws rather than returning a result, so every failure here, including a failed HTTP
        /// call, ends up in ActivateKeyAsync's catch blocks.
        /// </summary>
        private async Task<Entitlement> GetEntitlementDetailsAsync(string entitlementId)
        {
            if (string.IsNullOrEmpty(entitlementId))
            {
                throw new ArgumentNullException(nameof(entitlementId));
            }
            // The entitlement ID is trimmed for the credentials but used as given in the eId= path
            // segment.
            var response = await new Url(serverUrl)
                .WithBasicAuth("eId", entitlementId.Trim())
                .AppendPathSegment("entitlements")
                .AppendPathSegment($"eId={entitlementId}")
                .GetAsync();

            var httpResponse = response.ResponseMessage.Content;
            string jsonString = await httpResponse.ReadAsStringAsync();

            using JsonDocument doc = JsonDocument.Parse(jsonString);
            // The payload must wrap the entitlement in a top-level entitlement property. A missing
            // wrapper, or an entitlement without product keys, is rejected with an exception.
            if (doc.RootElement.TryGetProperty("entitlement", out JsonElement el))
            {
                // Deserialized with default options, so property name matching is case-sensitive.
                var entitlement = JsonSerializer.Deserialize<Entitlement>(el);
                if (entitlement?.ProductKeys?.ProductKeyList == null || !entitlement.ProductKeys.ProductKeyList.Any())
                {
                    throw new Exception("L'entitlement ne contient aucune clé produit à activer.");
                }
                return entitlement;
            }
            throw new Exception("Entitlement introuvable ou mal formatté.");
        }
    }
}
