using KReaBusinessLibrary.ConvertibleData;

namespace KRea.PrintingLibrary.Components.Synthesis;

/// <summary>
/// Ligne de résultats des efforts maximum
/// </summary>
internal class LigneResultat3D
{
  #region Constructor
  /// <summary>
  /// Parameterless constructor; it leaves every property null.
  /// </summary>
  public LigneResultat3D()
  {

  }

  /// <summary>
  /// Summary row for one phase. Each raw maximum is wrapped as Data tagged with its quantity type,
  /// which drives unit and format.
  /// </summary>
  public LigneResultat3D(
      string phaseName, double deplacementMax, double momentMax,
      double effortNormalMax, double effortTranchantMax,
      double rapportButeeMax)
  {
    Phase = phaseName;
    DeplacementMax = SynthesePrinting3D.CreateDataFromDouble(deplacementMax, "", EnumDataType.Flechure);
    // Only the moment passes the extra true flag to CreateDataFromDouble. The caller gives it already
    // in the display unit, so it takes a type that is not converted again.
    MomentMax = SynthesePrinting3D.CreateDataFromDouble(momentMax, "", EnumDataType.DECIMAL_OR_SCIENTIFIC_NEWTON_METER_X_2, true);
    EffortNormalMax = SynthesePrinting3D.CreateDataFromDouble(effortNormalMax, "", EnumDataType.EffortNormal);
    // Shear uses the EffortNormal type, so it is formatted with the same unit as normal force.
    EffortTranchantMax = SynthesePrinting3D.CreateDataFromDouble(effortTranchantMax, "", EnumDataType.EffortNormal);
    // The passive-resistance ratio is a plain Double with no physical unit.
    RapportButee = SynthesePrinting3D.CreateDataFromDouble(rapportButeeMax, "", EnumDataType.Double);
  }
  #endregion Constructor

  #region Properties
  public string Phase { get; set; }
  public Data DeplacementMax { get; set; }
  public Data MomentMax { get; set; }
  public Data EffortNormalMax { get; set; }
  public Data EffortTranchantMax { get; set; }
  public Data RapportButee { get; set; }
  #endregion Properties
}
