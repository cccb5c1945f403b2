using System.Text.Json.Serialization;

namespace Providers.Entities
{
    /// <summary>
    /// Wrapper object as sent by the server around the activation list of a bulk activation.
    /// </summary>
    public class ActivationsContainer
    {
        [JsonPropertyName("activation")]
        public List<ActivationDto>? Activation { get; set; }
    }
}
