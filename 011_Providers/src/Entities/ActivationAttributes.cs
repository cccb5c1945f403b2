/*
 * Wraps the JSON array named activationAttribute as a list of ActivationAttribute entries.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationAttributes
    {
        [JsonPropertyName("activationAttribute")]
        public List<ActivationAttribute>? ActivationAttributeList { get; set; }
    }
}
