/*
 * Mirrors one activation record from the licensing server's JSON. It holds audit fields,
 * identifiers, quantity and date window, state, activatees, product key and license keys, plus
 * nested entitlement, customer, enforcement and license-grant objects. Nested objects map to their
 * own entity types, while a few sections stay as raw JsonElement values. Almost everything is
 * nullable so partial payloads still deserialize.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationDto
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("createdBy")]
        public string? CreatedBy { get; set; }

        /// <summary>
        /// Dates stay as the raw strings from the payload. No parsing or time-zone handling happens
        /// here, and TimeZoneId is carried as a separate string.
        /// </summary>
        [JsonPropertyName("creationDate")]
        public string? CreationDate { get; set; }

        [JsonPropertyName("lastModifiedBy")]
        public string? LastModifiedBy { get; set; }

        [JsonPropertyName("lastModifiedDate")]
        public string? LastModifiedDate { get; set; }

        [JsonPropertyName("aId")]
        public string? AId { get; set; }

        [JsonPropertyName("externalId")]
        public string? ExternalId { get; set; }

        [JsonPropertyName("groupActivationId")]
        public string? GroupActivationId { get; set; }

        [JsonPropertyName("activationComments")]
        public string? ActivationComments { get; set; }

        [JsonPropertyName("activationQuantity")]
        public int? ActivationQuantity { get; set; }

        [JsonPropertyName("timeZoneId")]
        public string? TimeZoneId { get; set; }

        [JsonPropertyName("activationDate")]
        public string? ActivationDate { get; set; }

        [JsonPropertyName("earliestStartDate")]
        public string? EarliestStartDate { get; set; }

        [JsonPropertyName("latestEndDate")]
        public string? LatestEndDate { get; set; }

        [JsonPropertyName("sendNotification")]
        public bool? SendNotification { get; set; }

        [JsonPropertyName("activatorEmailId")]
        public string? ActivatorEmailId { get; set; }

        [JsonPropertyName("state")]
        public string? State { get; set; }

        [JsonPropertyName("limitType")]
        public int? LimitType { get; set; }

        [JsonPropertyName("activatedMaxlimit")]
        public int? ActivatedMaxlimit { get; set; }

        [JsonPropertyName("marketGroup")]
        public MarketGroup? MarketGroup { get; set; }

        /// <summary>
        /// Kept as an unparsed JsonElement, so any shape the server sends is accepted. Callers must
        /// check its ValueKind before reading it.
        /// </summary>
        [JsonPropertyName("revocation")]
        public JsonElement? Revocation { get; set; }

        [JsonPropertyName("activatees")]
        public List<Activatee>? Activatees { get; set; }

        [JsonPropertyName("activationProductKey")]
        public ActivationProductKeyDto? ActivationProductKey { get; set; }

        /// <summary>
        /// Typed as JsonElement rather than the ActivationAttributes class, so this section is not
        /// mapped automatically and has to be read by hand.
        /// </summary>
        [JsonPropertyName("activationAttributes")]
        public JsonElement? ActivationAttributes { get; set; }

        [JsonPropertyName("fingerprint")]
        public string? Fingerprint { get; set; }

        [JsonPropertyName("licenseKeys")]
        public LicenseKeysContainer? LicenseKeys { get; set; }

        [JsonPropertyName("resultantStates")]
        public ResultantStatesContainer? ResultantStates { get; set; }

        [JsonPropertyName("downloads")]
        public JsonElement? Downloads { get; set; }

        [JsonPropertyName("customAttributes")]
        public CustomAttributesContainer? CustomAttributes { get; set; }

        [JsonPropertyName("entitlement")]
        public EntitlementDto? Entitlement { get; set; }

        [JsonPropertyName("customer")]
        public CustomerDto? Customer { get; set; }

        [JsonPropertyName("enforcement")]
        public EnforcementDto? Enforcement { get; set; }

        /// <summary>
        /// Declared without ?, but it has no initializer, so it is still null when the payload
        /// lacks licenseGrant.
        /// </summary>
        [JsonPropertyName("licenseGrant")]
        public LicenseGrantDto LicenseGrant { get; set; }
    }
}
