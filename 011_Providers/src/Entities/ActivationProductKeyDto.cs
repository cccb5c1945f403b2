/*
 * Identifies the product key behind an activation by item ID, product key ID and external item ID.
 * It also nests the activated item with its product details.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationProductKeyDto
    {
        [JsonPropertyName("itemId")]
        public string? ItemId { get; set; }

        [JsonPropertyName("pkId")]
        public string? PkId { get; set; }

        [JsonPropertyName("itemExternalId")]
        public string? ItemExternalId { get; set; }

        [JsonPropertyName("activationItem")]
        public ActivationItemDto? ActivationItem { get; set; }
    }
}
