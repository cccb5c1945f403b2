using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Meshers;

namespace KReaBusinessLibrary.DonneesInitiales;

/// <summary>
/// Shape of the excavation of a 3D project, seen from above: a rectangle of given lengths or any outline given node
/// by node. The numbers are written in the script (0 and 1).
/// </summary>
public enum EnumFormeFouille
{
    Rectangle = 0,
    Quelconque = 1,
    // Other names of the rectangle.
    Rectangulaire = Rectangle,
    RectangleL1L2 = Rectangle
}

/// <summary>
/// How two walls meeting at a node of the outline are joined (the number is written in the script).
/// </summary>
public enum EnumLiaisonEcran
{
    Encastrement = 0,
    LiaisonParRotules = 1
}

/// <summary>
/// A node of the outline of the walls, in plan.
/// </summary>
public class NodeStructure
{
    public int Number { get; set; }
    public Data X { get; set; }
    public Data Y { get; set; }

    public NodeStructure()
    {
        X = new Data("X", EnumDataType.DistanceCote, false);
        Y = new Data("Y", EnumDataType.DistanceCote, false);
    }

    public NodeStructure(int number) : this()
    {
        Number = number;
    }

    public NodeStructure(int number, double x, double y) : this(number)
    {
        X.Value = x;
        Y.Value = y;
    }

    public NodeStructure(NodeStructure source) : this(source.Number)
    {
        X.CopyFrom(source.X);
        Y.CopyFrom(source.Y);
    }
}

/// <summary>
/// A wall of the structure: the straight piece of the outline from one node to the next. Walls are numbered from 1,
/// in the order of the outline (the slabs are numbered after them).
/// </summary>
public class WallStructure
{
    public int Number { get; set; }
    public NodeStructure Node1 { get; set; }
    public NodeStructure Node2 { get; set; }

    public WallStructure(int number, NodeStructure node1, NodeStructure node2)
    {
        Number = number;
        Node1 = node1;
        Node2 = node2;
    }

    public double Length
    {
        get
        {
            double dx = Node2.X.Value - Node1.X.Value;
            double dy = Node2.Y.Value - Node1.Y.Value;
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }

    /// <summary>
    /// Name of the wall as the screens show it, e.g. "Ecran 2".
    /// </summary>
    public string LocalizedName => $"{Localizer.Instance["Structure3D.Ecran", LocalizedGroup.Messages]} {Number}";

    public override string ToString() => LocalizedName;
}

/// <summary>
/// Rectangular excavation: the outline runs (0,0), (XLength,0), (XLength,YLength), (0,YLength), and is closed.
/// </summary>
public class RectangularStructure
{
    public Data XLength { get; set; }
    public Data YLength { get; set; }

    public RectangularStructure()
    {
        XLength = new Data("L", 10.0, EnumDataType.DistanceCote, false);
        YLength = new Data("l", 10.0, EnumDataType.DistanceCote, false);
    }

    public RectangularStructure(RectangularStructure source) : this()
    {
        XLength.CopyFrom(source.XLength);
        YLength.CopyFrom(source.YLength);
    }

    public List<NodeStructure> GetNodes()
    {
        double x = XLength.Value;
        double y = YLength.Value;
        return new List<NodeStructure>
        {
            new NodeStructure(1, 0, 0),
            new NodeStructure(2, x, 0),
            new NodeStructure(3, x, y),
            new NodeStructure(4, 0, y)
        };
    }
}

/// <summary>
/// Outline given node by node, open or closed (the last node then joins the first).
/// </summary>
public class QuelconqueStructure : IValidatableModel
{
    public List<NodeStructure> Nodes { get; set; }
    public bool IsClosed { get; set; }

    public QuelconqueStructure()
    {
        Nodes = new List<NodeStructure>();
    }

    public QuelconqueStructure(QuelconqueStructure source) : this()
    {
        IsClosed = source.IsClosed;
        Nodes.AddRange(source.Nodes.Select(n => new NodeStructure(n)));
    }

