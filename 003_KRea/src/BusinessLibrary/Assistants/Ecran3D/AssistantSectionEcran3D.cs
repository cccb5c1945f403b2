using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Assistants.Ecran3D
{
    /// <summary>
    /// Which wizard last gave the section of a 3D wall.
    /// </summary>
    public enum EnumSelectedAssistantSectionEcran3D
    {
        None,
        AssistantParoiMouleeIsotrope,
        AssistantParoiMouleeAnisotrope,
        AssistantPalplanche
    }

    /// <summary>
    /// Section wizard of a 3D wall: a cast-in-place wall, isotropic or orthotropic, or a sheet pile.
    /// </summary>
    public class AssistantSectionEcran3D : Assistant
    {
        public EnumSelectedAssistantSectionEcran3D SelectedAssistantSectionEcran3D { get; set; }
        public AssistantParoiMouleeIsotrope AssistantParoiMouleeIsotrope { get; set; }
        public AssistantParoiMouleeAnisotrope AssistantParoiMouleeAnisotrope { get; set; }
        public AssistantParoiRideauPalplanche AssistantPalplanche { get; set; }

        public AssistantSectionEcran3D()
        {
            SelectedAssistantSectionEcran3D = EnumSelectedAssistantSectionEcran3D.None;
            AssistantParoiMouleeIsotrope = new AssistantParoiMouleeIsotrope();
            AssistantParoiMouleeAnisotrope = new AssistantParoiMouleeAnisotrope();
            AssistantPalplanche = new AssistantParoiRideauPalplanche();
        }

        public void CopyFrom(AssistantSectionEcran3D source)
        {
            SelectedAssistantSectionEcran3D = source.SelectedAssistantSectionEcran3D;
            AssistantParoiMouleeIsotrope.CopyFrom(source.AssistantParoiMouleeIsotrope ?? new AssistantParoiMouleeIsotrope());
            AssistantParoiMouleeAnisotrope.CopyFrom(source.AssistantParoiMouleeAnisotrope ?? new AssistantParoiMouleeAnisotrope());
            AssistantPalplanche.CopyFrom(source.AssistantPalplanche ?? new AssistantParoiRideauPalplanche());
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// Writes the stiffnesses and the weight of the chosen wizard into the section: both the
        /// isotropic values (EA, EI) and the orthotropic ones (vertical, horizontal, shear), so that
        /// either view of the section holds them. A sheet pile gives only EI and the weight.
        /// </summary>
        public void ApplyOnSection(Section3D section)
        {
            switch (SelectedAssistantSectionEcran3D)
            {
                case EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeIsotrope:
                    AssistantParoiMouleeIsotrope.CheckIntegrity();
                    Copie(AssistantParoiMouleeIsotrope.EA, section.EA, section.EAv, section.EAh);
                    Copie(AssistantParoiMouleeIsotrope.EI, section.EI, section.EIv, section.EIh);
                    Copie(AssistantParoiMouleeIsotrope.PoidsSurfacique, section.PoidsSurfacique);
                    // Its shear terms too (the same wall as an orthotropic plate), as the structure form then ticks anisotropy.
                    AssistantParoiMouleeAnisotrope plaque = new AssistantParoiMouleeAnisotrope();
                    plaque.CopyFrom(AssistantParoiMouleeIsotrope);
                    Copie(plaque.GAvh, section.GAvh);
                    Copie(plaque.GIvh, section.GIvh);
                    Copie(new Data("ν", AssistantParoiMouleeAnisotrope.CoefficientPoissonBeton), section.CoeffPoisson, section.Vvh);
                    break;
                case EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeAnisotrope:
                    AssistantParoiMouleeAnisotrope.CheckIntegrity();
                    Copie(AssistantParoiMouleeAnisotrope.EA, section.EA);
                    Copie(AssistantParoiMouleeAnisotrope.EI, section.EI);
                    Copie(AssistantParoiMouleeAnisotrope.EAv, section.EAv);
                    Copie(AssistantParoiMouleeAnisotrope.EAh, section.EAh);
                    Copie(AssistantParoiMouleeAnisotrope.EIv, section.EIv);
                    Copie(AssistantParoiMouleeAnisotrope.EIh, section.EIh);
                    Copie(AssistantParoiMouleeAnisotrope.GAvh, section.GAvh);
                    Copie(AssistantParoiMouleeAnisotrope.GIvh, section.GIvh);
                    Copie(new Data("νvh", AssistantParoiMouleeAnisotrope.CoefficientPoissonBeton), section.CoeffPoisson, section.Vvh);
                    Copie(AssistantParoiMouleeAnisotrope.PoidsSurfacique, section.PoidsSurfacique);
                    break;
                case EnumSelectedAssistantSectionEcran3D.AssistantPalplanche:
                    Copie(AssistantPalplanche.EI, section.EI, section.EIv, section.EIh);
                    Copie(AssistantPalplanche.PoidsSurfacique, section.PoidsSurfacique);
                    break;
            }
        }

        /// <summary>
        /// Copies the value (not the name nor the unit) into each target; a void value changes nothing.
        /// </summary>
        private static void Copie(Data source, params Data[] cibles)
        {
            if (Data.IsNullOrVoid(source)) return;
            foreach (Data cible in cibles)
                if (cible != null)
                    cible.Value = source.Value;
        }

        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            switch (SelectedAssistantSectionEcran3D)
            {
                case EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeIsotrope:
                    AssistantParoiMouleeIsotrope.CheckIntegrity();
                    ErrorMessages.CopyFrom(AssistantParoiMouleeIsotrope.ErrorMessages);
                    break;
                case EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeAnisotrope:
                    AssistantParoiMouleeAnisotrope.CheckIntegrity();
                    ErrorMessages.CopyFrom(AssistantParoiMouleeAnisotrope.ErrorMessages);
                    break;
                case EnumSelectedAssistantSectionEcran3D.AssistantPalplanche:
                    AssistantPalplanche.CheckIntegrity();
                    ErrorMessages.CopyFrom(AssistantPalplanche.ErrorMessages);
                    break;
            }
            return !HasError;
        }
    }
}
