/*
 * JSON shape for one named attribute on an activation: its string value, an associated attribute,
 * and group and subgroup names.
 */
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class ActivationAttribute
    {
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("value")]
        public string? Value { get; set; }

        /// <summary>
        /// Unlike the nullable fields, ReadOnly and Mandatory are plain bools, so a missing JSON
        /// property reads as false.
        /// </summary>
        [JsonPropertyName("readOnly")]
        public bool ReadOnly { get; set; }

        [JsonPropertyName("mandatory")]
        public bool Mandatory { get; set; }

        [JsonPropertyName("associatedAttribute")]
        public AssociatedAttribute? AssociatedAttribute { get; set; }

        [JsonPropertyName("groupName")]
        public string? GroupName { get; set; }

        [JsonPropertyName("subGroupName")]
        public string? SubGroupName { get; set; }
    }
}
