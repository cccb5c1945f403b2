/*
 * JSON shape for one name/value attribute of a license model. Its EncodeToBase64 flag reads as
 * false when absent.
 */
using System.Text.Json.Serialization;

namespace Providers;

public class LicenseModelAttribute
{
    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("value")]
    public string? Value { get; set; }

    [JsonPropertyName("encodeToBase64")]
    public bool EncodeToBase64 { get; set; }
}
