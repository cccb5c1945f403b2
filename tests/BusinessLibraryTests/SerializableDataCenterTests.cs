/*
 * Saves a derived soil record to an XML file and reads it back through the generic store's
 * factory, which is called on the abstract base type. The test checks that the derived type and
 * its values come back, and that a truncated or missing file gives null. StoredData fixes the
 * generic parameter and lists StoredSoils as a known subtype. StoredSoils sends the protected path
 * save to SaveToFile.
 */
using System.IO;
using System.Xml.Serialization;
using KRea.CommonLibrary.Classes;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using Xunit;

/// <summary>
/// The XmlInclude names StoredSoils for the serializer, so an instance written through the
/// StoredData base keeps its derived type.
/// </summary>
[XmlInclude(typeof(StoredSoils))]
public abstract class StoredData : SerializableDataCenter<StoredData>
{
    public string Name { get; set; }

    /// <summary>
    /// Exposes the protected Save(string) so the test can choose the file.
    /// </summary>
    public bool SaveAs(string path) => Save(path);
}

public class StoredSoils : StoredData
{
    public double[] Weights { get; set; }

    public Data Level { get; set; }

    public Data Depth { get; set; }

    public override bool Save() => false;

    protected override bool Save(string iStrFilePath) => SaveToFile(iStrFilePath);
}

public class SerializableDataCenterTests
{
    [Fact]
    public void ObjectSavedAsXmlComesBackAsItsOwnTypeAndAnUnreadableFileGivesNull()
    {
        // A random folder keeps runs apart. The sub folder does not exist beforehand, so the read
        // that follows shows the save also created it.
        string folder = Path.Combine(Path.GetTempPath(), "blsdc" + Path.GetRandomFileName());
        string path = Path.Combine(folder, "sub", "Soils.xml");

        // A non-mandatory Data with no value: after the round trip it is still void and still
        // optional.
        var optional = new Data("d", EnumDataType.PetiteDistance) { IsMandatoryField = false };
        Assert.True(new StoredSoils { Name = "argile", Weights = new[] { 18.5, 20 }, Level = new Data("z", -4.25, EnumDataType.DistanceCote), Depth = optional }.SaveAs(path));
        StoredSoils read = Assert.IsType<StoredSoils>(SerializableDataCenter<StoredData>.FactoryFromFile(path));
        Assert.Equal("argile", read.Name);
        Assert.Equal(new[] { 18.5, 20 }, read.Weights);
        Assert.Equal(-4.25, read.Level.Value);
        Assert.Equal(EnumDataType.DistanceCote, read.Level.DataTypeName);
        Assert.False(read.Level.IsVoid);
        Assert.True(read.Depth.IsVoid);
        Assert.False(read.Depth.IsMandatoryField);

        // The file now holds XML cut off mid-element.
        File.WriteAllText(path, "<StoredData><Name>trunc");
        Assert.Null(SerializableDataCenter<StoredData>.FactoryFromFile(path));
        // A path that was never written also gives null rather than an exception.
        Assert.Null(SerializableDataCenter<StoredData>.FactoryFromFile(Path.Combine(folder, "none.xml")));
    }
}
