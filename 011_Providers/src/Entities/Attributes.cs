/*
 * Wraps the JSON array named attribute as a list of LicenseModelAttribute entries.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class Attributes
    {
        [JsonPropertyName("attribute")]
        public List<LicenseModelAttribute>? AttributeList { get; set; }
    }
}
