/*
 * Reads the itemProductFeatures JSON section into one flat list, whatever shape the server uses.
 * Accepted shapes are a wrapper object holding an itemProductFeature array or single object, a
 * bare feature object, or an array of wrappers or bare features. Each found element is
 * deserialized again with the same options. Writing always produces the wrapper form with an
 * array, so a single item read in is written back as a one-element array.
 */
using Providers.Entities;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Providers.HaspAPI.Xml
{
    public class ItemProductFeaturesConverter : JsonConverter<ItemProductFeatures>
    {
        public override ItemProductFeatures Read(
            ref Utf8JsonReader reader,
            Type typeToConvert,
            JsonSerializerOptions options)
        {
            // A JSON null gives a null ItemProductFeatures rather than an empty list.
            if (reader.TokenType == JsonTokenType.Null)
                return null;

            var itemProductFeatures = new ItemProductFeatures();
            itemProductFeatures.ItemProductFeatureList = new List<ItemProductFeature>();

            // ParseValue consumes the whole value from the reader, leaving it positioned where the
            // serializer expects after a converter's Read.
            using var doc = JsonDocument.ParseValue(ref reader);
            var root = doc.RootElement;

            if (root.ValueKind == JsonValueKind.Object)
            {
                if (root.TryGetProperty("itemProductFeature", out var itemProductFeature))
                {
                    if (itemProductFeature.ValueKind == JsonValueKind.Array)
                    {
                        foreach (var element in itemProductFeature.EnumerateArray())
                        {
                            // Passing options on means nested features use the same settings,
                            // including any converters registered there.
                            var item = JsonSerializer.Deserialize<ItemProductFeature>(element.GetRawText(), options);
                            itemProductFeatures.ItemProductFeatureList.Add(item);
                        }
                    }
                    else if (itemProductFeature.ValueKind == JsonValueKind.Object)
                    {
                        var item = JsonSerializer.Deserialize<ItemProductFeature>(itemProductFeature.GetRawText(), options);
                        itemProductFeatures.ItemProductFeatureList.Add(item);
                    }
                }
                else if (root.TryGetProperty("featureMultiplier", out var featureMultiplier) ||
                         root.TryGetProperty("feature", out featureMultiplier))
                {
                    var item = JsonSerializer.Deserialize<ItemProductFeature>(root.GetRawText(), options);
                    itemProductFeatures.ItemProductFeatureList.Add(item);
                }
            }
            else if (root.ValueKind == JsonValueKind.Array)
            {
                foreach (var element in root.EnumerateArray())
                {
                    if (element.ValueKind == JsonValueKind.Object && element.TryGetProperty("itemProductFeature", out var itemProductFeature))
                    {
                        if (itemProductFeature.ValueKind == JsonValueKind.Array)
                        {
                            foreach (var arrayElem in itemProductFeature.EnumerateArray())
                            {
                                var item = JsonSerializer.Deserialize<ItemProductFeature>(arrayElem.GetRawText(), options);
                                itemProductFeatures.ItemProductFeatureList.Add(item);
                            }
                        }
                        else if (itemProductFeature.ValueKind == JsonValueKind.Object)
                        {
                            var item = JsonSerializer.Deserialize<ItemProductFeature>(itemProductFeature.GetRawText(), options);
                            itemProductFeatures.ItemProductFeatureList.Add(item);
                        }
                    }
                    else
                    {
                        // Array elements without a wrapper, including non-objects, are
                        // deserialized as features directly. A null element adds a null entry, and
                        // a string or number element throws a JsonException.
                        var item = JsonSerializer.Deserialize<ItemProductFeature>(element.GetRawText(), options);
                        itemProductFeatures.ItemProductFeatureList.Add(item!);
                    }
                }
            }

            // A root that is neither an object nor an array, such as a string, returns an empty
            // list.
            return itemProductFeatures;
        }

        public override void Write(
            Utf8JsonWriter writer,
            ItemProductFeatures value,
            JsonSerializerOptions options)
        {
            // Always writes {"itemProductFeature": [...]}, and a null list is written as null
            // inside the wrapper.
            writer.WriteStartObject();
            writer.WritePropertyName("itemProductFeature");
            JsonSerializer.Serialize(writer, value.ItemProductFeatureList, options);
            writer.WriteEndObject();
        }
    }
}
