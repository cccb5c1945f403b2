/*
 * Lets the XmlSerializer write and read a dictionary by implementing IXmlSerializable on a
 * Dictionary subclass. WriteXml emits one item element per entry, each holding a key and a value
 * element, and an XmlSerializer built for TKey or TValue writes what goes inside them. ReadXml
 * walks the same shape back, so the three element-name constants must match on both sides.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Serialization;

/// <summary>
/// A dictionary that the XmlSerializer can write and read (the plain Dictionary cannot): each entry is an "item"
/// element holding a "key" and a "value" element, each written with the serializer of its type.
/// </summary>
[XmlRoot("dictionary")]
public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
{
    private const string ItemElement = "item";
    private const string KeyElement = "key";
    private const string ValueElement = "value";

    public SerializableDictionary()
    {
    }

    public SerializableDictionary(IDictionary<TKey, TValue> dictionary) : base(dictionary)
    {
    }

    public XmlSchema GetSchema()
    {
        return null;
    }

    public void ReadXml(XmlReader reader)
    {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        // An empty <dictionary/> has no end tag, so after stepping past it the method returns
        // before the closing ReadEndElement, which would fail there.
        bool wasEmpty = reader.IsEmptyElement;
        reader.Read();
        if (wasEmpty) return;

        reader.MoveToContent();
        while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
        {
            // Any non-element content between items is stepped over, and only elements are read as
            // items.
            if (reader.NodeType != XmlNodeType.Element)
            {
                reader.Read();
                reader.MoveToContent();
                continue;
            }
            reader.ReadStartElement(ItemElement);
            reader.ReadStartElement(KeyElement);
            TKey key = (TKey)keySerializer.Deserialize(reader);
            reader.ReadEndElement();
            reader.ReadStartElement(ValueElement);
            TValue value = (TValue)valueSerializer.Deserialize(reader);
            reader.ReadEndElement();
            // The indexer is used rather than Add, so a repeated key keeps its last value instead
            // of throwing. Entries already in the dictionary stay unless a read key overwrites
            // them.
            this[key] = value;
            reader.ReadEndElement();
            reader.MoveToContent();
        }
        reader.ReadEndElement();
    }

    public void WriteXml(XmlWriter writer)
    {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        foreach (KeyValuePair<TKey, TValue> entry in this)
        {
            writer.WriteStartElement(ItemElement);
            writer.WriteStartElement(KeyElement);
            keySerializer.Serialize(writer, entry.Key);
            writer.WriteEndElement();
            writer.WriteStartElement(ValueElement);
            valueSerializer.Serialize(writer, entry.Value);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
