namespace KRea.Properties {
    using System;

    /// <summary>
    ///   Une classe de ressource fortement typée pour une recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
        
        private static global::System.Drawing.Bitmap _bitmapActionButon3D;

        private static global::System.Drawing.Bitmap _bitmapActionPoutre3D;

        private static global::System.Drawing.Bitmap _bitmapActionTirantLiaison3D;

        private static global::System.Drawing.Bitmap _bitmapActionExcavationExt;

        private static global::System.Drawing.Bitmap _bitmapActionExcavationInt;

        private static global::System.Drawing.Bitmap _bitmapActionRemblaiementExt;

        private static global::System.Drawing.Bitmap _bitmapActionRemblaiementInt;

        private static global::System.Drawing.Bitmap _bitmapActionNappeExt;

        private static global::System.Drawing.Bitmap _bitmapActionNappeInt;

        private static global::System.Drawing.Bitmap _bitmapActionGradPotExt;

        private static global::System.Drawing.Bitmap _bitmapActionGradPotInt;

        private static global::System.Drawing.Bitmap _bitmapActionGradPressExt;

        private static global::System.Drawing.Bitmap _bitmapActionGradPressInt;

        private static global::System.Drawing.Bitmap _bitmapActionModificationCaractEcran;

        private static global::System.Drawing.Bitmap _bitmapActionlierne3D;

        private static global::System.Drawing.Bitmap _bitmapActionTirantAncrageExt;

        private static global::System.Drawing.Bitmap _bitmapActionTirantAncrageInt;

        private static global::System.Drawing.Bitmap _bitmapActionBracon;

        private static global::System.Drawing.Bitmap _bitmapButonSimplifie;

        private static global::System.Drawing.Bitmap _bitmapButon3DSimple;

        private static global::System.Drawing.Bitmap _bitmapDalle3D;

        private static global::System.Drawing.Bitmap _bitmapRadier3D;

        private static global::System.Drawing.Bitmap _bitmapActionCaquotExt;

        private static global::System.Drawing.Bitmap _bitmapActionCaquotInt;

        private static global::System.Drawing.Bitmap _bitmapActionBoussinesqExt;

        private static global::System.Drawing.Bitmap _bitmapActionBoussinesqInt;

        private static global::System.Drawing.Bitmap _bitmapActionChargeSurfacique;

        private static global::System.Drawing.Bitmap _bitmapActionForcePonctuelle;

