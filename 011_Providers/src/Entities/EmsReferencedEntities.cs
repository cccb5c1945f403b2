using System.Text.Json.Serialization;

namespace Providers.Entities
{
    // Small records of the entitlement server's JSON that the other entities only hold as property
    // types; unknown fields are ignored by System.Text.Json, so only the common ones are mapped.

    public class AssociatedAttribute
    {
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("value")]
        public string? Value { get; set; }
    }

    public class CommonLicenseAttribute
    {
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("value")]
        public string? Value { get; set; }
    }

    public class Contact
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("emailId")]
        public string? EmailId { get; set; }
    }

    public class CustomAttribute
    {
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("value")]
        public string? Value { get; set; }
    }

    /// <summary>
    /// Custom attribute as given in an activation; same fields as CustomAttribute.
    /// </summary>
    public class CustomAttributeDto : CustomAttribute
    {
    }

    public class Customer
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }
    }

    /// <summary>
    /// Customer as given in an activation; same fields as Customer.
    /// </summary>
    public class CustomerDto : Customer
    {
    }

    public class Enforcement
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("version")]
        public string? Version { get; set; }
    }

    /// <summary>
    /// Enforcement as given in an activation; same fields as Enforcement.
    /// </summary>
    public class EnforcementDto : Enforcement
    {
    }

    public class EntitlementAttribute
    {
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("value")]
        public string? Value { get; set; }
    }

    public class EntitlementFingerprint
    {
        [JsonPropertyName("fingerprint")]
        public string? Fingerprint { get; set; }
    }

    /// <summary>
    /// One feature of an item product; featureMultiplier or feature marks a bare object of this
    /// type for ItemProductFeaturesConverter.
    /// </summary>
    public class ItemProductFeature
    {
        [JsonPropertyName("feature")]
        public Feature? Feature { get; set; }

        [JsonPropertyName("featureMultiplier")]
        public int? FeatureMultiplier { get; set; }

        [JsonPropertyName("itemFeatureLicenseModel")]
        public ItemFeatureLicenseModel? ItemFeatureLicenseModel { get; set; }
    }

    public class ItemProduct
    {
        [JsonPropertyName("product")]
        public Product? Product { get; set; }

        [JsonPropertyName("itemProductFeatures")]
        public ItemProductFeatures? ItemProductFeatures { get; set; }
    }

    public class LicenseModel
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }
    }

    public class MarketGroup
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }
    }

    public class NamedUser
    {
        [JsonPropertyName("name")]
        public string? Name { get; set; }
    }

    public class NameVersion
    {
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        [JsonPropertyName("version")]
        public string? Version { get; set; }
    }

    public class Partner
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("name")]
        public string? Name { get; set; }
    }

    public class ProductKeyFingerprint
    {
        [JsonPropertyName("fingerprint")]
        public string? Fingerprint { get; set; }
    }

    /// <summary>
    /// Product named by an activation; same fields and JSON names as Product.
    /// </summary>
    public class ProductRef : Product
    {
    }

    public class ProductVariantFingerprint
    {
        [JsonPropertyName("fingerprint")]
        public string? Fingerprint { get; set; }
    }

    public class Suite
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("nameVersion")]
        public NameVersion? NameVersion { get; set; }
    }

    public class VariantIdentifier
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("identifier")]
        public string? Identifier { get; set; }
    }
}
