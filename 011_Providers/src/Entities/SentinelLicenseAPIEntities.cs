/*
 * Plain data classes that System.Text.Json maps to and from the license service's JSON, with each
 * property bound to a key by its JsonPropertyName attribute. Entitlement is the root of the full
 * shape. It nests ProductKeys, and each ProductKey nests an Item whose suite or products lead on
 * to features, along with expiry, locking-extension and fingerprint data. Collections arrive
 * wrapped: a wrapper object holds one list under a singular key such as "productKey" or
 * "customAttribute", so the JSON has an object around each array. No type here holds logic, and
 * all state is public settable properties.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace Providers.Entities
{
    /// <summary>
    /// Wrapper whose only member maps the "customAttribute" array. On read the list stays null when
    /// that key is absent, so callers must check both this object and its list.
    /// </summary>
    public class CustomAttributes
    {
        [JsonPropertyName("customAttribute")]
        public List<CustomAttribute> CustomAttributeList { get; set; }
    }

    /// <summary>
    /// Uses the same "customAttribute" key as CustomAttributes but holds CustomAttributeDto
    /// elements. EntitlementDto uses this one, so the two wrappers are not interchangeable even
    /// though the JSON key matches.
    /// </summary>
    public class CustomAttributesContainer
    {
        [JsonPropertyName("customAttribute")]
        public List<CustomAttributeDto> CustomAttribute { get; set; }
    }

    /// <summary>
    /// Full entitlement record. Dates such as CreationDate and StartDate stay strings, so no date
    /// parsing or time-zone handling happens here and the text is kept exactly as received.
    /// </summary>
    public class Entitlement
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; }

        [JsonPropertyName("creationDate")]
        public string CreationDate { get; set; }

        [JsonPropertyName("lastModifiedBy")]
        public string LastModifiedBy { get; set; }

        [JsonPropertyName("lastModifiedDate")]
        public string LastModifiedDate { get; set; }

        [JsonPropertyName("identifier")]
        public string Identifier { get; set; }

        /// <summary>
        /// A missing key reads as false for non-nullable bools like this one, so it can't be told
        /// apart from an explicit false. A JSON null for them makes System.Text.Json throw instead.
        /// </summary>
        [JsonPropertyName("entitlementAsWhole")]
        public bool EntitlementAsWhole { get; set; }

        [JsonPropertyName("eId")]
        public string EId { get; set; }

        [JsonPropertyName("startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// Expiry, MarketGroup, Customer and the other nested objects stay null when their key is
        /// absent, so code walking down from an entitlement needs a null check at each level.
        /// </summary>
        [JsonPropertyName("expiry")]
        public Expiry Expiry { get; set; }

        [JsonPropertyName("marketGroup")]
        public MarketGroup MarketGroup { get; set; }

        [JsonPropertyName("customer")]
        public Customer Customer { get; set; }

        [JsonPropertyName("contact")]
        public Contact Contact { get; set; }

        [JsonPropertyName("entitlementPartners")]
        public EntitlementPartners EntitlementPartners { get; set; }

        [JsonPropertyName("userRegistration")]
        public string UserRegistration { get; set; }

        [JsonPropertyName("refId1")]
        public string RefId1 { get; set; }

        [JsonPropertyName("refId2")]
        public string RefId2 { get; set; }

        [JsonPropertyName("activationAllowed")]
        public bool ActivationAllowed { get; set; }

        [JsonPropertyName("allowActivationBy")]
        public string AllowActivationBy { get; set; }

        [JsonPropertyName("revocationAllowed")]
        public bool RevocationAllowed { get; set; }

        [JsonPropertyName("state")]
        public string State { get; set; }

        [JsonPropertyName("sendNotification")]
        public bool SendNotification { get; set; }

        [JsonPropertyName("ccEmail")]
        public string CcEmail { get; set; }

        [JsonPropertyName("isTest")]
        public bool IsTest { get; set; }

        [JsonPropertyName("customAttributes")]
        public CustomAttributes CustomAttributes { get; set; }

        /// <summary>
        /// ProductKeys carries a count with the same name. The two are mapped independently, and
        /// nothing here keeps them equal.
        /// </summary>
        [JsonPropertyName("totalRegisteredQuantity")]
        public int TotalRegisteredQuantity { get; set; }

        [JsonPropertyName("entitlementFingerprints")]
        public EntitlementFingerprints EntitlementFingerprints { get; set; }

        [JsonPropertyName("productKeys")]
        public ProductKeys ProductKeys { get; set; }

        [JsonPropertyName("entitlementAttributes")]
        public EntitlementAttributes EntitlementAttributes { get; set; }
    }

    public class EntitlementAttributes
    {
        [JsonPropertyName("entitlementAttribute")]
        public List<EntitlementAttribute> EntitlementAttributeList { get; set; }
    }

    /// <summary>
    /// Reduced entitlement shape that maps only identifiers, the revocation flag and custom
    /// attributes. With default serializer options, any other key in the JSON is ignored on read.
    /// </summary>
    public class EntitlementDto
    {
        [JsonPropertyName("eId")]
        public string EId { get; set; }

        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        [JsonPropertyName("id")]
        public string Id { get; set; }

        /// <summary>
        /// Nullable here, unlike Entitlement.RevocationAllowed, so a missing key reads as null
        /// rather than false. Serializing with default options writes an explicit null.
        /// </summary>
        [JsonPropertyName("revocationAllowed")]
        public bool? RevocationAllowed { get; set; }

        [JsonPropertyName("customAttributes")]
        public CustomAttributesContainer CustomAttributes { get; set; }
    }

    public class EntitlementFingerprints
    {
        [JsonPropertyName("entitlementFingerprint")]
        public List<EntitlementFingerprint> EntitlementFingerprintList { get; set; }
    }

    public class EntitlementPartner
    {
        [JsonPropertyName("partner")]
        public Partner Partner { get; set; }
    }

    public class EntitlementPartners
    {
        [JsonPropertyName("entitlementPartner")]
        public List<EntitlementPartner> EntitlementPartnerList { get; set; }
    }

    /// <summary>
    /// NeverExpires, EndDate and ExpiryInDays are mapped side by side. Nothing here ties them
    /// together, so which one applies is left to whoever reads the object.
    /// </summary>
    public class Expiry
    {
        [JsonPropertyName("neverExpires")]
        public bool NeverExpires { get; set; }

        [JsonPropertyName("endDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays null instead of becoming 0, which would look like an
        /// expiry of zero days.
        /// </summary>
        [JsonPropertyName("expiryInDays")]
        public int? ExpiryInDays { get; set; }
    }

    /// <summary>
    /// Locking and memory extension data for a product key. Flag-like values such as
    /// IsNotLockedToDevice and UpgradeToDriverless are strings, so they keep whatever text arrives
    /// and must be compared as text. RemoveLicensesBeforeUpdates and ProduceAndPush, by contrast,
    /// are nullable bools.
    /// </summary>
    public class ExtnLDK
    {
        [JsonPropertyName("lockingType")]
        public string LockingType { get; set; }

        [JsonPropertyName("rehostState")]
        public string RehostState { get; set; }

        [JsonPropertyName("isNotLockedToDevice")]
        public string IsNotLockedToDevice { get; set; }

        [JsonPropertyName("upgradeToDriverless")]
        public string UpgradeToDriverless { get; set; }

        [JsonPropertyName("vclock")]
        public string Vclock { get; set; }

        [JsonPropertyName("prdMemoryReferences")]
        public PrdMemoryReferences PrdMemoryReferences { get; set; }

        /// <summary>
        /// The JSON key here is the upper-case "C2V", unlike the camelCase keys around it, so the
        /// attribute must spell it exactly.
        /// </summary>
        [JsonPropertyName("C2V")]
        public string C2V { get; set; }

        [JsonPropertyName("removeLicensesBeforeUpdates")]
        public bool? RemoveLicensesBeforeUpdates { get; set; }

        [JsonPropertyName("keyId")]
        public string KeyId { get; set; }

        [JsonPropertyName("produceAndPush")]
        public bool? ProduceAndPush { get; set; }
    }

    public class Feature
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        /// <summary>
        /// A JSON string in this slot makes deserialization throw unless the serializer options
        /// allow reading numbers from strings. Product.Identifier takes object instead and has no
        /// such limit.
        /// </summary>
        [JsonPropertyName("identifier")]
        public int? Identifier { get; set; }

        [JsonPropertyName("nameVersion")]
        public NameVersion NameVersion { get; set; }
    }

    /// <summary>
    /// Has the same four mapped keys and types as Feature, so the same JSON reads into either
    /// class.
    /// </summary>
    public class FeatureRef
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        [JsonPropertyName("identifier")]
        public int? Identifier { get; set; }

        [JsonPropertyName("nameVersion")]
        public NameVersion NameVersion { get; set; }
    }

    public class Item
    {
        [JsonPropertyName("itemSuite")]
        public ItemSuite ItemSuite { get; set; }

        [JsonPropertyName("itemProducts")]
        public ItemProducts ItemProducts { get; set; }
    }

    public class ItemFeatureLicenseModel
    {
        [JsonPropertyName("licenseModel")]
        public LicenseModel LicenseModel { get; set; }

        [JsonPropertyName("attributes")]
        public Attributes Attributes { get; set; }
    }

    /// <summary>
    /// The attribute hands reading and writing of this type to the named converter. The default
    /// property mapping, including the JsonPropertyName below, applies only as far as that
    /// converter uses it.
    /// </summary>
    [JsonConverter(typeof(Providers.HaspAPI.Xml.ItemProductFeaturesConverter))]
    public class ItemProductFeatures
    {
        [JsonPropertyName("itemProductFeature")]
        public List<ItemProductFeature> ItemProductFeatureList { get; set; }
    }

    public class ItemProducts
    {
        [JsonPropertyName("itemProduct")]
        public List<ItemProduct> ItemProductList { get; set; }
    }

    /// <summary>
    /// A suite item carries its own ItemProducts, so products can appear both here and directly on
    /// Item. Code collecting products from an Item may need to look in both places.
    /// </summary>
    public class ItemSuite
    {
        [JsonPropertyName("suite")]
        public Suite Suite { get; set; }

        [JsonPropertyName("itemProducts")]
        public ItemProducts ItemProducts { get; set; }
    }

    public class LicenseGrantDto
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// LicenseKeyRef and KeyResultantStateRef are nullable ints here, while
    /// ResultantState.KeyResultantStateRef is a string. Matching a key to its resultant state
    /// therefore needs a conversion between the two types.
    /// </summary>
    public class LicenseKeyDto
    {
        [JsonPropertyName("keyGenTechnology")]
        public string KeyGenTechnology { get; set; }

        [JsonPropertyName("keyFormat")]
        public string KeyFormat { get; set; }

        [JsonPropertyName("keyType")]
        public string KeyType { get; set; }

        [JsonPropertyName("keyFileName")]
        public string KeyFileName { get; set; }

        [JsonPropertyName("keyFileDescription")]
        public string KeyFileDescription { get; set; }

        [JsonPropertyName("isWWU")]
        public bool? IsWWU { get; set; }

        [JsonPropertyName("keyEncodingType")]
        public string KeyEncodingType { get; set; }

        [JsonPropertyName("key")]
        public string Key { get; set; }

        [JsonPropertyName("licenseKeyRef")]
        public int? LicenseKeyRef { get; set; }

        [JsonPropertyName("keyResultantStateRef")]
        public int? KeyResultantStateRef { get; set; }
    }

    /// <summary>
    /// Wrapper for the "licenseKey" array of LicenseKeyDto. The list is null if that key is
    /// missing.
    /// </summary>
    public class LicenseKeysContainer
    {
        [JsonPropertyName("licenseKey")]
        public List<LicenseKeyDto> LicenseKey { get; set; }
    }

    public class MemoryFile
    {
        [JsonPropertyName("fileName")]
        public string FileName { get; set; }

        [JsonPropertyName("text")]
        public string Text { get; set; }

        /// <summary>
        /// Typed as object, so System.Text.Json reads any JSON value here as a JsonElement rather
        /// than a string or number. Callers must check its ValueKind before using it.
        /// </summary>
        [JsonPropertyName("fileId")]
        public object FileId { get; set; }

        [JsonPropertyName("fileType")]
        public string FileType { get; set; }

        /// <summary>
        /// FileSize, Size and Offset are strings, so any arithmetic on them needs parsing first. A
        /// non-numeric value only surfaces at that point, not during deserialization.
        /// </summary>
        [JsonPropertyName("fileSize")]
        public string FileSize { get; set; }

        [JsonPropertyName("segmentName")]
        public string SegmentName { get; set; }

        [JsonPropertyName("size")]
        public string Size { get; set; }

        [JsonPropertyName("offset")]
        public string Offset { get; set; }

        [JsonPropertyName("applyMemory")]
        public string ApplyMemory { get; set; }
    }

    public class NamedUsers
    {
        [JsonPropertyName("namedUser")]
        public List<NamedUser> NamedUserList { get; set; }
    }

    public class PrdMemoryReferences
    {
        [JsonPropertyName("memoryFile")]
        public List<MemoryFile> MemoryFileList { get; set; }
    }

    public class Product
    {
        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        [JsonPropertyName("id")]
        public string Id { get; set; }

        /// <summary>
        /// Object-typed like MemoryFile.FileId, so it becomes a JsonElement on read. It may hold a
        /// number or a string depending on what was sent.
        /// </summary>
        [JsonPropertyName("identifier")]
        public object Identifier { get; set; }

        [JsonPropertyName("productType")]
        public string ProductType { get; set; }

        [JsonPropertyName("nameVersion")]
        public NameVersion NameVersion { get; set; }
        /// <summary>
        /// Has no JsonPropertyName, so the serializer binds it by its C# name under whatever naming
        /// policy and case settings the options carry. With default options, it matches only a key
        /// spelled exactly "Name".
        /// </summary>
        public string Name { get; set; }
    }
    public class ProductKey
    {
        [JsonPropertyName("pkId")]
        public string PkId { get; set; }

        [JsonPropertyName("startDate")]
        public string StartDate { get; set; }

        [JsonPropertyName("creationDate")]
        public string CreationDate { get; set; }

        [JsonPropertyName("lastModifiedDate")]
        public string LastModifiedDate { get; set; }

        [JsonPropertyName("expiry")]
        public Expiry Expiry { get; set; }

        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("externalId")]
        public string ExternalId { get; set; }

        [JsonPropertyName("enforcement")]
        public Enforcement Enforcement { get; set; }

        /// <summary>
        /// TotalQuantity, AvailableQuantity, SplittedQuantity, FixedQuantity, LimitType and
        /// MaxLimit are non-nullable ints. A missing key gives 0, so "not sent" and "zero" look the
        /// same. A JSON null, or a number above int.MaxValue, throws during deserialization.
        /// </summary>
        [JsonPropertyName("totalQuantity")]
        public int TotalQuantity { get; set; }

        [JsonPropertyName("availableQuantity")]
        public int AvailableQuantity { get; set; }

        [JsonPropertyName("splittedQuantity")]
        public int SplittedQuantity { get; set; }

        [JsonPropertyName("activationMethod")]
        public string ActivationMethod { get; set; }

        [JsonPropertyName("fixedQuantity")]
        public int FixedQuantity { get; set; }

        [JsonPropertyName("limitType")]
        public int LimitType { get; set; }

        [JsonPropertyName("maxLimit")]
        public int MaxLimit { get; set; }

        /// <summary>
        /// Stays null when "extnLDK" is absent, so locking type, memory references and the other
        /// extension values must be read through a null check.
        /// </summary>
        [JsonPropertyName("extnLDK")]
        public ExtnLDK ExtnLDK { get; set; }

        [JsonPropertyName("state")]
        public string State { get; set; }

        [JsonPropertyName("productKeyFingerprints")]
        public ProductKeyFingerprints ProductKeyFingerprints { get; set; }

        [JsonPropertyName("item")]
        public Item Item { get; set; }

        [JsonPropertyName("commonLicenseAttributes")]
        public CommonLicenseAttributes CommonLicenseAttributes { get; set; }

        [JsonPropertyName("namedUsers")]
        public NamedUsers NamedUsers { get; set; }

        [JsonPropertyName("activationAttributes")]
        public ActivationAttributes ActivationAttributes { get; set; }

        [JsonPropertyName("variantProducts")]
        public VariantProducts VariantProducts { get; set; }

        [JsonPropertyName("customAttributes")]
        public CustomAttributes CustomAttributes { get; set; }
    }

    public class ProductKeyFingerprints
    {
        [JsonPropertyName("productKeyFingerprint")]
        public List<ProductKeyFingerprint> ProductKeyFingerprintList { get; set; }
    }

    /// <summary>
    /// Besides the list, this wrapper has its own registered-quantity count. The list stays null
    /// when "productKey" is absent, even if the count is present.
    /// </summary>
    public class ProductKeys
    {
        [JsonPropertyName("totalRegisteredQuantity")]
        public int TotalRegisteredQuantity { get; set; }

        [JsonPropertyName("productKey")]
        public List<ProductKey> ProductKeyList { get; set; }
    }

    public class ProductVariantFingerprints
    {
        [JsonPropertyName("productVariantFingerprint")]
        public List<ProductVariantFingerprint> ProductVariantFingerprintList { get; set; }
    }

    public class ResultantState
    {
        [JsonPropertyName("keyResultantState")]
        public string KeyResultantState { get; set; }

        [JsonPropertyName("keyResultantStateRef")]
        public string KeyResultantStateRef { get; set; }
    }

    /// <summary>
    /// Wrapper for the "resultantState" array. Entries are linked to LicenseKeyDto items only
    /// through KeyResultantStateRef, and nothing here enforces that link.
    /// </summary>
    public class ResultantStatesContainer
    {
        [JsonPropertyName("resultantState")]
        public List<ResultantState> ResultantState { get; set; }
    }
}
