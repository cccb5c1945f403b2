/*
 * Wraps the JSON array named commonLicenseAttribute as a list of CommonLicenseAttribute entries.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class CommonLicenseAttributes
    {
        [JsonPropertyName("commonLicenseAttribute")]
        public List<CommonLicenseAttribute>? CommonLicenseAttributeList { get; set; }
    }
}
