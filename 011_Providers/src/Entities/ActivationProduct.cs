/*
 * Describes the product being activated: a product reference, its variant identifier, and the
 * container listing its activated features with their license keys.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationProduct
    {
        [JsonPropertyName("product")]
        public ProductRef? Product { get; set; }

        [JsonPropertyName("variantIdentifier")]
        public VariantIdentifier? VariantIdentifier { get; set; }

        [JsonPropertyName("activationFeatures")]
        public ActivationFeaturesContainer? ActivationFeatures { get; set; }
    }
}
