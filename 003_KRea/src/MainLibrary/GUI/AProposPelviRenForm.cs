/*
 * About dialog. The designer places logos, localized labels and two buttons in one white panel. On
 * Load, the version label is filled in and the product label is switched to regular weight, and OK
 * closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary.Localization;
  
namespace KRea.Gui.Forms
{
  public partial class AProposPelviRenForm : DialogForm
  {
    #region Constructeurs
    public AProposPelviRenForm()
    {
      InitializeComponent();
    }
    #endregion

    #region Méthodes publiques
    public void InitPanel()
    {
      pbxLogiciel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
    }
    #endregion

    #region Méthodes privées
    private void AProposPelviRenForm_Load(object sender, EventArgs e)
    {
      // Infos au sujet du logiciel
      lblVersion.Text = String.Format("{0} {1}", Project.Localizer["AProposPelviRenForm.Control.lblVersion", LocalizedGroup.Controls], System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
      // The designer sets this label to bold, so it is replaced here with a regular Font built
      // from the current one.
      lblLogiciel.Font = new Font(lblLogiciel.Font, FontStyle.Regular);
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      Close();
    }
    #endregion
  }
}
