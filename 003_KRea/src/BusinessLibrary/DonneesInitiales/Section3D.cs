using System.Xml.Serialization;
using KReaBusinessLibrary.Assistants.Ecran3D;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.DonneesInitiales;

/// <summary>
/// One section of the walls of a 3D project: from its base level up to the base of the section above (or the head of
/// the walls), with the stiffnesses of an isotropic wall (EA, EI, ν) or of an orthotropic one (vertical and
/// horizontal EA and EI, shear GA and GI, νvh), the thermal dilatation coefficients and the weight per area.
/// </summary>
public class Section3D
{
    public Data BaseSection { get; set; }
    public Data EA { get; set; }
    public Data EI { get; set; }
    public Data CoeffPoisson { get; set; }
    public Data EAv { get; set; }
    public Data EAh { get; set; }
    public Data EIv { get; set; }
    public Data EIh { get; set; }
    public Data GAvh { get; set; }
    public Data GIvh { get; set; }
    public Data Vvh { get; set; }
    public Data CoefficientDilatationThermiqueLineiqueIsotrope { get; set; }
    public Data CoefficientDilatationThermiqueHorizontal { get; set; }
    public Data CoefficientDilatationThermiqueVertical { get; set; }
    public Data PoidsSurfacique { get; set; }

    /// <summary>
    /// νvh under the name the grid columns and the script give it.
    /// </summary>
    [XmlIgnore]
    public Data vvh
    {
        get { return Vvh; }
        set { Vvh = value; }
    }

    /// <summary>
    /// The wizard that gave the stiffnesses, kept so that it opens again on its last settings.
    /// </summary>
    public AssistantSectionEcran3D AssistantSectionEcran3D { get; set; }

    [XmlIgnore]
    public ErrorMessages ErrorMessages { get; set; } = new ErrorMessages();

    [XmlIgnore]
    public bool HasError => ErrorMessages.Count > 0;

    public Section3D()
    {
        BaseSection = new Data("z", EnumDataType.DistanceCote, false);
        EA = new Data("EA", EnumDataType.Raideur, true);
        EI = new Data("EI", EnumDataType.ProduitInertie, true);
        CoeffPoisson = new Data("ν", EnumDataType.SansUnite2Decimales, false);
        EAv = new Data("EAv", EnumDataType.Raideur, true);
        EAh = new Data("EAh", EnumDataType.Raideur, true);
        EIv = new Data("EIv", EnumDataType.ProduitInertie, true);
        EIh = new Data("EIh", EnumDataType.ProduitInertie, true);
        GAvh = new Data("GAvh", EnumDataType.Raideur, true);
        GIvh = new Data("GIvh", EnumDataType.ProduitInertie, true);
        Vvh = new Data("νvh", EnumDataType.SansUnite2Decimales, false);
        CoefficientDilatationThermiqueLineiqueIsotrope = new Data("α", EnumDataType.ParVariationTemperature, false);
        CoefficientDilatationThermiqueHorizontal = new Data("αh", EnumDataType.ParVariationTemperature, false);
        CoefficientDilatationThermiqueVertical = new Data("αv", EnumDataType.ParVariationTemperature, false);
        PoidsSurfacique = new Data("W", EnumDataType.PoidsSurfacique, true);
    }

    public Section3D(Section3D source) : this()
    {
        BaseSection.CopyFrom(source.BaseSection);
        EA.CopyFrom(source.EA);
        EI.CopyFrom(source.EI);
        CoeffPoisson.CopyFrom(source.CoeffPoisson);
        EAv.CopyFrom(source.EAv);
        EAh.CopyFrom(source.EAh);
        EIv.CopyFrom(source.EIv);
        EIh.CopyFrom(source.EIh);
        GAvh.CopyFrom(source.GAvh);
        GIvh.CopyFrom(source.GIvh);
        Vvh.CopyFrom(source.Vvh);
        CoefficientDilatationThermiqueLineiqueIsotrope.CopyFrom(source.CoefficientDilatationThermiqueLineiqueIsotrope);
        CoefficientDilatationThermiqueHorizontal.CopyFrom(source.CoefficientDilatationThermiqueHorizontal);
        CoefficientDilatationThermiqueVertical.CopyFrom(source.CoefficientDilatationThermiqueVertical);
        PoidsSurfacique.CopyFrom(source.PoidsSurfacique);
        if (source.AssistantSectionEcran3D != null)
        {
            AssistantSectionEcran3D = new AssistantSectionEcran3D();
            AssistantSectionEcran3D.CopyFrom(source.AssistantSectionEcran3D);
        }
    }

    /// <summary>
    /// The base must be given and lie below the head of the walls; the stiffnesses of the kind of wall
    /// (isotropic or orthotropic) must be given and positive, the Poisson ratios lie in [0, 0.5[; the weight
    /// must be given. The thermal coefficients are optional. The levels are read in the active project's convention
    /// (levels when there is none).
    /// </summary>
    public bool CheckIntegrity(bool anisotropie, Data coteTete)
    {
        ErrorMessages.Clear();
        // The values typed in the grid are read first.
        foreach (Data data in new[] { BaseSection, EA, EI, CoeffPoisson, EAv, EAh, EIv, EIh, GAvh, GIvh, Vvh, CoefficientDilatationThermiqueLineiqueIsotrope,
                     CoefficientDilatationThermiqueHorizontal, CoefficientDilatationThermiqueVertical, PoidsSurfacique })
            DataHelper.DataBasicCheckIntegrity(data);

        if (DataHelper.IsNullOrVoid(BaseSection))
            ErrorMessages.Add("DefinitionStructureForm.BaseSectionManquante");
        else if (!DataHelper.IsNullOrVoid(coteTete) && !KReaBusinessLibrary.Helpers.SoilHelper.Point1EstEnDessousDePoint2(BaseSection, coteTete,
                     Project.ActiveProject?.ProjectOptions?.TypeProjetCotesProfondeurs ?? EnumTypeProjetCotesProfondeurs.Cotes))
            ErrorMessages.Add("DefinitionStructureForm.BaseSectionAuDessusTete");

        if (anisotropie)
        {
            CheckPositive(EAv);
            CheckPositive(EAh);
            CheckPositive(EIv);
            CheckPositive(EIh);
            CheckPositive(GAvh);
            CheckPositive(GIvh);
            CheckPoisson(Vvh);
        }
        else
        {
            CheckPositive(EA);
            CheckPositive(EI);
            CheckPoisson(CoeffPoisson);
        }

        if (DataHelper.IsNullOrVoid(PoidsSurfacique) || PoidsSurfacique.Value < 0)
            ErrorMessages.Add("DefinitionStructureForm.PoidsSurfaciqueInvalide");

        return !HasError;
    }

    private void CheckPositive(Data data)
    {
        if (DataHelper.IsNullOrVoid(data) || data.Value <= 0)
            ErrorMessages.Add("DefinitionStructureForm." + data.Name + "InfZero");
    }

    private void CheckPoisson(Data data)
    {
        if (DataHelper.IsNullOrVoid(data) || data.Value < 0 || data.Value >= 0.5)
            ErrorMessages.Add("DefinitionStructureForm.CoeffPoissonInvalide");
    }
}
