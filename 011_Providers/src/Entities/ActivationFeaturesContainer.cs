/*
 * Wraps the JSON array named activationFeature as a list of ActivationFeature entries.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationFeaturesContainer
    {
        [JsonPropertyName("activationFeature")]
        public List<ActivationFeature>? ActivationFeature { get; set; }
    }
}
