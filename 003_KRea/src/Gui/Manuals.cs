/*
 * Opens a manual chosen by enum value with the shell. The enum maps to a path relative to the
 * executing assembly's folder, either a fixed path or one read from UI localization, and any
 * failure is logged rather than thrown.
 */
using System;
using System.IO;
using System.Reflection;
using KRea.CommonLibrary;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui;

static class Manuals
{
    internal static void Open(EnumManuals manual)
    {
        try
        {
            var fileName = GetFileName(manual);

            // The relative name is concatenated, not combined, so it must begin with a directory
            // separator, as the Script entry's leading backslash does.
            var fileToOpen = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + fileName;

            GuiHelper.ShellExecute(fileToOpen);
        }
        catch (Exception e)
        {
            // Failures from the lookup, from shell execution and from unknown enum values all end
            // here, so callers never see an exception.
            ExceptionManager.ManageException(e, LogLevel.ERROR);
        }
    }

    private static string GetFileName(EnumManuals manual)
    {
        // Apart from Script, the path comes from a localized string, so each language can point to
        // its own manual file.
        return manual switch
        {
            EnumManuals.Script => @"\Manuals\krea_v6_manuel_script.pdf",
            EnumManuals.ManualA => Project.Localizer["MainForm.Control.ManualADir", LocalizedGroup.UI],
            EnumManuals.ManualB => Project.Localizer["MainForm.Control.ManualBDir", LocalizedGroup.UI],
            EnumManuals.ManualC => Project.Localizer["MainForm.Control.ManualCDir", LocalizedGroup.UI],
            EnumManuals.ManualC3D => Project.Localizer["MainForm.Control.ManualC3DDir", LocalizedGroup.UI],
            EnumManuals.ManualC2D => Project.Localizer["MainForm.Control.ManualC2DDir", LocalizedGroup.UI],
            EnumManuals.ManualTassements => Project.Localizer["MainForm.Control.ManualTassementsDir", LocalizedGroup.UI],
            EnumManuals.ManualD2D => Project.Localizer["MainForm.Control.ManualD2DDir", LocalizedGroup.UI],
            EnumManuals.ManualD3D => Project.Localizer["MainForm.Control.ManualD3DDir", LocalizedGroup.UI],
            EnumManuals.ExportSpecification => Project.Localizer["MainForm.Control.ExportSpecificationDir", LocalizedGroup.UI],
            EnumManuals.ManualAmEn => Project.Localizer["MainForm.Control.ManualAMEN", LocalizedGroup.UI],
            EnumManuals.ManualAmFr => Project.Localizer["MainForm.Control.ManualAMFR", LocalizedGroup.UI],
            _ => throw new ArgumentOutOfRangeException(nameof(manual), manual, null)
        };
    }
}
