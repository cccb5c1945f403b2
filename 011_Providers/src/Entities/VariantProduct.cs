/*
 * Describes one product variant as read from or written to JSON, with each property bound to a
 * camelCase key through JsonPropertyName; nested sections use their own entity types.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class VariantProduct
    {
        /// <summary>
        /// Reference properties stay null when their key is missing from the JSON.
        /// </summary>
        [JsonPropertyName("variantId")]
        public string? VariantId { get; set; }

        [JsonPropertyName("nameVersion")]
        public NameVersion? NameVersion { get; set; }

        [JsonPropertyName("identifier")]
        public string? Identifier { get; set; }

        [JsonPropertyName("activationMethod")]
        public string? ActivationMethod { get; set; }

        /// <summary>
        /// These int properties are not nullable, so a key absent during deserialization leaves
        /// them at 0 rather than marking the value as missing.
        /// </summary>
        [JsonPropertyName("fixedQuantity")]
        public int FixedQuantity { get; set; }

        [JsonPropertyName("limitType")]
        public int LimitType { get; set; }

        [JsonPropertyName("maxLimit")]
        public int MaxLimit { get; set; }

        [JsonPropertyName("variantInfo")]
        public string? VariantInfo { get; set; }

        [JsonPropertyName("commonLicenseAttributes")]
        public CommonLicenseAttributes? CommonLicenseAttributes { get; set; }

        [JsonPropertyName("extnLDK")]
        public ExtnLDK? ExtnLDK { get; set; }

        [JsonPropertyName("activationAttributes")]
        public ActivationAttributes? ActivationAttributes { get; set; }

        [JsonPropertyName("productVariantFingerprints")]
        public ProductVariantFingerprints? ProductVariantFingerprints { get; set; }
    }
}
