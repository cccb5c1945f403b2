/*
 * Links one feature reference to the license key it belongs to, identified by the string in
 * licenseKeyRef.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationFeature
    {
        [JsonPropertyName("feature")]
        public FeatureRef? Feature { get; set; }

        [JsonPropertyName("licenseKeyRef")]
        public string? LicenseKeyRef { get; set; }
    }
}
