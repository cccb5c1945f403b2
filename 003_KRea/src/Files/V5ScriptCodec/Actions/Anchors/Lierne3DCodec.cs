/*
 * Reads and writes an ActionLierne3D as one script line whose optional trailing words are trimmed
 * when they equal defaults. The encoder drops InertieFlexionHorizontale, InertieTorsion and
 * CoefficientPoisson from the right when they match InertieFlexionVerticale and the 0.2 default.
 * The decoder restores exactly those values for missing words, so they survive a round trip. When
 * UseThermalEffects3D is on, temperature and linear expansion are always the last two words, which
 * is why the decoder reserves two words before counting the optional ones. Modification decoding
 * of a report action first copies geometry from its original action.
 */
using System.Text;
using KReaBusinessLibrary.Actions;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors;

public class Lierne3DCodec : DeactivatableActionCodec<ActionLierne3D>
{
    /// <summary>
    /// Defaults applied on decode for absent words. The encoder compares only CoefficientPoisson
    /// against its default when deciding what to write.
    /// </summary>
    private const double DefaultCoefficientPoissonValue = 0.2;
    private const double DefaultCoefficientDilatationThermiqueLineiqueValue = 1e-5;
    private const double DefaultTemperatureValue = 20.0;
    protected override string actionProperties => "Za E S I3 w [I2] [I1] [v] [T α]";
    protected override string modificationProperties => "E [T] w";

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public Lierne3DCodec()
    {
        instruction = CodecUtility.WallingInstruction.GetLocalizedInstruction();
    }

    #endregion

