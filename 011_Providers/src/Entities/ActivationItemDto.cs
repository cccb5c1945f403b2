/*
 * Wrapper holding the activationProduct object of an activation product key's item.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationItemDto
    {
        [JsonPropertyName("activationProduct")]
        public ActivationProduct? ActivationProduct { get; set; }
    }
}
