/*
 * Shared inputs and derived values for the strut, tie and anchor stiffness assistants. The
 * constructor creates every input Data so that none is null. Raideur and PrecontrainteCalculee are
 * computed on each read and are not serialized. CopyFrom transfers values into the existing
 * objects. UpdateLineToPrintWizard lets subclasses fill their print lines. Validation is left to
 * each subclass's CheckIntegrity.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
    public abstract class AssistantButonTirantAncrage : Assistant
    {
        #region Propriétés

        /// <summary>
        /// Eha
        /// </summary>
        public Data ModuleYoung { get; set; }
        /// <summary>
        /// Sa
        /// </summary>
        public Data AireSection { get; set; }
        /// <summary>
        /// Lu
        /// </summary>
        public Data LongueurUtile { get; set; }
        /// <summary>
        /// eh
        /// </summary>
        public Data EspacementPieux { get; set; }

        /// <summary>
        /// K
        /// </summary>
        [XmlIgnore]
        public Data Raideur
        {
            get
            {
                // K = E × (S / 1,000,000) / (Lu × eh). For example, E = 210000, S = 1000, Lu = 10
                // and eh = 2 give 210000 × 0.001 / 20 = 10.5. K stays void if any input is null or
                // void, or if Lu or eh is zero.
                Data result = new Data("K", EnumDataType.Raideur, false);
                if (!Data.IsNullOrVoid(ModuleYoung) && !Data.IsNullOrVoid(AireSection) && !Data.IsNullOrVoid(LongueurUtile) && !Data.IsNullOrVoid(EspacementPieux))
                {
                    if (LongueurUtile.Value != 0 && EspacementPieux.Value != 0)
                        result.Value = ModuleYoung.Value * (AireSection.Value / 1000000d) / (LongueurUtile.Value * EspacementPieux.Value);
                }
                return result;
            }
        }

        /// <summary>
        /// d
        /// </summary>
        public Data DiametreSection { get; set; }
        public Data Precontrainte { get; set; }

        [XmlIgnore]
        /// <summary>
        /// P
        /// </summary>
        public Data PrecontrainteCalculee
        {
            get
            {
                // P / eh. For example, 500 / 2.5 = 200. The result stays void when either value is
                // missing or eh is zero.
                Data result = new Data("P", EnumDataType.Effort, false);
                if (!Data.IsNullOrVoid(Precontrainte) && !Data.IsNullOrVoid(EspacementPieux))
                {
                    if (EspacementPieux.Value != 0)
                        result.Value = Precontrainte.Value / EspacementPieux.Value;
                }
                return result;
            }
        }

        #endregion

        #region Constructeurs

        protected AssistantButonTirantAncrage()
        {
            // Every property gets a Data object here. Both CopyFrom and the subclasses'
            // CheckIntegrity call methods on them without null checks.
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            AireSection = new Data("S", EnumDataType.PetiteAire, false);
            LongueurUtile = new Data("Lu", EnumDataType.DistanceCote, false);
            EspacementPieux = new Data("eh", EnumDataType.DistanceCote, false);
            DiametreSection = new Data("d", EnumDataType.PetiteDistance, false);
            Precontrainte = new Data("P", EnumDataType.Effort, false);
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Writes into this instance's existing Data objects instead of replacing references. The
        /// source's fields must be non-null. Its error messages are copied as well.
        /// </summary>
        public void CopyFrom(AssistantButonTirantAncrage source)
        {
            ModuleYoung.CopyFrom(source.ModuleYoung);
            AireSection.CopyFrom(source.AireSection);
            LongueurUtile.CopyFrom(source.LongueurUtile);
            EspacementPieux.CopyFrom(source.EspacementPieux);
            DiametreSection.CopyFrom(source.DiametreSection);
            ErrorMessages.CopyFrom(source.ErrorMessages);
            Precontrainte.CopyFrom(source.Precontrainte);
        }

        protected void UpdateLineToPrintWizard(LineToPrintWizardAncrage line)
        {
            // Each field gets a new Data built from the current value. K is evaluated at the
            // moment of the call. Prestress and diameter are not put on the line.
            line.E = new Data(ModuleYoung);
            line.S = new Data(AireSection);
            line.Lu = new Data(LongueurUtile);
            line.Eh = new Data(EspacementPieux);
            line.K = new Data(Raideur);
        }

        #endregion
    }
}
