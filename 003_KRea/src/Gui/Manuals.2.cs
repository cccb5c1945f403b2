/*
 * Opens a user manual chosen by enum value. GetFileName turns the value into a path fragment: a
 * fixed relative PDF path for Script, and a localized string for every other value. Open appends
 * that fragment to the folder of the executing assembly and passes the result to the shell. Any
 * failure, including a value with no mapping, goes to ExceptionManager instead of propagating to
 * the caller.
 */
using System;
using System.IO;
using System.Reflection;
using KRea.CommonLibrary;
using KReaBusinessLibrary;

namespace KRea.Gui
{
    internal static class Manuals
    {
        #region Méthodes internes

        internal static void Open(EnumManuals manual)
        {
            try
            {
                // This is plain concatenation, not Path.Combine, so the fragment must carry its
                // own leading separator, as the Script entry does. Otherwise the name would be
                // glued onto the folder name.
                string manualFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + GetFileName(manual);
                GuiHelper.ShellExecute(manualFilePath);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }

        }

        private static string GetFileName(EnumManuals manual)
        {
            string toReturn;
            switch (manual)
            {
                case EnumManuals.Script:
                    toReturn = "\\Manuals\\krea_v6_manuel_script.pdf";
                    break;
                case EnumManuals.ManualA:
                    // For the localized entries the resource key, not the enum, decides which file
                    // opens, so each language can point to its own manual.
                    toReturn = Project.Localizer["MainForm.Control.ManualADir"];
                    break;
                case EnumManuals.ManualB:
                    toReturn = Project.Localizer["MainForm.Control.ManualBDir"];
                    break;
                case EnumManuals.ManualC:
                    toReturn = Project.Localizer["MainForm.Control.ManualCDir"];
                    break;
                case EnumManuals.ManualC3D:
                    toReturn = Project.Localizer["MainForm.Control.ManualC3DDir"];
                    break;
                case EnumManuals.ManualD:
                    toReturn = Project.Localizer["MainForm.Control.ManualDDir"];
                    break;
                case EnumManuals.ExportSpecification:
                    toReturn = Project.Localizer["MainForm.Control.ExportSpecificationDir"];
                    break;
                case EnumManuals.ManualAmEn:
                    toReturn = Project.Localizer["MainForm.Control.ManualAMEN"];
                    break;
                case EnumManuals.ManualAmFr:
                    toReturn = Project.Localizer["MainForm.Control.ManualAMFR"];
                    break;
                default:
                    // An enum value with no case throws here. Open catches the exception, so an
                    // unmapped manual is reported through ExceptionManager rather than ending the
                    // program.
                    throw new ArgumentOutOfRangeException("manual", manual, null);
            }
            return toReturn;
        }
        #endregion

    }
}
