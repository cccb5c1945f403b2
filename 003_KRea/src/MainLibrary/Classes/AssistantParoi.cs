/*
 * Keeps the wall defined in the wall wizard in up to three slots: continuous, composite and
 * sheet-pile. UpdateFromAssistant stores a copy of the assistant that was used and nulls the other
 * two slots. CopyFrom mirrors every slot of another instance. GetLineToPrintWizard asks the first
 * filled slot for its print line and labels it with the caller's text.
 */
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using System;

namespace KReaBusinessLibrary.Assistants.Paroi
{
    public class AssistantParoi : Assistant
    {
        #region "-- public attributes --"

        public AssistantParoiContinue AssistantParoiContinue { get; set; }

        public AssistantParoiComposite AssistantParoiComposite { get; set; }

        public AssistantParoiRideauPalplanche AssistantParoiRideauPalplanche { get; set; }

        #endregion

        #region "-- constructors --"

        /// <summary>
        /// All three slots start null, meaning no wall type is chosen yet; GetLineToPrintWizard
        /// then returns null.
        /// </summary>
        public AssistantParoi()
        {
            this.AssistantParoiContinue = null;
            this.AssistantParoiComposite = null;
            this.AssistantParoiRideauPalplanche = null;
        }

        /// <summary>
        /// Each slot is handled on its own and gets either a new copy or null, matching the source.
        /// If the source has more than one slot set, so will this instance.
        /// </summary>
        public void CopyFrom(AssistantParoi source)
        {
            if (source.AssistantParoiContinue == null)
            {
                this.AssistantParoiContinue = null;
            }
            else
            {
                this.AssistantParoiContinue = new AssistantParoiContinue();
                this.AssistantParoiContinue.CopyFrom(source.AssistantParoiContinue);
            }
            if (source.AssistantParoiComposite == null)
            {
                this.AssistantParoiComposite = null;
            }
            else
            {
                this.AssistantParoiComposite = new AssistantParoiComposite();
                this.AssistantParoiComposite.CopyFrom(source.AssistantParoiComposite);
            }
            if (source.AssistantParoiRideauPalplanche == null)
            {
                this.AssistantParoiRideauPalplanche = null;
            }
            else
            {
                this.AssistantParoiRideauPalplanche = new AssistantParoiRideauPalplanche();
                this.AssistantParoiRideauPalplanche.CopyFrom(source.AssistantParoiRideauPalplanche);
            }
        }


        #endregion

        #region "-- methodes publiques --"

        /// <summary>
        /// This method adds no check of its own. It clears earlier messages, so the result is just
        /// !HasError after the clear.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            return !HasError;
        }
        /// <summary>
        /// cast l'assistant en paroi continue / composite / rideau et sauvegarde la copie de l'argument comme valeurs actuelles des paramètres géométriques défnissant la paroi
        ///  on ne copie pas directement la paroi de l'argument
        /// </summary>
        /// <param name="usedAssistant"></param>
        public void UpdateFromAssistant(Assistant usedAssistant)
        {
            // update of your subSubAssistant from usedAssistant
            if (usedAssistant is AssistantParoiContinue)
            {
                // The argument is copied rather than kept, so later edits in the wizard do not
                // change the stored wall. The other slots are cleared so only this type remains.
                // An assistant of any other type, or null, passes none of the three tests and
                // leaves all slots unchanged.
                this.AssistantParoiContinue = new AssistantParoiContinue();
                this.AssistantParoiContinue.CopyFrom((AssistantParoiContinue)usedAssistant);
                this.AssistantParoiComposite = null;
                this.AssistantParoiRideauPalplanche = null;
            }
            else if (usedAssistant is AssistantParoiComposite)
            {
                this.AssistantParoiContinue = null;
                this.AssistantParoiComposite = new AssistantParoiComposite();
                this.AssistantParoiComposite.CopyFrom((AssistantParoiComposite)usedAssistant);
                this.AssistantParoiRideauPalplanche = null;
            }
            else if (usedAssistant is AssistantParoiRideauPalplanche)
            {
                this.AssistantParoiContinue = null;
                this.AssistantParoiComposite = null;
                this.AssistantParoiRideauPalplanche = new AssistantParoiRideauPalplanche();
                this.AssistantParoiRideauPalplanche.CopyFrom((AssistantParoiRideauPalplanche)usedAssistant);
            }

        }

        /// <summary>
        /// Slots are tried in the order continuous, composite, sheet-pile, and only the first
        /// non-null one is used. For example, with only the composite set, the composite's line is
        /// returned.
        /// </summary>
        public LineToPrintWizard GetLineToPrintWizard(string libelle)
        {
            LineToPrintWizardEcran l = null;
            if (this.AssistantParoiContinue != null) l = this.AssistantParoiContinue.GetLineToPrintWizard();
            else if (this.AssistantParoiComposite != null) l = this.AssistantParoiComposite.GetLineToPrintWizard();
            else if (this.AssistantParoiRideauPalplanche != null) l = this.AssistantParoiRideauPalplanche.GetLineToPrintWizard();
            // The label is set only when a line exists; with every slot null the method returns
            // null.
            if(l!=null) l.Action = libelle;
            return l;
        }

        #endregion
    }
}
