/*
 * Keeps, for each kind of drawn entity and each data item of that kind, the placement of that
 * item's label, held in a nested serializable dictionary. Static catalog methods state which data
 * items each entity kind shows and which placements each item may take. The parameterless
 * constructor uses that catalog to give every applicable pair the Sans placement, and the
 * project-bound constructor then overrides three pairs. AddParametre and RemoveParametre keep an
 * entity key only while it still has at least one data entry. The event members let listeners save
 * and refresh after a change, and drop their subscriptions when the source dies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Serialization;


namespace KReaBusinessLibrary.DrawingSettings
{
    /// <summary>
    /// Classe contenant les parametres d'affichage des differents elements.
    /// </summary>
    public class DrawingSettings : IEventSource<DrawingSettings>
    {
        #region Enum
        /// <summary>
        /// Kinds of drawn element that can carry labels; only the twelve kinds handled in
        /// GetDatasToDraw4Entity have data items. ChargeTrapèzeFlèche shares the value of
        /// ChargeTrapezoidale, so both names read and write the same entry and match the same
        /// switch cases.
        /// </summary>
        public enum EnumEntityToDraw
        {
            Couche,
            Tirant,
            Buton,
            Moment,
            ChargeTrapezoidale,
            Surcharge,
            Encastrement,
            Nappe,
            Ecran,             
            AncrageLiaison,
            ForceLineaire,
            GradientHydraulique,
            EmptyEntity,
            ActionSurchargeCaquot,
            AppuiSurfacique,
            Arbitrary,
            BUTON,
            Butons,
            Charge,
            ChargeSurcharge,
            Dalle,
            DalleTransfertEffort,
            Forage,
            Forceline,
            Liaison3D,
            Lierne,
            MOMENT,
            PousseeButeeImposee,
            PressionsImposees,
            Remblaiement,
            SOIL,
            Soil,
            SphereAppui,
            // The arrows of a trapezoidal load (its renderer reads the placements of its labels here).
            ChargeTrapèzeFlèche = ChargeTrapezoidale
        }

        /// <summary>
        /// Data items that can be labelled; GetDatasToDraw4Entity decides which apply to a given
        /// entity, and most members here are not used by any entity in this class.
        /// </summary>
        public enum EnumDataToDraw
        {
            Cote,
            CotePiedTeteSection,
            CoteZpOuZaXpEtXa,
            CoteZ,
            CoteZa,
            CoteZh,
            CoteZt,
            CoteZtEtZb,
            ForceF,
            MomentM,
            Nom,
            PrecontrainteP,
            RaideurEnRotationRr,
            RaideurK,           
            RaideurSection,
            SurchargeQ,
            SurchargeQhtQhb,
            Angle,
            AngleApplication,
            ChargeZ,
            DeltaOffset,
            Depth,
            Dessinatelier_Contrainte,
            Dessinatelier_Cote,
            Emplacement,
            Inclination,
            Level,
            LoadValue,
            Longueur,
            Name,
            Niveau,
            NiveauActionLierne,
            NiveauApplication,
            NiveauBaseRemblai,
            NiveauBash,
            NiveauDalle,
            NiveauMoment,
            NiveauSuperieur,
            NiveauxSuperieurInferieur,
            Precontrainte,
            Preload,
            Raideur,
            RaideurAxialeST,
            RaideurRotation,
            RaideurSurfacique,
            RigiditeCylindriqueActiveEaupRC,
            SphereRadius,
            Stiffness,
            UnitLength,
            UserDefinedName,
            ValeurForceLineique,
            ValeurMoment,
            Value,
            ZBase
        }

        /// <summary>
        /// Label placements; Sans is the default given by the constructor and is the first option
        /// in every non-empty list from GetEmplacementToDraw4EntityData, which otherwise offers
        /// only Droite, Milieu, Gauche, Haut, Bas, Incline, Interieur and Exterieur.
        /// </summary>
        public enum EnumEmplacementToDraw
        {
            Bas,
            Droite,
            Gauche,
            Haut,
            Milieu,
            Sans,
            Incline,
            Interieur,
            Exterieur,
            ADroite,
            AGauche,
            A_Eviter,
            Apexe,
            AutreDuMilieu,
            BasleftBashight,
            Bottom,
            Center,
            Centre,
            CoteCentre,
            CoteDroite,
            CoteGauche,
            HalfWay,
            HalfWayInt,
            HautleftHautright,
            InGrande,
            InMoyenne,
            InPetite,
            LeftOuter,
            LeftStart,
            Middle,
            MilieuLongueur,
            NiveauPressionMax,
            NiveauPressionMin,
            None,
            OnWallSide,
            Outside,
            Rien,
            RightEnd,
            RightOuter,
            Top,
            UnderLevel
        }
        #endregion

        #region Attributes & Properties
		
		/// <summary>
		/// Left out of XML, so an instance rebuilt by XmlSerializer through the parameterless
		/// constructor has no parent until one is assigned.
		/// </summary>
		[XmlIgnore]        
        public Project ParentProject{get;set;}
        
        /// <summary>
        /// Outer key is the entity kind, inner key the data item, and the value is the label
        /// placement; an entity key is kept only while its inner dictionary is non-empty.
        /// </summary>
        public SerializableDictionary<EnumEntityToDraw, SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw>> DrawSettings = 
            new SerializableDictionary<EnumEntityToDraw, SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw>>();
        #endregion

        #region Methodes
        /// <summary>
        /// Constructeur.
        /// </summary>
        public DrawingSettings()
        {
            // Starts from an empty map before seeding, replacing the instance made by the field
            // initializer.
            this.DrawSettings = new SerializableDictionary<EnumEntityToDraw, SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw>>();

            // Gives every pair from the catalog the Sans placement; e.g. Tirant gets CoteZa,
            // PrecontrainteP and RaideurK set to Sans, while Arbitrary has no data items and so
            // gets no outer key at all.
            List<DrawingSettings.EnumEntityToDraw> entityToDrawList = GetEntitiesToDraw();
                
            foreach (DrawingSettings.EnumEntityToDraw entity in entityToDrawList) 
            {
                List<DrawingSettings.EnumDataToDraw> dataList = GetDatasToDraw4Entity(entity);
                foreach (DrawingSettings.EnumDataToDraw data in dataList)
                {
                    // AddParametre removes any existing pair first, so even if the enum listing
                    // yields an entity value twice, only one entry per pair remains.
                    this.AddParametre(entity, data, DrawingSettings.EnumEmplacementToDraw.Sans);                    
                }
            }
        }

        public DrawingSettings(Project parentProject)
            : this()
        {
            // Runs after the parameterless constructor has seeded every pair, so the three calls
            // below replace Sans values instead of adding pairs; e.g. Couche/Cote goes from Sans
            // to Gauche. Each chosen placement is one that GetEmplacementToDraw4EntityData offers
            // for its pair.
            this.ParentProject = parentProject;
            this.AddParametre(EnumEntityToDraw.Couche, EnumDataToDraw.Cote, EnumEmplacementToDraw.Gauche);
            this.AddParametre(EnumEntityToDraw.Tirant, EnumDataToDraw.PrecontrainteP, EnumEmplacementToDraw.Haut);
            this.AddParametre(EnumEntityToDraw.Buton, EnumDataToDraw.PrecontrainteP, EnumEmplacementToDraw.Milieu);
            
        }

        /// <summary>
        /// Sets or replaces the placement of one pair; unlike the other instance methods it accepts
        /// a null DrawSettings and recreates the map.
        /// </summary>
        public void AddParametre(EnumEntityToDraw entity, EnumDataToDraw data, EnumEmplacementToDraw emplacement)
        {
            if (DrawSettings == null) DrawSettings = new SerializableDictionary<EnumEntityToDraw, SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw>>();
            // Removing first means the Add calls below never meet an existing key. The removal can
            // also delete the entity's key when this was its only item: Nappe has only Cote, so
            // AddParametre(Nappe, Cote, Droite) drops the Nappe key, TryGetValue then fails, and
            // the else branch rebuilds it with Cote set to Droite.
            this.RemoveParametre(entity, data);
            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> dicDataAlignement;
            // This branch runs only when the entity still has other items left after the removal
            // above.
            if (DrawSettings.TryGetValue(entity, out dicDataAlignement))
            {
                dicDataAlignement.Add(data, emplacement);
            }
            else
            {
                dicDataAlignement = new SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw>();
                dicDataAlignement.Add(data, emplacement);
                DrawSettings.Add(entity, dicDataAlignement);
            }
        }

        /// <summary>
        /// Returns the entity's stored inner dictionary, so changes made to it change the settings.
        /// For an entity with no key it returns a new empty dictionary that is not stored, so
        /// writes to it are lost. Needs DrawSettings to be non-null.
        /// </summary>
        public SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> GetParametre4Entity(EnumEntityToDraw entity)
        {
            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> dicDataAlignement;
            if (!DrawSettings.TryGetValue(entity, out dicDataAlignement))
                dicDataAlignement = new SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw>();

            return dicDataAlignement;
        }

        /// <summary>
        /// Does nothing when the entity or the data item is absent. Needs a non-null DrawSettings,
        /// which AddParametre makes sure of before it calls this.
        /// </summary>
        public void RemoveParametre(EnumEntityToDraw entity, EnumDataToDraw data)
        {

            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> dicDataAlignement;
            if (DrawSettings.TryGetValue(entity, out dicDataAlignement))
            {
                // The loop breaks right after Remove, so the enumeration never goes on over the
                // changed dictionary.
                foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> keyValue in dicDataAlignement)
                {
                    if (keyValue.Key == data)
                    {
                        dicDataAlignement.Remove(data);
                        // Removes the entity key together with its last item, so no entity is left
                        // mapped to an empty dictionary.
                        if (dicDataAlignement.Count == 0) DrawSettings.Remove(entity);
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Lists every value of EnumEntityToDraw with no filtering; the constructor relies on
        /// GetDatasToDraw4Entity to skip kinds that have no data.
        /// </summary>
        static public List<EnumEntityToDraw> GetEntitiesToDraw()
        {
            List<EnumEntityToDraw> returnValue = new List<EnumEntityToDraw>();

            foreach (EnumEntityToDraw entityToDraw in System.Enum.GetValues(typeof(EnumEntityToDraw)))
            {
                returnValue.Add(entityToDraw);
            }

            return returnValue;
        }

        /// <summary>
        /// Fixed catalog of the data items labelled for each entity kind, in the order they are
        /// listed. Any kind not handled here, such as Arbitrary or Soil, yields an empty list, and
        /// ChargeTrapèzeFlèche lands in the ChargeTrapezoidale case because both names share one
        /// value.
        /// </summary>
        static public List<EnumDataToDraw> GetDatasToDraw4Entity(EnumEntityToDraw entity)
        {
            List<DrawingSettings.EnumDataToDraw> returnValue = new List<EnumDataToDraw>();

            switch (entity)
            {
                case EnumEntityToDraw.AncrageLiaison:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZa);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.RaideurK);
                    break;
                case EnumEntityToDraw.Buton:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZa);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.RaideurK);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.PrecontrainteP);
                    break;
                case EnumEntityToDraw.ChargeTrapezoidale:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZtEtZb);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.SurchargeQhtQhb);
                    break;
                case EnumEntityToDraw.Couche:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.Cote);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.Nom);
                    break;
                case EnumEntityToDraw.Ecran:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CotePiedTeteSection);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.RaideurSection);
                    break;
                case EnumEntityToDraw.Encastrement:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZ);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.RaideurEnRotationRr);
                    break;
                case EnumEntityToDraw.ForceLineaire:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZ);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.ForceF);
                    break;
                case EnumEntityToDraw.GradientHydraulique:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZpOuZaXpEtXa);
                    break;
                case EnumEntityToDraw.Moment:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZ);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.MomentM);
                    break;
                case EnumEntityToDraw.Nappe:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.Cote);
                    break;
                case EnumEntityToDraw.Surcharge:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.SurchargeQ);
                    break;
                case EnumEntityToDraw.Tirant:
                    returnValue.Add(DrawingSettings.EnumDataToDraw.CoteZa);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.PrecontrainteP);
                    returnValue.Add(DrawingSettings.EnumDataToDraw.RaideurK);
                    break;
                default:
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the placements a pair may take, boxed as objects. The list is empty when the
        /// data item does not apply to the entity; otherwise Sans comes first, followed by the
        /// choices for that pair. Examples: (Tirant, RaideurK) gives Sans, Haut, Bas;
        /// (ForceLineaire, ForceF) gives Sans, Incline; (Couche, RaideurK) gives nothing.
        /// </summary>
        static public List<object> GetEmplacementToDraw4EntityData(EnumEntityToDraw entity, EnumDataToDraw data)
        {
            List<object> returnValue = new List<object>();

            List<DrawingSettings.EnumDataToDraw> datasToDraw = GetDatasToDraw4Entity(entity);
            // Checking against the same catalog the constructor seeds from means options are
            // offered only for pairs that can be stored.
            if (!datasToDraw.Contains(data)) return returnValue;

            returnValue.Add(EnumEmplacementToDraw.Sans);

            // Every pair that gets past the check above matches one of the inner cases, so each
            // non-empty result holds at least two placements.
            switch (entity)
            {
                case EnumEntityToDraw.AncrageLiaison:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZa:                            
                            returnValue.Add(EnumEmplacementToDraw.Interieur);
                            returnValue.Add(EnumEmplacementToDraw.Exterieur);                           
                            break;
                        case EnumDataToDraw.RaideurK:
                            returnValue.Add(EnumEmplacementToDraw.Interieur);
                            returnValue.Add(EnumEmplacementToDraw.Exterieur);                           
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Buton:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZa:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.RaideurK:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.PrecontrainteP:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.ChargeTrapezoidale:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZtEtZb:
                            returnValue.Add(EnumEmplacementToDraw.Interieur);
                            returnValue.Add(EnumEmplacementToDraw.Exterieur);                         
                            break;
                        case EnumDataToDraw.SurchargeQhtQhb:
                            returnValue.Add(EnumEmplacementToDraw.Interieur);
                            returnValue.Add(EnumEmplacementToDraw.Exterieur);                           
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Couche:
                    switch (data)
                    {
                        case EnumDataToDraw.Cote:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.Nom:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Ecran:
                    switch (data)
                    {
                        case EnumDataToDraw.CotePiedTeteSection:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.RaideurSection:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Encastrement:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZ:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.RaideurEnRotationRr:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.ForceLineaire:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZ:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.ForceF:
                            returnValue.Add(EnumEmplacementToDraw.Incline);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.GradientHydraulique:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZpOuZaXpEtXa:
                            returnValue.Add(EnumEmplacementToDraw.Interieur);
                            returnValue.Add(EnumEmplacementToDraw.Exterieur);                            
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Moment:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZ:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.MomentM:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Nappe:
                    switch (data)
                    {
                        case EnumDataToDraw.Cote:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Surcharge:
                    switch (data)
                    {
                        case EnumDataToDraw.SurchargeQ:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnumEntityToDraw.Tirant:
                    switch (data)
                    {
                        case EnumDataToDraw.CoteZa:
                            returnValue.Add(EnumEmplacementToDraw.Droite);
                            returnValue.Add(EnumEmplacementToDraw.Milieu);
                            returnValue.Add(EnumEmplacementToDraw.Gauche);
                            break;
                        case EnumDataToDraw.PrecontrainteP:
                            returnValue.Add(EnumEmplacementToDraw.Haut);
                            returnValue.Add(EnumEmplacementToDraw.Bas);
                            break;
                        case EnumDataToDraw.RaideurK:
                            returnValue.Add(EnumEmplacementToDraw.Haut);
                            returnValue.Add(EnumEmplacementToDraw.Bas);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            return returnValue;
        }
        #endregion

        #region IEventSource<DrawingSettings> Members

        /// <summary>
        /// Listeners subscribe here; OnNeedSaveTo raises SaveTo and then Updated, and OnDies clears
        /// all three events.
        /// </summary>
        public event TEventHandler<DrawingSettings> Updated;
        public event TEventHandler<DrawingSettings> SaveTo;
        public event TEventHandler<DrawingSettings> ShallUnsubscribe;

        /// <summary>
        /// ParentProject must be set, so this fails on an instance made by the parameterless
        /// constructor, which never sets ParentProject.
        /// </summary>
        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            // Order matters: SaveTo handlers run first, then Updated handlers, then the parent
            // project's update notification, and an event with no subscribers is skipped.
            if (SaveTo != null) SaveTo(this); // update backup
            if (Updated != null) Updated(this); // but not multiple backups
            ParentProject.FireProjectUpdatedEvent();
        }

        /// <summary>
        /// Acts only when no source type is given or the given type equals this instance's exact
        /// runtime type; any other type leaves the events untouched.
        /// </summary>
        public void OnDies(IEventSink_Base mySinkObject, System.Type mySourceType)
        {
            if (mySourceType == null || mySourceType == this.GetType())
            {
                // Clearing these first means no save or refresh handler can run after death, even
                // if one is triggered from a ShallUnsubscribe handler.
                Updated = null;
                SaveTo = null;
                // ShallUnsubscribe handlers are raised once and then cleared, so a second OnDies
                // call clears the events again without raising anything.
                if (ShallUnsubscribe != null) ShallUnsubscribe(this);
                ShallUnsubscribe = null;
            }
        }


        #endregion
    }
}