    /// <summary>
    /// Two nodes at least (three for a closed outline), each with both coordinates.
    /// </summary>
    public bool CheckIntegrity()
    {
        // The coordinates typed in the grid are read first.
        foreach (NodeStructure node in Nodes) { DataHelper.DataBasicCheckIntegrity(node.X); DataHelper.DataBasicCheckIntegrity(node.Y); }
        return Nodes.Count >= (IsClosed ? 3 : 2) && Nodes.All(n => !DataHelper.IsNullOrVoid(n.X) && !DataHelper.IsNullOrVoid(n.Y));
    }
}

/// <summary>
/// The walls of a 3D project: their outline in plan, their head level, their sections down to the foot, how they
/// are joined, their initial temperature and the steps of the mesh. The mesh made from them (MeshResults) is kept
/// while the program runs but is not saved.
/// </summary>
public class Structure3D : IEventSource<Structure3D>, IValidatableModel
{
    public EnumFormeFouille FormeFouille { get; set; }
    public RectangularStructure RectangularStructure { get; set; }
    public QuelconqueStructure QuelconqueStructure { get; set; }
    public List<Section3D> Sections { get; set; }
    public Data CoteTete { get; set; }
    public Data TemperatureInitiale { get; set; }
    public Data PasCalculHorizontal { get; set; }
    public Data PasCalculVertical { get; set; }
    public bool Anisotropie { get; set; }
    public EnumLiaisonEcran LiaisonEcran { get; set; }

    [XmlIgnore]
    public MesherResults MeshResults { get; set; }

    [XmlIgnore]
    public ErrorMessages ErrorMessages { get; set; } = new ErrorMessages();

    public Structure3D()
    {
        FormeFouille = EnumFormeFouille.Rectangle;
        RectangularStructure = new RectangularStructure();
        QuelconqueStructure = new QuelconqueStructure();
        Sections = new List<Section3D>();
        CoteTete = new Data("z0", 0.0, EnumDataType.DistanceCote, false);
        TemperatureInitiale = new Data("T", 0.0, EnumDataType.Temperature, false);
        PasCalculHorizontal = new Data("PasH", 1.0, EnumDataType.DistanceCote, false);
        PasCalculVertical = new Data("PasV", 1.0, EnumDataType.DistanceCote, false);
        LiaisonEcran = EnumLiaisonEcran.Encastrement;
    }

    /// <summary>
    /// Deep copy: the screens edit a copy, which the project takes back on validation.
    /// </summary>
    public Structure3D(Structure3D source) : this()
    {
        if (source == null) return;
        FormeFouille = source.FormeFouille;
        RectangularStructure = new RectangularStructure(source.RectangularStructure ?? new RectangularStructure());
        QuelconqueStructure = new QuelconqueStructure(source.QuelconqueStructure ?? new QuelconqueStructure());
        Sections = (source.Sections ?? new List<Section3D>()).Select(s => new Section3D(s)).ToList();
        CoteTete.CopyFrom(source.CoteTete);
        TemperatureInitiale.CopyFrom(source.TemperatureInitiale);
        PasCalculHorizontal.CopyFrom(source.PasCalculHorizontal);
        PasCalculVertical.CopyFrom(source.PasCalculVertical);
        Anisotropie = source.Anisotropie;
        LiaisonEcran = source.LiaisonEcran;
        MeshResults = source.MeshResults;
    }

    /// <summary>
    /// Nodes of the outline: the corners of the rectangle, or the nodes given.
    /// </summary>
    [XmlIgnore]
    public List<NodeStructure> Nodes => FormeFouille == EnumFormeFouille.Rectangle ? RectangularStructure.GetNodes() : QuelconqueStructure.Nodes;

    /// <summary>
    /// A rectangle is always closed.
    /// </summary>
    [XmlIgnore]
    public bool IsClosed => FormeFouille == EnumFormeFouille.Rectangle || QuelconqueStructure.IsClosed;

