/*
 * Dialog that draws the Chadeisson curves supplied by an AssistantChadeisson on one chart. Below
 * the chart, it writes the assistant's horizontal reaction coefficient as "kh = " followed by the
 * value and its unit.
 */
using System.Windows.Forms;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using DevExpress.XtraCharts;

namespace KRea.MainLibrary.GUI
{
  public partial class AbaquesChadeissonForm : CommonLibrary.GUI.DialogForm
  {
    #region Constructeurs
    public AbaquesChadeissonForm(AssistantChadeisson assistant)
    {
      // This must run first, because ctlAbaques is created here and DrawAbaques uses it.
      InitializeComponent();

      // Affichage des abaques
      DrawAbaques(assistant);

      // Affichage du coefficient de réaction horizontale
      txtAbaquesChadeisson.Text = "kh = " + assistant.CoefficientReaction.DisplayValueAndUnit;
    }
    #endregion

    #region Méthodes privées
    private void DrawAbaques(AssistantChadeisson assistant)
    {
      // Initialisations
      ctlAbaques.ClearTitles();
      // The X axis spans 0 to 90 and the Y axis 0 to 50.
      ctlAbaques.SetAxisMinMaxValues(0, 90, 0, 50, false);
      ctlAbaques.ClearLine();

      // Ajouter les courbes
      for (int i = 1; i <= 20; i++)
      {
        // Indices run from 1 to 20 inclusive, and each curve takes its title and its series from
        // the assistant using the same index.
        ctlAbaques.AddLine(EnumDataType.SansUnite, EnumDataType.SansUnite, assistant.getTitreCourbe(i), assistant.getAbaqueSerieForChart(i), DashStyle.Solid, 2);
      }

      // Ajout de la légende
      ctlAbaques.HideMouseOverInfo();
      ctlAbaques.ShowLegend();
    }
    #endregion
  }
}
