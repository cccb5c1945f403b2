using KReaBusinessLibrary.Actions;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Provides a centralized mechanism for encoding <see cref="KReaAction"/> objects into K0-compatible formats
    /// </summary>
    /// <remarks>
    /// This class maintains a dictionary of encoders mapped to the respective
    /// <see cref="EnumActions"/> types. Use the <see cref="Encode"/> method to perform the encoding operation.
    /// </remarks>
    internal static class K0EncoderProvider
    {
        /// <summary>
        /// Dictionary containing K0 encoders to be used to create k0 project file parts.
        /// </summary>
        private static readonly Dictionary<EnumActions, IK0Encoder> Encoders;

        /// <summary>
        /// Encodes a <see cref="KReaAction"/> object using the appropriate encoder based on the action type.
        /// </summary>
        /// <param name="action">The <see cref="KReaAction"/> to encode.</param>
        /// <param name="indiceEcran">The screen index where the action is applied.</param>
        /// <param name="idOffset">The global index offset for actions.</param>
        /// <param name="soilManager">The <see cref="SoilManager"/> instance managing soil-related calculations.</param>
        /// <param name="loadsManager">The <see cref="LoadsManager"/> instance managing load-related calculations.</param>
        /// <param name="avantPhasage">
        /// Indicates whether the action is being processed before the phasing. 
        /// <c>true</c> if restrainment action is being processed before the phasing, otherwise <c>false</c>.
        /// </param>
        /// <returns>
        /// An <see cref="IEnumerable{T}"/> of strings containing the encoded representation of the action.
        /// </returns>
        internal static IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadsManager, bool avantPhasage)
        {
            // A missing key throws KeyNotFoundException, so every action type that can reach this
            // point needs an entry in the table.
            return Encoders[action.TypeAction].Encode(action, indiceEcran, idOffset, soilManager, loadsManager, avantPhasage);
        }

        /// <summary>
        /// The table is built once, when the class is first used, and the same encoder instances
        /// are shared by every call, so encoders must hold no per-call state.
        /// </summary>
        static K0EncoderProvider()
        {
            // Each key maps to exactly one encoder; a duplicate key in this initializer would
            // throw while the type is initialized, so the class could not be used at all.
            Encoders = new()
            {
                //Excavation, water
                { EnumActions.ExcavationEau, new ExcavationEauEncoder() },

                //Filling
                { EnumActions.Remblaiement, new RemblaiementEncoder()},

                //Soil modification
                { EnumActions.RedefinitionCouchesSols, new ModifCoucheEncoder() },

                //Reduced thrust
                { EnumActions.PousseeReduite, new PousseeReduiteEncoder() },

                //Blinding, Raideur (Stiffness), Rehaussage, Beta angle, Imposed butt thrust
                { EnumActions.PoseBlindage, new BlindageEncoder() },
                { EnumActions.ModificationRaideurEcran, new ModifRaideurEcranEncoder() },
                { EnumActions.RehausseEcran, new RehausseEncoder() },
                { EnumActions.ModificationFacteurBetaD, new ModifBetaDEncoder() },
                { EnumActions.PousseeButeeImposee, new PousseButeeeImposeeEncoder() },

                //Uplift (Hydraulic (Eau), Mel)
                { EnumActions.ActionHydraulique, new ActionHydrauliqueEncoder() },
                { EnumActions.CoefficientMEL, new ActionMelEncoder() },

                //Stresses (charge linéique (Line surcharge), charge uniforme (Uniform surcharge), Graux, moment, Loi du trapèze (Trapez), forces (Forces linéaires), Pression (Uniform pressure), panneaux (slabs(Lierne, Dalle)), Appuis, Ancrages)
                { EnumActions.SurchargeCaquotPhasage, new CaquotEncoder() },
                { EnumActions.SurchargeBoussinesq, new BoussinesqEncoder() },
                { EnumActions.SurchargeGraux, new GrauxEncoder() },
                { EnumActions.Moment, new MomentEncoder() },
                { EnumActions.ChargesTrapezoidales, new TrapezEncoder() },
                { EnumActions.ForceLineaire, new ForceEncoder() },
                { EnumActions.AppuiSurfacique, new AppuiSurfaciqueEncoder() },
                { EnumActions.Lierne, new LierneEncoder() },
                { EnumActions.Buton, new ButonEncoder() },
                { EnumActions.Tirant, new TirantEncoder() },
                { EnumActions.Encastrement, new EncastrementEncoder() },
                { EnumActions.Dalle, new DalleEncoder() },
                { EnumActions.AncrageLiaison, new AncrageLiaisonEncoder() },

                //Seism
                { EnumActions.Seisme, new SeismeEncoder() },

                //Miverix
                { EnumActions.OptionsMiverix, new MiverixEncoder() }
            };
        }
    }
}