    /// <summary>
    /// One wall per piece of the outline, numbered from 1; a closed outline has a last wall back to the first node.
    /// </summary>
    public List<WallStructure> GetWalls()
    {
        List<NodeStructure> nodes = Nodes;
        List<WallStructure> walls = new List<WallStructure>();
        for (int i = 0; i + 1 < nodes.Count; i++)
            walls.Add(new WallStructure(walls.Count + 1, nodes[i], nodes[i + 1]));
        if (IsClosed && nodes.Count > 2)
            walls.Add(new WallStructure(walls.Count + 1, nodes[nodes.Count - 1], nodes[0]));
        return walls;
    }

    /// <summary>
    /// The bending stiffness of each section, as the coefficient of reaction wizard (Schmitt) offers them: EI, or the
    /// vertical EIv of an orthotropic wall.
    /// </summary>
    public List<Data> GetEIValuesForSchmittAssistant()
    {
        return Sections.Select(s => new Data(Anisotropie ? s.EIv : s.EI)).Where(d => !DataHelper.IsNullOrVoid(d)).ToList();
    }

    /// <summary>
    /// The head level, the steps and the lengths (rectangle) must be given and the steps and lengths positive; an
    /// outline needs two nodes (three when closed) with their coordinates; there must be a section and each must be
    /// valid. The messages are kept in ErrorMessages (and the sections' own). The values typed in the screen are read
    /// first.
    /// </summary>
    public bool CheckIntegrity()
    {
        ErrorMessages.Clear();
        foreach (Data data in new[] { CoteTete, TemperatureInitiale, PasCalculHorizontal, PasCalculVertical, RectangularStructure.XLength, RectangularStructure.YLength })
            DataHelper.DataBasicCheckIntegrity(data);

        if (DataHelper.IsNullOrVoid(CoteTete))
            ErrorMessages.Add("DefinitionStructureForm.CoteTeteManquante");
        if (DataHelper.IsNullOrVoid(PasCalculHorizontal) || PasCalculHorizontal.Value <= 0
            || DataHelper.IsNullOrVoid(PasCalculVertical) || PasCalculVertical.Value <= 0)
            ErrorMessages.Add("DefinitionStructureForm.PasCalculInvalide");

        if (FormeFouille == EnumFormeFouille.Rectangle)
        {
            if (DataHelper.IsNullOrVoid(RectangularStructure.XLength) || RectangularStructure.XLength.Value <= 0
                || DataHelper.IsNullOrVoid(RectangularStructure.YLength) || RectangularStructure.YLength.Value <= 0)
                ErrorMessages.Add("DefinitionStructureForm.DimensionsInvalides");
        }
        else
        {
            if (!QuelconqueStructure.CheckIntegrity())
                ErrorMessages.Add("DefinitionStructureForm.NoeudsInvalides");
        }

        if (Sections.Count == 0)
            ErrorMessages.Add("DefinitionStructureForm.AucuneSection");
        bool sectionsValid = true;
        foreach (Section3D section in Sections)
            sectionsValid &= section.CheckIntegrity(Anisotropie, CoteTete);
        if (!sectionsValid)
            ErrorMessages.Add("DefinitionStructureForm.SectionInvalide");

        return ErrorMessages.Count == 0;
    }

    #region IEventSource

    public event TEventHandler<Structure3D> Updated;
    public event TEventHandler<Structure3D> SaveTo;
    public event TEventHandler<Structure3D> ShallUnsubscribe;

    public void OnNeedSaveTo(IEventSink_Base mySinkObject)
    {
        SaveTo?.Invoke(this);
        // The values the screen saved are read before it shows them again.
        CheckIntegrity();
        Updated?.Invoke(this);
    }

    public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
    {
        if (mySourceType == null || mySourceType == GetType())
        {
            Updated = null;
            SaveTo = null;
            ShallUnsubscribe?.Invoke(this);
            ShallUnsubscribe = null;
        }
    }

    #endregion
}
