/*
 * Top-level JSON envelope of the bulk activation response, holding the activations container.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationsRoot
    {
        [JsonPropertyName("activations")]
        public ActivationsContainer? Activations { get; set; }
    }
}