    #region Decoding

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionLierne3D action, int wordOffset)
    {
        // With wordOffset 0, words 2 to 6 are the mandatory NiveauApplication, ModuleYoung,
        // Section, InertieFlexionVerticale and PoidsLineique.
        state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauApplication);
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
        state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Section);
        state.CurrentLine.WordDoubleToData(5 + wordOffset, action.InertieFlexionVerticale);
        state.CurrentLine.WordDoubleToData(6 + wordOffset, action.PoidsLineique);
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        // Example with offset 0 and thermal on: a 9-word line has nothing between word 6 and the
        // thermal pair, so ParametresAvances is false. A 10-word line passes 10 > 9 and reads
        // InertieFlexionHorizontale at word 7. It then fails 10 > 10, so torsion takes the
        // vertical inertia, and T and the expansion coefficient come from words 8 and 9.
        int thermalEffectOffset = useThermalEffects3D ? 2 : 0;
        int index = 7 + wordOffset;
        if (state.CurrentLine.Words.Count > index + thermalEffectOffset)
        {
            action.ParametresAvances = true;
            state.CurrentLine.WordDoubleToData(index, action.InertieFlexionHorizontale);
            index ++;
            if (state.CurrentLine.Words.Count > index + thermalEffectOffset)
            {
                state.CurrentLine.WordDoubleToData(index, action.InertieTorsion);
                index++;
                if (state.CurrentLine.Words.Count > index + thermalEffectOffset)
                {
                    state.CurrentLine.WordDoubleToData(index, action.CoefficientPoisson);
                    index++;
                }
                else
                {
                    action.CoefficientPoisson.Value = DefaultCoefficientPoissonValue;
                }
            }
            else
            {
                // Missing words fall back to the vertical inertia and the Poisson default, the
                // same values the encoder treats as omissible.
                action.InertieTorsion.Value = action.InertieFlexionVerticale.Value;
                action.CoefficientPoisson.Value = DefaultCoefficientPoissonValue;
            }
        }
        else
        {
            action.ParametresAvances = false;
            action.InertieFlexionHorizontale.Value = action.InertieFlexionVerticale.Value;
            action.InertieTorsion.Value = action.InertieFlexionVerticale.Value;
            action.CoefficientPoisson.Value = DefaultCoefficientPoissonValue;
        }
        
        // Only the temperature word is bounds-checked; once it is present, the expansion
        // coefficient is read from the next word. When thermal effects are off or the words are
        // missing, both are reset to their defaults rather than kept.
        if (useThermalEffects3D && state.CurrentLine.Words.Count > index)
        {
            state.CurrentLine.WordDoubleToData(index, action.Temperature);
            index++;
            state.CurrentLine.WordDoubleToData(index, action.CoefficientDilatationThermiqueLineique);
        }
        else
        {
            action.Temperature.Value = DefaultTemperatureValue;
            action.CoefficientDilatationThermiqueLineique.Value = DefaultCoefficientDilatationThermiqueLineiqueValue;
        }
    }
    
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionLierne3D action,
        int wordOffset)
    {
        // If decoding a report action
        if (action.ActionCible != null && action.ActionOriginelle != null) {
            // Take geometric properties from original action
            ActionLierne3D originAction = (ActionLierne3D)action.ActionOriginelle;
            action.NiveauApplication.CopyFrom(originAction.NiveauApplication);
            action.CoefficientPoisson.CopyFrom(originAction.CoefficientPoisson);
            action.Section.CopyFrom(originAction.Section);
            action.InertieTorsion.CopyFrom(originAction.InertieTorsion);
            action.InertieFlexionHorizontale.CopyFrom(originAction.InertieFlexionHorizontale);
            action.InertieFlexionVerticale.CopyFrom(originAction.InertieFlexionVerticale);
            action.ParametresAvances = originAction.ParametresAvances;
            action.CoteApplication = originAction.CoteApplication;
        }
        // After the copy, the words are ModuleYoung at 3, optional PoidsLineique at 4, then
        // optional Temperature at 5, read only when thermal effects are on. This matches the
        // encoder's E w T order.
        state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
        int index = 4 + wordOffset;
        if (state.CurrentLine.Words.Count > index)
        {
            state.CurrentLine.WordDoubleToData(index, action.PoidsLineique);
        }
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        if (useThermalEffects3D && state.CurrentLine.Words.Count > 5 + wordOffset)
        {
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Temperature);
        }
    }
    
    #endregion

    #region Encoding

    protected override void EncodeActivationProperties(StringBuilder line, ActionLierne3D action)
    {
        line.Append($" {action.NiveauApplication.ToStringExportsCalcul()}");
        line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
        line.Append($" {action.Section.ToStringExportsCalcul()}");
        line.Append($" {action.InertieFlexionVerticale.ToStringExportsCalcul()}");
        line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
        // Each optional word is written if it or any word after it differs from its default, which
        // keeps positions aligned. Example: I2 and torsion equal to the vertical inertia with ν at
        // 0.3 still writes all three. If ParametresAvances is on but all three equal their
        // defaults, nothing is written and the decoder reads ParametresAvances back as false.
        if (action.ParametresAvances)
        {
            if (action.InertieFlexionHorizontale.Value != action.InertieFlexionVerticale.Value ||
                action.InertieTorsion.Value != action.InertieFlexionVerticale.Value || 
                action.CoefficientPoisson.Value != DefaultCoefficientPoissonValue)
            {
                line.Append($" {action.InertieFlexionHorizontale.ToStringExportsCalcul()}");
            }
            if (action.InertieTorsion.Value != action.InertieFlexionVerticale.Value || action.CoefficientPoisson.Value != DefaultCoefficientPoissonValue)
            {
                line.Append($" {action.InertieTorsion.ToStringExportsCalcul()}");
            }
            if (action.CoefficientPoisson.Value != DefaultCoefficientPoissonValue)
            {
                line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
            }
        }
        // Thermal words are appended whenever the option is on, which lets the decoder treat the
        // last two words as temperature and expansion coefficient.
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        if (useThermalEffects3D)
        {
            line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionLierne3D action)
    {
        line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
        bool useThermalEffects3D = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
        line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
        if (useThermalEffects3D)
        {
            line.Append($" {action.Temperature.ToStringExportsCalcul()}");
        }
    }
    #endregion

    #region GetNewAction
    protected override ActionLierne3D GetNewAction(Phase parentPhase)
    {
        return new ActionLierne3D(parentPhase);
    }
    #endregion
}
