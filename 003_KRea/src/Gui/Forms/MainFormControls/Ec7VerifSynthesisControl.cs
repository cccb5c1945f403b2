/*
 * Summarises the ELU verification results of one phase in three indicators. An ok/ko picture shows
 * the butée check, and a second ok/ko picture shows the Miverix check only when the results
 * include one. A label shows the vertical force resultant, coloured by whether it points down.
 * Each call to UpdateResults resets all three before filling them, so the control can be refreshed
 * for any phase in turn. MEL and MISS results are read from their own verification objects but end
 * in the same indicators.
 */
using System.Windows.Forms;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.MainFormControls
{
    public partial class Ec7VerifSynthesisControl : UserControl
    {
        #region Constructeurs

        public Ec7VerifSynthesisControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        public void UpdateResults(KReaBusinessLibrary.Phase phase)
        {
            // The previous display is cleared first, so a phase without results shows no verdict.
            // Results of any other type than MEL or MISS are ignored the same way.
            this.defButResultPicture.Image = null;
            this.miverixResultPicture.Visible = false;
            this.verifVertResultLabel.Text = string.Empty;
            // When HasResults(true) is false, the indicators stay in the reset state set just
            // above.
            if (phase.HasResults(true))
            {
                // The as cast yields null for any result type other than MEL, which sends control
                // to the MISS test below.
                var mel = phase.ResultatsELU as ResultatsELUMEL;
                if (mel != null)
                {
                    //Résultat Verifs Butée
                    this.defButResultPicture.Image = mel.VerifDefButMEL.EstJustifieHauteurFiche ? Properties.Resources.ValidationOk : Properties.Resources.ValidationKo;
                    // MEL results carry no Miverix check, so its icon is hidden.
                    this.miverixResultPicture.Visible = false;

                    //Résultat Bilan Verticaux
                    this.verifVertResultLabel.Text = mel.VerifBilanVertMEL.ResultanteEffortsVerticaux.DisplayValue;
                    // A resultant pointing downward is shown as an OK message, any other as an
                    // error message.
                    this.verifVertResultLabel.MessageType = mel.VerifBilanVertMEL.EstVersLeBasResultante ? Customization.EnumMessageType.OKMessage : Customization.EnumMessageType.ErrorMessage;
                }
                else
                {
                    var miss = phase.ResultatsELU as ResultatsELUMISS;
                    if (miss != null)
                    {
                        //Résultat Verifs Butée
                        this.defButResultPicture.Image = miss.VerifDefButMISS.EstJustifie ? Properties.Resources.ValidationOk : Properties.Resources.ValidationKo;

                        //Vérif Miverix
                        if (miss.HasVerificationMiverix)
                        {
                            this.miverixResultPicture.Visible = true;
                            this.miverixResultPicture.Image = miss.VerifBilanMiverix.EstJustifie ? Properties.Resources.ValidationOk : Properties.Resources.ValidationKo;
                        }
                        else
                        {
                            this.miverixResultPicture.Visible = false;
                        }

                        //Résultat Bilan Verticaux
                        this.verifVertResultLabel.Text = miss.VerifBilanVertMISS.ResultanteEffortsVerticaux.DisplayValue;
                        this.verifVertResultLabel.MessageType = miss.VerifBilanVertMISS.EstVersLeBasResultante ? Customization.EnumMessageType.OKMessage : Customization.EnumMessageType.ErrorMessage;
                    }
                }
            }
        }

        #endregion
    }
}
