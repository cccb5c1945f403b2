using System;
using System.Collections.Generic;

using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Xml.Serialization;


namespace KReaBusinessLibrary.Actions
{
    public class ActionDeplacement : KReaAction
    {
        /// <summary>
        /// récupère le numéro de l'action pour faire le lien dans les messages
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // Numbered among the displacement actions of the phasing, which links the action
                // to its messages.
                return this.GetNumeroActionInPhasage<ActionDeplacement>();
            }
        }

        public Data Niveau { get; set; }
        public Data Deplacement { get; set; }
        public Data IdDeplacement { get; set; }

        /// <summary>
        /// Constructeur vide pour la serialization XML
        /// </summary>
        public ActionDeplacement() : base() { }
        
        /// <summary>
        /// Constructeur paramétré
        /// </summary>
        /// <param name="parentPhase">Parent pour initialiser l'action</param>
        public ActionDeplacement(Phase parentPhase)
            : base()
        {
            this.ParentPhase = parentPhase;
            this.Niveau = new Data("z", EnumDataType.DistanceCote);
            this.Deplacement = new Data("d", EnumDataType.PetiteDistance);
            // The identifier is stored as integer data, separate from the action's own
            // Identifiant.
            this.IdDeplacement  = new Data("id", EnumDataType.Entier);
            this.TypeAction = EnumActions.Deplacement;
        }

        /// <summary>
        /// Constructeur paramétré
        /// </summary>
        /// <param name="parentPhase">Parent pour initialiser l'action</param>
        /// <param name="niveau">Niveau de l'action</param>
        /// <param name="deplacement">Déplacement de l'action</param>
        /// <param name="idDeplacement">Identifiant du déplacement imposé</param>
        public ActionDeplacement(Phase parentPhase, double niveau, double deplacement, int idDeplacement)
            : this(parentPhase)
        {
            this.Niveau.Value = niveau;
            this.Deplacement.Value = deplacement;
            this.IdDeplacement.Value = idDeplacement;
        }

        /// <summary>
        /// Vérifie l'intégrité des données à iso-résutlats
        /// </summary>
        /// <returns>true si les données sont ok, sinon false</returns>
        public override bool CheckIntegrity()
        {
            // Performs no checks on level or displacement, so it always succeeds once the old
            // messages are cleared.
            this.ErrorMessages.Clear();
            return !this.HasError; 
        }

        /// <summary>
        /// Récupère la sortie de l'action
        /// </summary>
        /// <returns></returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            // Displacement actions add no lines to the printed phase summary.
            return new List<string>();
        }
    }
}
