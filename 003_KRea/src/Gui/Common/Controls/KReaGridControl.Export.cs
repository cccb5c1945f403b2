using System.Windows.Forms;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;

namespace KRea.Gui.Common.Controls
{
  public partial class KReaGridControl
  {
    partial void ShowExportAssistant()
    {
      using(AssistantExportForm assistantExportForm=new AssistantExportForm(Project.ActiveProject.AssistantsMenuProjet.AssistantExport,false,true,true,false,true))
      {
        if(assistantExportForm.ShowDialog()==DialogResult.OK)
        {
          assistantExportForm.GetResults(Project.ActiveProject.AssistantsMenuProjet.AssistantExport);
          switch(Project.ActiveProject.AssistantsMenuProjet.AssistantExport.SelectedExport)
          {
            case EnumTypeExport.CsvBuffer:
              ExportDatasSelectionToClipboard(EnumFormatExport.csv,true);
              break;
            case EnumTypeExport.ExcelBuffer:
              ExportDatasSelectionToClipboard(EnumFormatExport.xls, true);
              break;
            case EnumTypeExport.ExcelFile:
              ExportAllToExcelFile(Project.ActiveProject.AssistantsMenuProjet.AssistantExport.ExcelFile, true, true, true);
              break;
            case EnumTypeExport.ImgBuffer:
              ExportImgSelectionToClipboard();
              break;
            case EnumTypeExport.ImgFile:
              ExportImgSelectionToFile(Project.ActiveProject.AssistantsMenuProjet.AssistantExport.ImgFile);
              break;
          }
        }

      }
    }
  }
}
