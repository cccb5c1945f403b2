/*
 * Models a project's wall: its head level, a list of sections each ending at a level (CoteSection)
 * with its own stiffness, radius and weight, and an optional BetaD modification. Reading Sections
 * re-sorts the list and renumbers it from 1 every time, and the code takes its last entry as the
 * wall foot. The phase queries copy the project's wall into a throwaway instance and replay on it
 * the raising, deactivation, deepening and stiffness-change actions up to a phase, so the stored
 * wall keeps its defined geometry. CheckIntegrity validates levels and sections by adding message
 * keys to the rejected Data, and the object is also an event source for saving and teardown.
 */
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;


namespace KReaBusinessLibrary.DonneesInitiales
{

    public class ProprietesEcran : IEventSource<ProprietesEcran>, IValidatableModel
    {
        #region Public Fields

        /// <summary>
        /// The wall data these properties belong to (set by DonneesProjet; a copy made with
        /// CopyFrom keeps the source's when it has none).
        /// </summary>
        [XmlIgnore]
        public DonneesProjet ParentDonneesProjet { get; set; }

        /// <summary>
        /// CopyFrom does not copy this value, and the foot queries below derive the foot from the
        /// last section instead of reading it.
        /// </summary>
        public Data CotePiedEcran { get; set; }
        public Data CoteTeteEcran { get; set; }
        public bool EnceinteCylindrique { get; set; }
        /// <summary>
        /// Every read sorts the list in place with SectionEcran.CompareSectionsByCote and rewrites
        /// Numero as 1, 2, 3 and so on; code using _Sections directly sees the order and numbers
        /// left by the last read. The setter stores the given list as is.
        /// </summary>
        public List<SectionEcran> Sections
        {
            get
            {
                _Sections.Sort(SectionEcran.CompareSectionsByCote);
                int iSectionNr = 1;
                _Sections.ForEach(n => n.Numero = iSectionNr++);
                return _Sections;
            }
            set { _Sections = value; }
        }
        /// <summary>
        /// Reads true only if the stored flag is set, at least one section exists and the first
        /// section's sheet pile assistant exists and allows the change; CopyFrom copies this
        /// computed value, not the raw flag.
        /// </summary>
        public bool AppliquerModificationFacteurBetaD
        {
            get { return _AppliquerModificationFacteurBetaD && _Sections.Count > 0 && _Sections[0].AssistantParoi.AssistantParoiRideauPalplanche!=null && _Sections[0].AssistantParoi.AssistantParoiRideauPalplanche.IsModificationBetaDAllowed; }
            set { _AppliquerModificationFacteurBetaD = value; }
        }
        public Data BetaD { get; set; }
        #endregion

        #region Private Fields

        List<SectionEcran> _Sections;
        bool _AppliquerModificationFacteurBetaD;

        #endregion

        #region Constructors