        internal Resources() {
        }

        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("KRea.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   The images read by their path (./Resources/Images/...): the program's own resources hold each one under
        ///   that path.
        /// </summary>
        private static System.IO.Stream GetResourceStream(System.Uri uri) {
            return ResourceManager.GetStream(uri.OriginalString.Substring(2), resourceCulture);
        }

        internal static System.Drawing.Bitmap Action_Approfondissement {
            get {
                object obj = ResourceManager.GetObject("Action_Approfondissement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_AppuiSurfaciqueExt {
            get {
                object obj = ResourceManager.GetObject("Action_AppuiSurfaciqueExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_AppuiSurfaciqueInt {
            get {
                object obj = ResourceManager.GetObject("Action_AppuiSurfaciqueInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Blindage {
            get {
                object obj = ResourceManager.GetObject("Action_Blindage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ButonDroite {
            get {
                object obj = ResourceManager.GetObject("Action_ButonDroite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ButonGauche {
            get {
                object obj = ResourceManager.GetObject("Action_ButonGauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ChargesTrapezoidalesExt {
            get {
                object obj = ResourceManager.GetObject("Action_ChargesTrapezoidalesExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ChargesTrapezoidalesInt {
            get {
                object obj = ResourceManager.GetObject("Action_ChargesTrapezoidalesInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Corrosion {
            get {
                object obj = ResourceManager.GetObject("Action_Corrosion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Desactivation {
            get {
                object obj = ResourceManager.GetObject("Action_Desactivation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Encastrement {
            get {
                object obj = ResourceManager.GetObject("Action_Encastrement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationEauInt {
            get {
                object obj = ResourceManager.GetObject("Action_ExcavationEauInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationExt {
            get {
                object obj = ResourceManager.GetObject("Action_ExcavationExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationExtRisberme {
            get {
                object obj = ResourceManager.GetObject("Action_ExcavationExtRisberme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationExtTalus {
            get {
                object obj = ResourceManager.GetObject("Action_ExcavationExtTalus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationInt {
            get {
                object obj = ResourceManager.GetObject("Action_ExcavationInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationIntRisberme {
            get {
                object obj = ResourceManager.GetObject("Action_ExcavationIntRisberme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationIntTalus {
            get {
                object obj = ResourceManager.GetObject("Action_ExcavationIntTalus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ForceLineaireN {
            get {
                object obj = ResourceManager.GetObject("Action_ForceLineaireN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ForceLineaireP {
            get {
                object obj = ResourceManager.GetObject("Action_ForceLineaireP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Hydraulique_Gradient_Potentiels_Droite {
            get {
                object obj = ResourceManager.GetObject("Action_Hydraulique_Gradient_Potentiels_Droite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Hydraulique_Gradient_Potentiels_Gauche {
            get {
                object obj = ResourceManager.GetObject("Action_Hydraulique_Gradient_Potentiels_Gauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Hydraulique_Gradient_Pressions_Droite {
            get {
                object obj = ResourceManager.GetObject("Action_Hydraulique_Gradient_Pressions_Droite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Hydraulique_Gradient_Pressions_Gauche {
            get {
                object obj = ResourceManager.GetObject("Action_Hydraulique_Gradient_Pressions_Gauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Hydraulique_Nappe_Droite {
            get {
                object obj = ResourceManager.GetObject("Action_Hydraulique_Nappe_Droite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Hydraulique_Nappe_Gauche {
            get {
                object obj = ResourceManager.GetObject("Action_Hydraulique_Nappe_Gauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_LiaisonLineiqueButon {
            get {
                object obj = ResourceManager.GetObject("Action_LiaisonLineiqueButon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_LiaisonLineiqueTirant {
            get {
                object obj = ResourceManager.GetObject("Action_LiaisonLineiqueTirant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_LiaisonSurfacique {
            get {
                object obj = ResourceManager.GetObject("Action_LiaisonSurfacique", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_LierneExt {
            get {
                object obj = ResourceManager.GetObject("Action_LierneExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_LierneInt {
            get {
                object obj = ResourceManager.GetObject("Action_LierneInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_ModificationRaideurEcran {
            get {
                object obj = ResourceManager.GetObject("Action_ModificationRaideurEcran", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Moment {
            get {
                object obj = ResourceManager.GetObject("Action_Moment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_PousseeReduite {
            get {
                object obj = ResourceManager.GetObject("Action_PousseeReduite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_RehausseEcran {
            get {
                object obj = ResourceManager.GetObject("Action_RehausseEcran", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_RemblaiExt {
            get {
                object obj = ResourceManager.GetObject("Action_RemblaiExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_RemblaiExtTalus {
            get {
                object obj = ResourceManager.GetObject("Action_RemblaiExtTalus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_RemblaiInt {
            get {
                object obj = ResourceManager.GetObject("Action_RemblaiInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_RemblaiIntTalus {
            get {
                object obj = ResourceManager.GetObject("Action_RemblaiIntTalus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_RisbermeExt {
            get {
                object obj = ResourceManager.GetObject("Action_RisbermeExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_RisbermeInt {
            get {
                object obj = ResourceManager.GetObject("Action_RisbermeInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_SurchargeBoussinesqExt {
            get {
                object obj = ResourceManager.GetObject("Action_SurchargeBoussinesqExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_SurchargeBoussinesqInt {
            get {
                object obj = ResourceManager.GetObject("Action_SurchargeBoussinesqInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_SurchargeCaquotExt {
            get {
                object obj = ResourceManager.GetObject("Action_SurchargeCaquotExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_SurchargeCaquotInt {
            get {
                object obj = ResourceManager.GetObject("Action_SurchargeCaquotInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_SurchargeGrauxExt {
            get {
                object obj = ResourceManager.GetObject("Action_SurchargeGrauxExt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_SurchargeGrauxInt {
            get {
                object obj = ResourceManager.GetObject("Action_SurchargeGrauxInt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Surexcavation_Droite {
            get {
                object obj = ResourceManager.GetObject("Action_Surexcavation_Droite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Surexcavation_Droite_Risberme {
            get {
                object obj = ResourceManager.GetObject("Action_Surexcavation_Droite_Risberme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Surexcavation_Droite_Talus {
            get {
                object obj = ResourceManager.GetObject("Action_Surexcavation_Droite_Talus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Surexcavation_Gauche {
            get {
                object obj = ResourceManager.GetObject("Action_Surexcavation_Gauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Surexcavation_Gauche_Risberme {
            get {
                object obj = ResourceManager.GetObject("Action_Surexcavation_Gauche_Risberme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Surexcavation_Gauche_Talus {
            get {
                object obj = ResourceManager.GetObject("Action_Surexcavation_Gauche_Talus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_TirantDroite {
            get {
                object obj = ResourceManager.GetObject("Action_TirantDroite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_TirantGauche {
            get {
                object obj = ResourceManager.GetObject("Action_TirantGauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PelviRen_Schema_CombinaisonsCharges {
            get {
                object obj = ResourceManager.GetObject("PelviRen_Schema_CombinaisonsCharges", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon PelviRenIcon {
            get {
                object obj = ResourceManager.GetObject("PelviRenIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap Assistant_bracon {
            get {
                object obj = ResourceManager.GetObject("Assistant_bracon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à English.
        /// </summary>
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        internal static string English_Disclaimer {
            get {
                return ResourceManager.GetString("English_Disclaimer", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Assistant_bracon_ksem {
            get {
                object obj = ResourceManager.GetObject("Assistant_bracon_ksem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Assistant_bracon_res {
            get {
                object obj = ResourceManager.GetObject("Assistant_bracon_res", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Assistant_buton {
            get {
                object obj = ResourceManager.GetObject("Assistant_buton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_buton_coef_forme_en {
            get {
                object obj = ResourceManager.GetObject("assistant_buton_coef_forme_en", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_buton_coef_forme_fr {
            get {
                object obj = ResourceManager.GetObject("assistant_buton_coef_forme_fr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_buton_coef_forme_sp {
            get {
                object obj = ResourceManager.GetObject("assistant_buton_coef_forme_sp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_buton_coef_rehologique_en {
            get {
                object obj = ResourceManager.GetObject("assistant_buton_coef_rehologique_en", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_buton_coef_rehologique_fr {
            get {
                object obj = ResourceManager.GetObject("assistant_buton_coef_rehologique_fr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_buton_coef_rehologique_sp {
            get {
                object obj = ResourceManager.GetObject("assistant_buton_coef_rehologique_sp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Assistant_buton_res {
            get {
                object obj = ResourceManager.GetObject("Assistant_buton_res", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_lierne_en {
            get {
                object obj = ResourceManager.GetObject("assistant_lierne_en", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_lierne_fr {
            get {
                object obj = ResourceManager.GetObject("assistant_lierne_fr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap assistant_lierne_sp {
            get {
                object obj = ResourceManager.GetObject("assistant_lierne_sp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Assistant_rc_classique {
            get {
                object obj = ResourceManager.GetObject("Assistant_rc_classique", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Assistant_rc_norme_rect {
            get {
                object obj = ResourceManager.GetObject("Assistant_rc_norme_rect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Assistant_rc_norme_rond {
            get {
                object obj = ResourceManager.GetObject("Assistant_rc_norme_rond", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AssistantTirant {
            get {
                object obj = ResourceManager.GetObject("AssistantTirant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AssistantEffortsLierne {
            get {
                object obj = ResourceManager.GetObject("AssistantEffortsLierne", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AssistantTirantRes {
            get {
                object obj = ResourceManager.GetObject("AssistantTirantRes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap blanc {
            get {
                object obj = ResourceManager.GetObject("blanc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Coulomb {
            get {
                object obj = ResourceManager.GetObject("Coulomb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DefinitionCouchesSol_CorrespondanceBouton {
            get {
                object obj = ResourceManager.GetObject("DefinitionCouchesSol_CorrespondanceBouton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DefinitionEcranComposite_AidePieux {
            get {
                object obj = ResourceManager.GetObject("DefinitionEcranComposite_AidePieux", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ecran_continue_rectangulaire {
            get {
                object obj = ResourceManager.GetObject("ecran_continue_rectangulaire", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string French_Disclaimer {
            get {
                return ResourceManager.GetString("French_Disclaimer", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Figure_DR_Miverix_Spirale_Ecran1 {
            get {
                object obj = ResourceManager.GetObject("Figure_DR_Miverix_Spirale_Ecran1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_DR_Miverix_Spirale_Ecran2 {
            get {
                object obj = ResourceManager.GetObject("Figure_DR_Miverix_Spirale_Ecran2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_DR_Miverix_SurfacePlane_Ecran1 {
            get {
                object obj = ResourceManager.GetObject("Figure_DR_Miverix_SurfacePlane_Ecran1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_DR_Miverix_SurfacePlane_Ecran2 {
            get {
                object obj = ResourceManager.GetObject("Figure_DR_Miverix_SurfacePlane_Ecran2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_Equilibre_Vertical {
            get {
                object obj = ResourceManager.GetObject("Figure_Equilibre_Vertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_Miverix_Droite_Ecran_Principal_Droite {
            get {
                object obj = ResourceManager.GetObject("Figure_Miverix_Droite_Ecran_Principal_Droite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_Miverix_Droite_Ecran_Principal_Gauche {
            get {
                object obj = ResourceManager.GetObject("Figure_Miverix_Droite_Ecran_Principal_Gauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_Miverix_Spirale_Ecran_Principal_Droite {
            get {
                object obj = ResourceManager.GetObject("Figure_Miverix_Spirale_Ecran_Principal_Droite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Figure_Miverix_Spirale_Ecran_Principal_Gauche {
            get {
                object obj = ResourceManager.GetObject("Figure_Miverix_Spirale_Ecran_Principal_Gauche", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap figure_mel_d_contre_butee {
            get {
                object obj = ResourceManager.GetObject("figure_mel_d_contre_butee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap figure_mel_def_butee {
            get {
                object obj = ResourceManager.GetObject("figure_mel_def_butee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap figure_mel_f_contre_butee {
            get {
                object obj = ResourceManager.GetObject("figure_mel_f_contre_butee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap figure_miss_def_butee {
            get {
                object obj = ResourceManager.GetObject("figure_miss_def_butee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FigureAideParametreDimensionnel_ParamA {
            get {
                object obj = ResourceManager.GetObject("FigureAideParametreDimensionnel_ParamA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Français.
        /// </summary>
        internal static string French {
            get {
                return ResourceManager.GetString("French", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap icon_scage_16 {
            get {
                object obj = ResourceManager.GetObject("icon_scage_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_talren_16 {
            get {
                object obj = ResourceManager.GetObject("icon_talren_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icone_info_licence {
            get {
                object obj = ResourceManager.GetObject("icone_info_licence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon KRea4Icon {
            get {
                object obj = ResourceManager.GetObject("KRea4Icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon KReaIcon {
            get {
                object obj = ResourceManager.GetObject("KReaIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon KReav5Icon {
            get {
                object obj = ResourceManager.GetObject("KReav5Icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap Logo_KRea_v4 {
            get {
                object obj = ResourceManager.GetObject("Logo KRea v4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Logo_KRea_v5 {
            get {
                object obj = ResourceManager.GetObject("Logo KRea v5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoAM {
            get {
                object obj = ResourceManager.GetObject("LogoAM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoPelviRen {
            get {
                object obj = ResourceManager.GetObject("LogoPelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoPelviRenBig {
            get {
                object obj = ResourceManager.GetObject("LogoPelviRenBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoKRea {
            get {
                object obj = ResourceManager.GetObject("LogoKRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoKReaLite {
            get {
                object obj = ResourceManager.GetObject("LogoKReaLite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoKReaSmall {
            get {
                object obj = ResourceManager.GetObject("LogoKReaSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoNewSolnerex {
            get {
                object obj = ResourceManager.GetObject("LogoNewSolnerex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogoNewSolnerexHigh {
            get {
                object obj = ResourceManager.GetObject("LogoNewSolnerexHigh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LogosNewAMSolnerex {
            get {
                object obj = ResourceManager.GetObject("LogosNewAMSolnerex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAide_APropos {
            get {
                object obj = ResourceManager.GetObject("MenuAide_APropos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAide_SiteInternet {
            get {
                object obj = ResourceManager.GetObject("MenuAide_SiteInternet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAidePelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuAidePelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAideKRea {
            get {
                object obj = ResourceManager.GetObject("MenuAideKRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAssistants_AssistantCoefReaction {
            get {
                object obj = ResourceManager.GetObject("MenuAssistants_AssistantCoefReaction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAssistants_AssistantCoulomb {
            get {
                object obj = ResourceManager.GetObject("MenuAssistants_AssistantCoulomb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAssistants_AssistantKeriselAbsi {
            get {
                object obj = ResourceManager.GetObject("MenuAssistants_AssistantKeriselAbsi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAssistants_AssistantRankine {
            get {
                object obj = ResourceManager.GetObject("MenuAssistants_AssistantRankine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAssistantsPelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuAssistantsPelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuAssistantsKRea {
            get {
                object obj = ResourceManager.GetObject("MenuAssistantsKRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculs_Calculer {
            get {
                object obj = ResourceManager.GetObject("MenuCalculs_Calculer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculs_Resultats {
            get {
                object obj = ResourceManager.GetObject("MenuCalculs_Resultats", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculs_ResultatsPreCalcules {
            get {
                object obj = ResourceManager.GetObject("MenuCalculs_ResultatsPreCalcules", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculs_StopCalcul {
            get {
                object obj = ResourceManager.GetObject("MenuCalculs_StopCalcul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculs_Valider {
            get {
                object obj = ResourceManager.GetObject("MenuCalculs_Valider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculs_VerificationsEurocode7 {
            get {
                object obj = ResourceManager.GetObject("MenuCalculs_VerificationsEurocode7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculsPelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuCalculsPelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuCalculsKRea {
            get {
                object obj = ResourceManager.GetObject("MenuCalculsKRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuDonnees_DefinitionCouchesSol {
            get {
                object obj = ResourceManager.GetObject("MenuDonnees_DefinitionCouchesSol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuDonnees_DefinitionEcran {
            get {
                object obj = ResourceManager.GetObject("MenuDonnees_DefinitionEcran", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuDonnees_TitreOptions {
            get {
                object obj = ResourceManager.GetObject("MenuDonnees_TitreOptions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuDonneesPelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuDonneesPelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuDonneesKRea {
            get {
                object obj = ResourceManager.GetObject("MenuDonneesKRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuEcran1PelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuEcran1PelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuEcran1KRea {
            get {
                object obj = ResourceManager.GetObject("MenuEcran1KRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuEcran2PelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuEcran2PelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuEcran2KRea {
            get {
                object obj = ResourceManager.GetObject("MenuEcran2KRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuEnregistrerPelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuEnregistrerPelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuEnregistrerKRea {
            get {
                object obj = ResourceManager.GetObject("MenuEnregistrerKRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_Copier {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_Copier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_Enregistrer {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_Enregistrer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_EnregistrerSous {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_EnregistrerSous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_Imprimer {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_Imprimer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_Nouveau {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_Nouveau", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_OptionsProgramme {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_OptionsProgramme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_Ouvrir {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_Ouvrir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_Quitter {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_Quitter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichier_Tupdater {
            get {
                object obj = ResourceManager.GetObject("MenuFichier_Tupdater", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichierPelviRen {
            get {
                object obj = ResourceManager.GetObject("MenuFichierPelviRen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MenuFichierKRea {
            get {
                object obj = ResourceManager.GetObject("MenuFichierKRea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccaz2u {
            get {
                object obj = ResourceManager.GetObject("piccaz2u", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccaz2z {
            get {
                object obj = ResourceManager.GetObject("piccaz2z", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccaz3u {
            get {
                object obj = ResourceManager.GetObject("piccaz3u", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccus11 {
            get {
                object obj = ResourceManager.GetObject("piccus11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccus12 {
            get {
                object obj = ResourceManager.GetObject("piccus12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccus13 {
            get {
                object obj = ResourceManager.GetObject("piccus13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccus14 {
            get {
                object obj = ResourceManager.GetObject("piccus14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap piccus24 {
            get {
                object obj = ResourceManager.GetObject("piccus24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pichzsol12 {
            get {
                object obj = ResourceManager.GetObject("pichzsol12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pichzsol14 {
            get {
                object obj = ResourceManager.GetObject("pichzsol14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pichzsol24 {
            get {
                object obj = ResourceManager.GetObject("pichzsol24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pichzsol26 {
            get {
                object obj = ResourceManager.GetObject("pichzsol26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pichzsolc1 {
            get {
                object obj = ResourceManager.GetObject("pichzsolc1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pichzsolc2 {
            get {
                object obj = ResourceManager.GetObject("pichzsolc2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap picjaggedu {
            get {
                object obj = ResourceManager.GetObject("picjaggedu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap picjaggedz {
            get {
                object obj = ResourceManager.GetObject("picjaggedz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap picstandu {
            get {
                object obj = ResourceManager.GetObject("picstandu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap picstandz {
            get {
                object obj = ResourceManager.GetObject("picstandz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pictube2u {
            get {
                object obj = ResourceManager.GetObject("pictube2u", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pictube2z {
            get {
                object obj = ResourceManager.GetObject("pictube2z", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pictube3u {
            get {
                object obj = ResourceManager.GetObject("pictube3u", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pieux_circulaires_section_pleine_discontinus {
            get {
                object obj = ResourceManager.GetObject("pieux_circulaires_section_pleine_discontinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pieux_circulaires_section_pleine_secants {
            get {
                object obj = ResourceManager.GetObject("pieux_circulaires_section_pleine_secants", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pieux_circulaires_section_pleine_tangents {
            get {
                object obj = ResourceManager.GetObject("pieux_circulaires_section_pleine_tangents", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pieux_circulaires_section_tubulaire {
            get {
                object obj = ResourceManager.GetObject("pieux_circulaires_section_tubulaire", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pieux_circulaires_section_tubulaire_tangents {
            get {
                object obj = ResourceManager.GetObject("pieux_circulaires_section_tubulaire_tangents", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pieux_mixtes_section_pleine_profile {
            get {
                object obj = ResourceManager.GetObject("pieux_mixtes_section_pleine_profile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap profiles_metalliques_h {
            get {
                object obj = ResourceManager.GetObject("profiles_metalliques_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rankine {
            get {
                object obj = ResourceManager.GetObject("Rankine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Schema_CombinaisonsCharges {
            get {
                object obj = ResourceManager.GetObject("Schema_CombinaisonsCharges", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Español.
        /// </summary>
        internal static string Spanish {
            get {
                return ResourceManager.GetString("Spanish", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap SplashScreen_DrapeauFR {
            get {
                object obj = ResourceManager.GetObject("SplashScreen_DrapeauFR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SplashScreen_DrapeauFRActif {
            get {
                object obj = ResourceManager.GetObject("SplashScreen_DrapeauFRActif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SplashScreen_DrapeauSP {
            get {
                object obj = ResourceManager.GetObject("SplashScreen_DrapeauSP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SplashScreen_DrapeauSPActif {
            get {
                object obj = ResourceManager.GetObject("SplashScreen_DrapeauSPActif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SplashScreen_DrapeauUK {
            get {
                object obj = ResourceManager.GetObject("SplashScreen_DrapeauUK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SplashScreen_DrapeauUKActif {
            get {
                object obj = ResourceManager.GetObject("SplashScreen_DrapeauUKActif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SplashScreen_Photo {
            get {
                object obj = ResourceManager.GetObject("SplashScreen_Photo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tableau_beta_d_en {
            get {
                object obj = ResourceManager.GetObject("tableau_beta_d_en", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tableau_beta_d_fr {
            get {
                object obj = ResourceManager.GetObject("tableau_beta_d_fr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tableau_beta_d_sp {
            get {
                object obj = ResourceManager.GetObject("tableau_beta_d_sp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TablePousseeButeeTerres_KA {
            get {
                object obj = ResourceManager.GetObject("TablePousseeButeeTerres_KA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TitreOptions_Ecran3D {
            get {
                object obj = ResourceManager.GetObject("TitreOptions_Ecran3D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TitreOptions_Ecran3DActif {
            get {
                object obj = ResourceManager.GetObject("TitreOptions_Ecran3DActif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TitreOptions_EcranDouble {
            get {
                object obj = ResourceManager.GetObject("TitreOptions_EcranDouble", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TitreOptions_EcranDoubleActif {
            get {
                object obj = ResourceManager.GetObject("TitreOptions_EcranDoubleActif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TitreOptions_EcranSimple {
            get {
                object obj = ResourceManager.GetObject("TitreOptions_EcranSimple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TitreOptions_EcranSimpleActif {
            get {
                object obj = ResourceManager.GetObject("TitreOptions_EcranSimpleActif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ValidationKo {
            get {
                object obj = ResourceManager.GetObject("ValidationKo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ValidationOk {
            get {
                object obj = ResourceManager.GetObject("ValidationOk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VerificationEurocode7_FlecheBas {
            get {
                object obj = ResourceManager.GetObject("VerificationEurocode7_FlecheBas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VerificationEurocode7_FlecheHaut {
            get {
                object obj = ResourceManager.GetObject("VerificationEurocode7_FlecheHaut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Spiru_Pa_Talus_Droite {
            get {
                object obj = ResourceManager.GetObject("Action_Spiru_Pa_Talus_Droite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Exports {
            get {
                object obj = ResourceManager.GetObject("Exports", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Exports2 {
            get {
                object obj = ResourceManager.GetObject("Exports2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PhaseAddt {
            get {
                object obj = ResourceManager.GetObject("PhaseAddt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PhaseDelete {
            get {
                object obj = ResourceManager.GetObject("PhaseDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PhaseMoveNext {
            get {
                object obj = ResourceManager.GetObject("PhaseMoveNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PhaseMovePrevious {
            get {
                object obj = ResourceManager.GetObject("PhaseMovePrevious", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Action_Buton3D {
            get {
                if ((_bitmapActionButon3D == null)) {
                    string relativePath = "./Resources/Images/Actions/Buton3D.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionButon3D = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionButon3D;
            }
        }

        internal static System.Drawing.Bitmap Action_Poutre3D {
            get {
                if ((_bitmapActionPoutre3D == null)) {
                    string relativePath = "./Resources/Images/Actions/poutre.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionPoutre3D = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionPoutre3D;
            }
        }

        internal static System.Drawing.Bitmap Action_TirantLiaison3D {
            get {
                if ((_bitmapActionTirantLiaison3D == null)) {
                    string relativePath = "./Resources/Images/Actions/tirantLiai.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionTirantLiaison3D = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionTirantLiaison3D;
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationExterieur {
            get {
                if ((_bitmapActionExcavationExt == null)) {
                    string relativePath = "./Resources/Images/Actions/excavationExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionExcavationExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionExcavationExt;
            }
        }

        internal static System.Drawing.Bitmap Action_ExcavationInterieur {
            get {
                if ((_bitmapActionExcavationInt == null)) {
                    string relativePath = "./Resources/Images/Actions/excavationInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionExcavationInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionExcavationInt;
            }
        }

        internal static System.Drawing.Bitmap Action_RemblaiementExt {
            get {
                if ((_bitmapActionRemblaiementExt == null)) {
                    string relativePath = "./Resources/Images/Actions/rbExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionRemblaiementExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionRemblaiementExt;
            }
        }

        internal static System.Drawing.Bitmap Action_RemblaiementInt {
            get {
                if ((_bitmapActionRemblaiementInt == null)) {
                    string relativePath = "./Resources/Images/Actions/rbInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionRemblaiementInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionRemblaiementInt;
            }
        }

        internal static System.Drawing.Bitmap Action_NappeExt {
            get {
                if ((_bitmapActionNappeExt == null)) {
                    string relativePath = "./Resources/Images/Actions/nappeExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionNappeExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionNappeExt;
            }
        }

        internal static System.Drawing.Bitmap Action_NappeInt {
            get {
                if ((_bitmapActionNappeInt == null)) {
                    string relativePath = "./Resources/Images/Actions/nappeInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionNappeInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionNappeInt;
            }
        }

        internal static System.Drawing.Bitmap Action_GradPotExt {
            get {
                if ((_bitmapActionGradPotExt == null)) {
                    string relativePath = "./Resources/Images/Actions/hwInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionGradPotExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionGradPotExt;
            }
        }

        internal static System.Drawing.Bitmap Action_GradPotInt {
            get {
                if ((_bitmapActionGradPotInt == null)) {
                    string relativePath = "./Resources/Images/Actions/hwExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionGradPotInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionGradPotInt;
            }
        }

        internal static System.Drawing.Bitmap Action_GradPressExt {
            get {
                if ((_bitmapActionGradPressExt == null)) {
                    string relativePath = "./Resources/Images/Actions/presExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionGradPressExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionGradPressExt;
            }
        }

        internal static System.Drawing.Bitmap Action_GradPressInt {
            get {
                if ((_bitmapActionGradPressInt == null)) {
                    string relativePath = "./Resources/Images/Actions/presInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionGradPressInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionGradPressInt;
            }
        }

        internal static System.Drawing.Bitmap Action_ModificationCaractEcran {
            get {
                if ((_bitmapActionModificationCaractEcran == null)) {
                    string relativePath = "./Resources/Images/Actions/chgtPropEcran.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionModificationCaractEcran = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionModificationCaractEcran;
            }
        }

        internal static System.Drawing.Bitmap Action_lierne3D {
            get {
                if ((_bitmapActionlierne3D == null)) {
                    string relativePath = "./Resources/Images/Actions/lierne.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionlierne3D = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionlierne3D;
            }
        }

        internal static System.Drawing.Bitmap Action_TirantAncrageExt {
            get {
                if ((_bitmapActionTirantAncrageExt == null)) {
                    string relativePath = "./Resources/Images/Actions/tirantExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionTirantAncrageExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionTirantAncrageExt;
            }
        }

        internal static System.Drawing.Bitmap Action_TirantAncrageInt {
            get {
                if ((_bitmapActionTirantAncrageInt == null)) {
                    string relativePath = "./Resources/Images/Actions/tirantInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionTirantAncrageInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionTirantAncrageInt;
            }
        }

        internal static System.Drawing.Bitmap Action_Bracon {
            get {
                if ((_bitmapActionBracon == null)) {
                    string relativePath = "./Resources/Images/Actions/bracon.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionBracon = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionBracon;
            }
        }

        internal static System.Drawing.Bitmap Action_ButonSimplifie {
            get {
                if ((_bitmapButonSimplifie == null)) {
                    string relativePath = "./Resources/Images/Actions/ButonSimplifie3D.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapButonSimplifie = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapButonSimplifie;
            }
        }

        internal static System.Drawing.Bitmap Action_Buton3DSimple {
            get {
                if ((_bitmapButon3DSimple == null)) {
                    string relativePath = "./Resources/Images/Actions/buton.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapButon3DSimple = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapButon3DSimple;
            }
        }

        internal static System.Drawing.Bitmap Action_Dalle3D {
            get {
                if ((_bitmapDalle3D == null)) {
                    string relativePath = "./Resources/Images/Actions/dalle.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapDalle3D = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapDalle3D;
            }
        }

        internal static System.Drawing.Bitmap Action_Radier3D {
            get {
                if ((_bitmapRadier3D == null)) {
                    string relativePath = "./Resources/Images/Actions/radier3d.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapRadier3D = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapRadier3D;
            }
        }

        internal static System.Drawing.Bitmap Action_CaquotExt {
            get {
                if ((_bitmapActionCaquotExt == null)) {
                    string relativePath = "./Resources/Images/Actions/caquotExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionCaquotExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionCaquotExt;
            }
        }

        internal static System.Drawing.Bitmap Action_CaquotInt {
            get {
                if ((_bitmapActionCaquotInt == null)) {
                    string relativePath = "./Resources/Images/Actions/caquotInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionCaquotInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(stream));
                }
                return _bitmapActionCaquotInt;
            }
        }

        internal static System.Drawing.Bitmap Action_BoussinesqExt {
            get {
                if ((_bitmapActionBoussinesqExt == null)) {
                    string relativePath = "./Resources/Images/Actions/boussiExt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionBoussinesqExt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionBoussinesqExt;
            }
        }

        internal static System.Drawing.Bitmap Action_BoussinesqInt {
            get {
                if ((_bitmapActionBoussinesqInt == null)) {
                    string relativePath = "./Resources/Images/Actions/boussiInt.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionBoussinesqInt = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionBoussinesqInt;
            }
        }

        internal static System.Drawing.Bitmap Action_ChargeSurfacique {
            get {
                if ((_bitmapActionChargeSurfacique == null)) {
                    string relativePath = "./Resources/Images/Actions/forcesurfacique.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionChargeSurfacique = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionChargeSurfacique;
            }
        }

        internal static System.Drawing.Bitmap Action_ForcePonctuelle {
            get {
                if ((_bitmapActionForcePonctuelle == null)) {
                    string relativePath = "./Resources/Images/Actions/forcPonct.png";
                    System.Uri uri = new System.Uri(relativePath, System.UriKind.Relative);
                    System.IO.Stream stream =
                        GetResourceStream(uri);
                    _bitmapActionForcePonctuelle = (System.Drawing.Bitmap)(System.Drawing.Image.FromStream(
                                stream));
                }
                return _bitmapActionForcePonctuelle;
            }
        }
    }
}
