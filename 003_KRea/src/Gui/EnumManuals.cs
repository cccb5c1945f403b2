namespace KRea.Gui;

/// <summary>
/// The PDF manuals the help menu and the script editor open (see Manuals.Open).
/// </summary>
internal enum EnumManuals
{
    Script,
    ManualA,
    ManualB,
    ManualC,
    ManualC2D,
    ManualC3D,
    ManualD2D,
    ManualD3D,
    ManualTassements,
    ManualAmEn,
    ManualAmFr,
    ExportSpecification
}
