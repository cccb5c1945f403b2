/*
 * Tests the readers. ItemProduct's itemProductFeatures can arrive as a wrapper holding an array,
 * as a wrapper holding one object, as a bare feature, or as an array mixing these, and each is
 * read into one flat ItemProductFeatureList that serializes back in a single wrapper-with-array
 * form. The XElement attribute helpers parse typed values, fall back to defaults when an attribute
 * is missing, and throw on text they cannot parse.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using Providers.Business;
using Providers.Entities;
using Providers.HaspAPI.Xml;
using Xunit;

public class ReaderTests
{
    /// <summary>
    /// The cases are a wrapper with an array, a wrapper with one object, a bare feature carrying an
    /// extra field, an array mixing all three (read in order as 1,2 then 3 then 4), and an object
    /// with no feature at all, which gives an empty list.
    /// </summary>
    [Theory]
    [InlineData(@"{""itemProductFeature"":[{""feature"":{""id"":""1""}},{""feature"":{""id"":""2""}}]}", "1,2")]
    [InlineData(@"{""itemProductFeature"":{""feature"":{""id"":""1""}}}", "1")]
    [InlineData(@"{""feature"":{""id"":""1""},""featureMultiplier"":3}", "1")]
    [InlineData(@"[{""itemProductFeature"":[{""feature"":{""id"":""1""}},{""feature"":{""id"":""2""}}]},{""itemProductFeature"":{""feature"":{""id"":""3""}}},{""feature"":{""id"":""4""}}]", "1,2,3,4")]
    [InlineData(@"{""other"":1}", "")]
    public void ItemProductFeaturesAreReadFromEveryShapeAsAFlatList(string features, string ids)
    {
        // Each shape is placed under itemProductFeatures of a product with id P, so the same
        // assertions cover every case.
        var item = JsonSerializer.Deserialize<ItemProduct>(@"{""product"":{""id"":""P""},""itemProductFeatures"":" + features + "}");

        Assert.Equal("P", item.Product.Id);
        Assert.Equal(ids, string.Join(",", item.ItemProductFeatures.ItemProductFeatureList.Select(f => f.Feature.Id)));

        // Written back, every shape becomes the wrapper with an array, which reads the same.
        string written = JsonSerializer.Serialize(item.ItemProductFeatures);
        Assert.StartsWith(@"{""itemProductFeature"":[", written);
        var again = JsonSerializer.Deserialize<ItemProductFeatures>(written);
        Assert.Equal(ids, string.Join(",", again.ItemProductFeatureList.Select(f => f.Feature.Id)));
    }

    [Fact]
    public void NullItemProductFeaturesStayNull()
    {
        // A JSON null leaves the property null rather than an empty wrapper.
        Assert.Null(JsonSerializer.Deserialize<ItemProduct>(@"{""itemProductFeatures"":null}").ItemProductFeatures);
    }

    [Fact]
    public void AttributesAreReadTypedWithDefaultsWhenMissing()
    {
        var e = XElement.Parse(@"<feature id=""42"" ratio=""1.5"" usable=""true"" name=""K"" license=""Trial"" bad=""x""/>");

        Assert.Equal(42, e.IntAttributeValue("id"));
        Assert.Equal(1.5, e.DoubleAttributeValue("ratio"));
        Assert.True(e.BoolAttributeValue("usable"));
        Assert.Equal("K", e.StringAttributeValue("name"));
        Assert.Equal(LicenceTypeEnum.Trial, e.EnumAttributeValue("license", LicenceTypeEnum.Full));

        Assert.Equal(7, e.IntAttributeValue("missing", 7));
        // A missing double reads as NaN rather than 0, while a missing bool reads as false and a
        // missing string as empty.
        Assert.True(double.IsNaN(e.DoubleAttributeValue("missing")));
        Assert.False(e.BoolAttributeValue("missing"));
        Assert.Equal("", e.StringAttributeValue("missing"));
        Assert.Equal(LicenceTypeEnum.Full, e.EnumAttributeValue("missing", LicenceTypeEnum.Full));
        // Enum names are case-sensitive; unknown text gives the default.
        Assert.Equal(LicenceTypeEnum.Full, XElement.Parse(@"<f license=""trial""/>").EnumAttributeValue("license", LicenceTypeEnum.Full));

        // An attribute that is present but cannot be parsed throws instead of falling back to the
        // default.
        Assert.Throws<FormatException>(() => e.IntAttributeValue("bad"));
        Assert.Throws<FormatException>(() => e.DoubleAttributeValue("bad"));
        Assert.Throws<FormatException>(() => e.BoolAttributeValue("bad"));
        // With a plain int default of 0, the enum reader throws ArgumentException on the id
        // attribute.
        Assert.Throws<ArgumentException>(() => e.EnumAttributeValue("id", 0));
    }
}
