/*
 * Describes the steel profile of a composite wall: a main profile kind, an optional catalogue
 * section, and the values E, pile spacing eh, inertia I, pile diameter d and thickness e. The main
 * kind decides which Tools formula yields the inertia product. CopyFrom and GetLineToPrintWizard
 * carry all five values across whatever the kind, so values that the current kind does not use are
 * kept and printed too.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary;
using System.Xml.Serialization;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants.Paroi
{
    public class AssistantParoiCompoProfileMetallique
    {
        public EnumMainTypeProfile MainTypeProfile { get; set; }
        public SteelSection TypeProfile { get; set; }
        public Data ModuleYoung { get; set; }
        public Data EspacementPieux { get; set; }
        public Data Inertie { get; set; }
        public Data DiametrePieux { get; set; }
        public Data Epaisseur { get; set; }

        #region calculated attributes
        [XmlIgnore]
        public Data ProduitInertie
        {
            get
            {
                // Only the circular or hollow kind uses E, eh, d and e; ProfilePArticulier and
                // ProfileBase, and their aliases, both use E, eh and I.
                if (MainTypeProfile == EnumMainTypeProfile.ProfileCirculaireEtCreux)
                    return Tools.GetProduitInertieFrom_E_eh_D_ep(ModuleYoung, EspacementPieux, DiametrePieux, Epaisseur);
                else
                    return Tools.GetProduitInertieFrom_E_eh_I(ModuleYoung, EspacementPieux, Inertie);
            }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Constructeur vide (pour être sérialisé).
        /// </summary>
        public AssistantParoiCompoProfileMetallique()
        {
            // Starts as the circular or hollow kind with no catalogue section chosen.
            MainTypeProfile = EnumMainTypeProfile.ProfileCirculaireEtCreux;
            TypeProfile = null;
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            EspacementPieux = new Data("eh", EnumDataType.DistanceCote, false);
            Inertie = new Data("I", EnumDataType.Inertie, false);
            DiametrePieux = new Data("d", EnumDataType.PetiteDistance, false);
            Epaisseur = new Data("e", EnumDataType.PetiteDistance, false);
        }
        #endregion
        /// <summary>
        /// Recopie les valeurs de l'assistant passé en paramètre dans l'assistant courant.
        /// </summary>
        /// <param name="source"></param>
        public void CopyFrom(AssistantParoiCompoProfileMetallique source)
        {
            this.MainTypeProfile = source.MainTypeProfile;
            // A non-null section is copied into a fresh SteelSection, so the two assistants never
            // share it; the Data values are copied into this object's existing instances.
            if (source.TypeProfile == null)
                TypeProfile = null;
            else
            {
                TypeProfile = new SteelSection();
                TypeProfile.CopyFrom(source.TypeProfile);
            }
            this.ModuleYoung.CopyFrom(source.ModuleYoung);
            this.EspacementPieux.CopyFrom(source.EspacementPieux);
            this.Inertie.CopyFrom(source.Inertie);
            this.DiametrePieux.CopyFrom(source.DiametrePieux);
            this.Epaisseur.CopyFrom(source.Epaisseur);
        }
        #region implemente l'interface
        /// <summary>
        /// TypeProfile may be null, as the constructor leaves it; the profile name is then left null.
        /// </summary>
        public LineToPrintWizardParoiCompositeProfileMetallique GetLineToPrintWizard()
        {
            LineToPrintWizardParoiCompositeProfileMetallique testInterf = new LineToPrintWizardParoiCompositeProfileMetallique();
            testInterf.Profile = TypeProfile == null ? null : TypeProfile.Nom;
            // Each value is printed as a new Data object, so the line never refers to the
            // assistant's own instances.
            testInterf.E1 = new Data(ModuleYoung);
            testInterf.eh1 = new Data(EspacementPieux);
            testInterf.d1 = new Data(DiametrePieux);
            testInterf.ep1 = new Data(Epaisseur);
            testInterf.I1 = new Data(Inertie);
            return testInterf;
        }
        /// <summary>
        /// The first three names take 0, 1 and 2; Tube, Particulier and Profile are equal to them,
        /// so either name of a pair reads and compares the same.
        /// </summary>
        public enum EnumMainTypeProfile
        {
            /// <summary>
            /// Identifie un profile de type circulaire ou creux.
            /// </summary>
            ProfileCirculaireEtCreux,
            /// <summary>
            /// Identifie un profile de type particulier (H, J, U).
            /// </summary>
            ProfilePArticulier,
            /// <summary>
            /// Identifie un profile générique (inertie).
            /// </summary>
            ProfileBase,
            // Other names of the same three kinds.
            Tube = ProfileCirculaireEtCreux,
            Particulier = ProfilePArticulier,
            Profile = ProfileBase
        }
        #endregion
    }
}