        /// <summary>
        /// Every Data starts empty with its name and type, and the section list starts empty, which
        /// CheckIntegrity rejects until a section is added.
        /// </summary>
        public ProprietesEcran()
        {
            CoteTeteEcran = new Data("zt", EnumDataType.DistanceCote);
            CotePiedEcran = new Data("zf", EnumDataType.DistanceCote);
            EnceinteCylindrique = false;
            AppliquerModificationFacteurBetaD = false;
            BetaD = new Data("BetaD", EnumDataType.SansUnite);
            Sections = new List<SectionEcran>();
            
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Keeps its own parent when it already has one. Each source section is rebuilt through
        /// SectionEcran's copying constructor instead of being shared, which the phase queries rely
        /// on when they change the copy; reading source.Sections also re-sorts and renumbers the
        /// source.
        /// </summary>
        public void CopyFrom(ProprietesEcran source)
        {
            if (ParentDonneesProjet == null)
                ParentDonneesProjet = source.ParentDonneesProjet;
            CoteTeteEcran.CopyFrom(source.CoteTeteEcran);
            EnceinteCylindrique = source.EnceinteCylindrique;
            AppliquerModificationFacteurBetaD = source.AppliquerModificationFacteurBetaD;
            BetaD.CopyFrom(source.BetaD);

            Sections.Clear();
            foreach (SectionEcran section in source.Sections)
            {
                Sections.Add(new SectionEcran(section));
            }
        }

        public bool CheckIntegrity()
        {
            // Failures are gathered in one flag instead of returning early, so the head and
            // PelviRen checks still add their message keys; the per-section checks stop being
            // called once the flag is false, because && skips them.
            bool isFormatOk = true;

            isFormatOk = isFormatOk && Sections.Count > 0;

            foreach (var section in Sections)
            {
                isFormatOk = isFormatOk && section.CheckIntegrity();
            }
            // A non-void result replaces the stored head value; a void one fails the check with no
            // message added here.
            Data outData = DataHelper.CheckDataFormat(CoteTeteEcran);
            if (!Data.IsNullOrVoid(outData))
            {
                CoteTeteEcran.CopyFrom(outData);
                // With no section the head always fails; otherwise it may not lie below the level
                // where the first section ends. The message is a localisation key that differs
                // between the two programs.
                if(Sections.Count==0 || Tools.Point1EstEnDessousDePoint2(outData, Sections[0].CoteSection))
                {
                    string errorMessage = string.Empty;
                    if (Configuration.ProgramName == Configuration.EnumProgram.PelviRen)
                        errorMessage = "DefinitionEcranForm.CoteTeteEcranPelviRen";
                    else
                        errorMessage = "DefinitionEcranForm.CoteTeteEcran";
                    CoteTeteEcran.ErrorMessages.Add(errorMessage);
                    isFormatOk = false;
                }
            }
            else
                isFormatOk = false;

            // Only in PelviRen is a sheet pile required on the first section and BetaD checked.
            if (Configuration.ProgramName == Configuration.EnumProgram.PelviRen)
            {
                // The missing-pile key is attached to the first section's level Data; the BetaD
                // format is checked only in this program too.
                if (Sections.Count > 0 && Sections[0].AssistantParoi.AssistantParoiRideauPalplanche == null)
                {
                    Sections[0].CoteSection.ErrorMessages.Add("DefinitionEcranForm.NoPileSelected");
                    isFormatOk = false;
                }

                outData = DataHelper.CheckDataFormat(BetaD);
                if (!Data.IsNullOrVoid(outData))
                    BetaD.CopyFrom(outData);
                else
                    isFormatOk = false;
            }
            return isFormatOk;
        }

        /// <summary>
        /// The wall foot is the level of the last section; with no section an empty value is
        /// returned.
        /// </summary>
        /// <summary>
        /// The wall foot before any phase changes it (deepening, raising): that of the sections of
        /// the wall as it was defined.
        /// </summary>
        public Data GetNiveauPiedEcranInitial()
        {
            // Same result as GetNiveauPiedEcran: phase effects are replayed only on copies, so on
            // the project's own instance the sections are still those of the defined wall.
            return GetNiveauPiedEcran();
        }

        public Data GetNiveauPiedEcran()
        {
            // Each call returns a new Data, so callers may change it without touching the section;
            // with no section it is an empty zf value.
            if (Sections.Count > 0)
                return new Data("zf", Sections[Sections.Count - 1].CoteSection.Value, EnumDataType.DistanceCote);
            else
                return new Data("zf", EnumDataType.DistanceCote);
        }

        public Data GetBottomWallValueIncludingApprofondissement(Phasage phasage, int aLaPhase = -1, ActionRehausseEcran ignoreAction = null)
        {
            // Works on the wall of phasage's parent project, not on this instance. aLaPhase -1
            // means the last phase, and ignoreAction is skipped by identifier, giving the wall as
            // if that action did not exist; if the replay leaves no section, the returned z stays
            // empty.
            Data bottomWallValue = new Data("z", EnumDataType.DistanceCote);
            ProprietesEcran proprieteEcranCloned = new ProprietesEcran();
            proprieteEcranCloned.CopyFrom(phasage.ParentDonneesProjet.ProprietesEcran);
            proprieteEcranCloned.AppliqueEffetsActionPhasage(phasage, aLaPhase: aLaPhase, excludeCurrentAction: ignoreAction);

            if (proprieteEcranCloned.Sections.Count > 0)
                bottomWallValue.Value = proprieteEcranCloned.Sections[proprieteEcranCloned.Sections.Count - 1].CoteSection.Value;
            return bottomWallValue;
        }

        public Data GetTopWallValueIncludingRehausses(Phasage phasage, int aLaPhase = -1, ActionRehausseEcran ignoreAction = null)
        {
            // Same replay as above, returning the head level after raisings and deactivations; the
            // value is copied even when empty.
            Data topWallValue = new Data("z", EnumDataType.DistanceCote);
            ProprietesEcran proprieteEcranCloned = new ProprietesEcran();
            proprieteEcranCloned.CopyFrom(phasage.ParentDonneesProjet.ProprietesEcran);
            proprieteEcranCloned.AppliqueEffetsActionPhasage(phasage, aLaPhase: aLaPhase, excludeCurrentAction: ignoreAction);
            topWallValue.Value = proprieteEcranCloned.CoteTeteEcran.Value;
            return topWallValue;
        }

        public List<SectionEcran> GetListeSectionAtPhase(Phasage phasage, int aLaPhase = -1, KReaAction excludeCurrentAction = null)
        {
            // Returns the copy's list, sorted and numbered by the Sections getter, so callers may
            // change it without affecting the project.
            ProprietesEcran proprieteEcranCloned = new ProprietesEcran();
            proprieteEcranCloned.CopyFrom(phasage.ParentDonneesProjet.ProprietesEcran);
            proprieteEcranCloned.AppliqueEffetsActionPhasage(phasage, aLaPhase: aLaPhase, excludeCurrentAction:excludeCurrentAction);
            return proprieteEcranCloned.Sections;
        }
        #endregion

        #region Private Methodes

        /// <summary>
        /// Divise les section de rideaux à la cote donnée
        /// </summary>
        /// <param name="CoteToInsert"></param>
        private void DiviseSectionsAlaCote(Data CoteToInsert)
        {
            // Only a level strictly between head and foot is cut. Sections are scanned in list
            // order; the first one ending below the cut is copied, the copy is made to end at the
            // cut and inserted before it, so the band above the cut becomes its own section with
            // the same properties. E.g. sections ending at A above the cut and B below it become
            // A, cut, B. If a section already ends at the cut, the scan stops with nothing
            // inserted.
            if (Tools.Point1EstEnDessousDePoint2(CoteToInsert, CoteTeteEcran) && Tools.Point1EstAuDessusDePoint2(CoteToInsert, GetNiveauPiedEcran()))
            {
                bool isInserted = false;
                int index = 0;
                while (!isInserted && index < Sections.Count)
                {
                    SectionEcran section =  new SectionEcran(Sections[index]);
                    if (section.CoteSection.Value == CoteToInsert.Value)
                        isInserted = true;

                    if (Tools.Point1EstEnDessousDePoint2(section.CoteSection, CoteToInsert))
                    {
                        isInserted = true;
                        section.CoteSection.Value = CoteToInsert.Value;
                        Sections.Insert(index, section);
                    }
                    index++;
                }
            }
        }

        private void AppliqueEffetsActionPhasage(Phasage phasage, int aLaPhase, KReaAction excludeCurrentAction=null)
        {
            // -1 selects the last phase, e.g. index 3 when there are four phases.
            if (aLaPhase == -1)
                aLaPhase = phasage.Phases.Count - 1;

            // Both lists cover every phase from the initial one up to and including the target,
            // inactive actions included; below they decide which raising and stiffness actions are
            // applied.
            List<KReaAction> actionsModificationRaideurEcran = phasage.GetActionsFromInitialPhaseToPhase(EnumActions.ModificationRaideurEcran, phasage.Phases[aLaPhase], phasage, atPhaseIncluse: true, withHasError: false, onlyActionsActives: false);
            List<KReaAction> actionsRehausseEcran = phasage.GetActionsFromInitialPhaseToPhase(EnumActions.RehausseEcran, phasage.Phases[aLaPhase], phasage, atPhaseIncluse: true, withHasError: false, onlyActionsActives: false);

            // Skip(1) leaves out the first phase on the path; phases are replayed in path order
            // and each action reshapes the sections the next one sees, so this order matters.
            foreach (Phase phaseDuChemin in phasage.GetPhasesUpTo(phasage.Phases[aLaPhase]).Skip(1))
           {

               foreach(var action in phaseDuChemin.Actions)
               {
                    // Matched by identifier rather than by reference; actions flagged with an
                    // error are skipped as well.
                    if(excludeCurrentAction!=null && excludeCurrentAction.Identifiant == action.Identifiant)
                        continue;
                    if (action.HasError)
                        continue;

                   if (action.TypeAction == EnumActions.RehausseEcran)
                   {
                       // An action missing from the collected list ends this phase's loop (break,
                       // not continue); later phases are still replayed.
                       if (!actionsRehausseEcran.Contains(action))
                           break;
                       AjouteEffetActionModificationStructure((ActionRehausseEcran)action);
                   }
                   else if (action.TypeAction == EnumActions.ModificationRaideurEcran)
                   {
                       if (!actionsModificationRaideurEcran.Contains(action))
                           break;
                       AjouteEffetActionModificationRaideur((ActionModificationRaideurEcran)action);
                   }
               }
           }
            
        }

        private void AjouteEffetActionModificationStructure(ActionRehausseEcran actionRehausseEcran)
        {
            switch (actionRehausseEcran.TypeModif)
            {
                // Raising: the new section covers the band between the old head and the new one,
                // so it ends at the old head level and goes first; the head then moves to
                // NiveauTeteSection.
                case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Rehausse:
                    SectionEcran newSectionRehausse = new SectionEcran();
                    newSectionRehausse.RigiditeCylindriqueSection = new Data(actionRehausseEcran.RigiditeCylindriqueSection);
                    newSectionRehausse.ProduitInertieSection = new Data(actionRehausseEcran.ProduitInertieSection);
                    newSectionRehausse.PoidsSurfaciqueSection = new Data(actionRehausseEcran.PoidsPropreSection);
                    newSectionRehausse.RayonSection = new Data(actionRehausseEcran.Rayon);
                    newSectionRehausse.CoteSection = new Data(CoteTeteEcran);
                    CoteTeteEcran.Value = actionRehausseEcran.NiveauTeteSection.Value;
                    _Sections.Insert(0, newSectionRehausse);
                    break;

                case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Desactivation:
                    // The two cuts make the band limits into section ends, so RemoveAll can drop
                    // every section ending strictly inside the band.
                    DiviseSectionsAlaCote(actionRehausseEcran.NiveauTeteSection);
                    DiviseSectionsAlaCote(actionRehausseEcran.NiveauBaseSection);
                    _Sections.RemoveAll(n => Tools.Point1EstEnDessousDePoint2(n.CoteSection, actionRehausseEcran.NiveauTeteSection) && Tools.Point1EstAuDessusDePoint2(n.CoteSection, actionRehausseEcran.NiveauBaseSection));
                    
                    // Reading Sections re-sorts and renumbers after RemoveAll, so Numero is
                    // current. The section ending at the base level spanned the band: at the top
                    // or bottom of the wall it is removed, the head dropping to its level when it
                    // was first; elsewhere it stays as a zero radius, inertia, weight and
                    // stiffness gap. E.g. deactivating from the head down to the first section's
                    // level: nothing is cut or removed, that section has Numero 1, so the head
                    // drops to its level and it is removed.
                    SectionEcran sectionQuiSuitLaSectionActive = Sections.Find(n => n.CoteSection.Value == actionRehausseEcran.NiveauBaseSection.Value);
                    if (sectionQuiSuitLaSectionActive != null)
                    {
                        if (sectionQuiSuitLaSectionActive.Numero == 1 || sectionQuiSuitLaSectionActive.Numero == _Sections.Count)
                        {
                            if (sectionQuiSuitLaSectionActive.Numero == 1)
                                CoteTeteEcran.Value = sectionQuiSuitLaSectionActive.CoteSection.Value;
                            _Sections.Remove(sectionQuiSuitLaSectionActive);
                        }
                        else
                        {
                            sectionQuiSuitLaSectionActive.RayonSection.Value = 0;
                            sectionQuiSuitLaSectionActive.ProduitInertieSection.Value = 0;
                            sectionQuiSuitLaSectionActive.PoidsSurfaciqueSection.Value = 0;
                            sectionQuiSuitLaSectionActive.RigiditeCylindriqueSection.Value = 0;
                            sectionQuiSuitLaSectionActive.PoidsSurfaciqueSection.Value = 0;
                        }
                    }
                    break;

                case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Approfondissement:
                    // Deepening: the new section ends at NiveauBaseSection and is appended; the
                    // next read of Sections sorts it into place.
                    SectionEcran newSection = new SectionEcran();
                    newSection.RigiditeCylindriqueSection = new Data(actionRehausseEcran.RigiditeCylindriqueSection);
                    newSection.ProduitInertieSection = new Data(actionRehausseEcran.ProduitInertieSection);
                    newSection.PoidsSurfaciqueSection = new Data(actionRehausseEcran.PoidsPropreSection);
                    newSection.RayonSection = new Data(actionRehausseEcran.Rayon);
                    newSection.CoteSection = new Data(actionRehausseEcran.NiveauBaseSection);

                    _Sections.Add(newSection);
                    break;
            }
        }

        private void AjouteEffetActionModificationRaideur(ActionModificationRaideurEcran actionModificationRaideurEcran)
        {
            // Builds a section with the new properties ending at NiveauInferieur, then fits it
            // over the band from NiveauSuperieur down to NiveauInferieur; when both bounds are
            // void nothing is inserted.
            SectionEcran newSection = new SectionEcran();
            newSection.RigiditeCylindriqueSection = new Data(actionModificationRaideurEcran.NouvelleRigiditeCylindrique);
            newSection.ProduitInertieSection = new Data(actionModificationRaideurEcran.NouveauProduitInertie);
            newSection.RayonSection = new Data(actionModificationRaideurEcran.NouveauRayon);
            newSection.CoteSection = new Data(actionModificationRaideurEcran.NiveauInferieur);
            newSection.PoidsSurfaciqueSection = new Data(actionModificationRaideurEcran.NouveauPoidsPropre);
            if (!Data.IsNullOrVoid(actionModificationRaideurEcran.NiveauInferieur) || !Data.IsNullOrVoid(actionModificationRaideurEcran.NiveauSuperieur))
            {
                Data niveauInfAction = actionModificationRaideurEcran.NiveauInferieur;
                Data niveauSupAction = actionModificationRaideurEcran.NiveauSuperieur;
                bool insere = false;

                int index = 0;

                // A band starting at the head is simply put first, and the scan starts after it.
                if (niveauSupAction.Value == CoteTeteEcran.Value)
                {
                    _Sections.Insert(0, newSection);
                    index = 1;
                    insere = true;
                }

                for (int i = index; i < _Sections.Count; i++)
                {
                    SectionEcran currentSection = _Sections[i];

                    // Only sections ending at or below the band top are handled; the first of them
                    // is the one containing the band top.
                    if (Tools.Point1EstEnDessousOuMemeNiveauQuePoint2(currentSection.CoteSection, niveauSupAction))
                    {
                        // Once inserted, sections ending inside the band (at or above its bottom)
                        // are removed; the first one ending below the bottom stops the scan and
                        // sets the new section's end to the band bottom.
                        if (insere)
                        {
                            if (currentSection.CoteSection.Value == niveauInfAction.Value)
                            {
                                newSection.CoteSection.Value = currentSection.CoteSection.Value;
                            }
                            if (Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(currentSection.CoteSection, niveauInfAction))
                            {
                                _Sections.Remove(currentSection);
                                // Steps back after the removal so the following section is not
                                // skipped.
                                i = i - 1;
                            }
                            else
                            {
                                newSection.CoteSection.Value = niveauInfAction.Value;
                                i = _Sections.Count;
                            }
                        }
                        else
                        {
                            SectionEcran currentSectionCopy=null;
                            // The copy is taken before the current section is shortened, so it
                            // keeps the original end and covers the part below the band.
                            if(Tools.Point1EstEnDessousDePoint2(currentSection.CoteSection, niveauInfAction))
                                currentSectionCopy = new SectionEcran(currentSection);

                            // Resulting order is current (now ending at the band top), new
                            // section, copy: a section spanning the whole band becomes three, the
                            // middle one carrying the new properties. Moving i onto the new
                            // section lets the next pass handle what follows it.
                            if (i < _Sections.Count - 1)
                            {
                                if (currentSectionCopy!=null)
                                    _Sections.Insert(i + 1, currentSectionCopy);
                                currentSection.CoteSection.Value = niveauSupAction.Value;
                                i = i + 1;
                                _Sections.Insert(i, newSection);
                            }
                            else
                            {
                                // Last section: the same split, appended at the end, after which
                                // the scan ends.
                                currentSection.CoteSection.Value = niveauSupAction.Value;
                                newSection.CoteSection.Value = niveauInfAction.Value;
                                _Sections.Add(newSection);
                                if (currentSectionCopy != null)
                                    _Sections.Add(currentSectionCopy);
                                i = _Sections.Count;
                            }
                            insere = true;

                        }
                    }
                }
            }

        }
        #endregion

        #region IEventSource Members

        public event TEventHandler<ProprietesEcran> Updated;
        public event TEventHandler<ProprietesEcran> SaveTo;
        public event TEventHandler<ProprietesEcran> ShallUnsubscribe;

        /// <summary>
        /// The sink argument is not used; SaveTo handlers run before Updated handlers.
        /// </summary>
        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            if (SaveTo != null)
                SaveTo.Invoke(this);
            if (Updated != null)
                Updated.Invoke(this);
        }

        public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
        {
            // A null type matches any; ShallUnsubscribe handlers run once before all three events
            // are cleared.
            if (mySourceType == null || mySourceType == GetType())
            {
                Updated = null;
                SaveTo = null;
                if (ShallUnsubscribe != null)  ShallUnsubscribe(this);
                ShallUnsubscribe = null;
            }
        }
        #endregion
    }
}
