/*
 * JSON shape for one activation recipient, mapped to camelCase names. Every property is nullable,
 * so absent fields deserialize as null.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class Activatee
    {
        [JsonPropertyName("activateeEmailId")]
        public string? ActivateeEmailId { get; set; }

        [JsonPropertyName("activateeExternalId")]
        public string? ActivateeExternalId { get; set; }

        [JsonPropertyName("isDefault")]
        public bool? IsDefault { get; set; }

        [JsonPropertyName("addIfNotAvailable")]
        public bool? AddIfNotAvailable { get; set; }
    }
}
