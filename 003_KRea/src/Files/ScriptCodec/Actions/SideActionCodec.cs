/*
 * Decodes and encodes an action applied to one side of a wall, with subclasses supplying the
 * action object and the words after the side. Decode reads an optional wall number, then a screen
 * count and that many screen numbers for actions implementing IChoiceMultipleScreen, then the side
 * word. It advances wordOffset past all of these before calling DecodeProperties. Encode writes
 * the same words in the same order for the state's current action. Two flags set by subclasses
 * decide whether both sides is accepted and how the fallback error text reads.
 */
using System.Collections.Generic;
using System.Text;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions
{
    /// <summary>
    /// Codec générique pour les actions avec propriété "Côté" (paroi côté/droite/gauche ou écran)
    /// </summary>
    /// <typeparam name="T">Type de l'action (doit hériter de KReaAction)</typeparam>
    public abstract class SideActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : KReaAction
    {
        /// <summary>
        /// When false, both sides (GaucheEtDroite) is rejected on decode.
        /// </summary>
        protected bool allowLeftAndRight = false;
        /// <summary>
        /// In Decode below this flag only changes the fallback error text, adding a screen word to
        /// the expected syntax.
        /// </summary>
        protected bool allowScreenChoice = false;
        #region Abstract Methods and Properties
        protected abstract T GetNewAction(Phase parentPhase);
        protected abstract void EncodeProperties(StringBuilder line, T action);
        protected abstract void DecodeProperties(IV5ScriptDecoderState state, T action, int wordOffset);

        #endregion

        #region Decode
        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            // mask is the expected syntax reported on failure, refined once the wall count is
            // known.
            string mask = instruction + " " + Project.Localizer["MainForm.Control.gbxEcran"] + " ...";
            CheckDecodeIntegrity(state);
            try
            {
                int wall = 1;
                int wordOffset = 0;
                // With more than one 2D wall, word 1 is the wall number and every later index
                // shifts by one.
                if (state.WallCount2D > 1)
                {
                    wall = state.CurrentLine.GetWordWallNumber(1);
                    wordOffset = 1;
                }
                mask = $"{instruction} {(state.WallCount2D > 1 ? Project.Localizer["MainForm.Control.gbxEcran"] + " " : " ")} {Project.Localizer["RedefinitionCouchesSolsPanel.Control.lblCoteCouche"]} {ActionProperties}";
                Phase phase = state.GetCurrentPhaseForWall(project, wall);

                var actionToAdd = GetNewAction(phase);

                var words = state.CurrentLine.Words;
                int nbChoices = 0;
                // The screen list starts at word 1+wordOffset with a count: 0 means all screens
                // and takes one word, n takes 1+n words. Example: with two walls, line `instr 2 2
                // 4 7 1 ...` gives wordOffset 1, the count 2 at word 2 and screens 4 and 7 at
                // words 3 and 4, so wordOffset becomes 4 and the side is word 5.
                if (actionToAdd is IChoiceMultipleScreen screenChoice)
                {
                    int nextScreenWord = 1 + wordOffset;
                    // A missing, non-numeric or negative count raises a parsing error with the
                    // screen syntax directly.
                    if (nextScreenWord >= words.Count || !int.TryParse(words[nextScreenWord], out int screenCount) || screenCount < 0)
                    {
                        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " <nombreEcrans|0> <num...> <côté> ...");
                    }
                    if (screenCount == 0)
                    {
                        screenChoice.NumerosEcrans = new List<int>();// all screen
                        nbChoices = 1;
                    }
                    else
                    {
                        // The last screen number sits at nextScreenWord+screenCount, so that index
                        // must fall inside the line.
                        if (nextScreenWord + screenCount >= words.Count)
                        {
                            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " <nombreEcrans|0> <num...> <côté> ...");
                        }

                        for (int w = 0; w < screenCount; w++)
                        {
                            int screenNum;
                            // Negative screen numbers are refused. Each accepted number is
                            // appended to the action's existing list.
                            if (!int.TryParse(words[nextScreenWord + 1 + w], out screenNum) || screenNum < 0)
                            {
                                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " <nombreEcrans|0> <num...> <côté> ...");
                            }
                            screenChoice.NumerosEcrans.Add(screenNum);
                        }
                        nbChoices = 1 + screenCount;
                    }
                }
                // Actions without a screen choice add nothing here, so their side is word
                // 1+wordOffset.
                wordOffset += nbChoices;

                actionToAdd.CoteApplication = state.CurrentLine.GetWordAsEnum<EnumCoteParoi>(1 + wordOffset);
                if (!allowLeftAndRight)
                {
                    // A both-sides value is thrown to the generic catch and reported with the
                    // fallback mask.
                    if (actionToAdd.CoteApplication == EnumCoteParoi.GaucheEtDroite)
                    {
                        throw new KeyNotFoundException();
                    }
                }
                // Subclasses find the side at 1+wordOffset and read their first word at
                // 2+wordOffset.
                DecodeProperties(state, actionToAdd, wordOffset);
                // Added last, so a failed line leaves the phase unchanged.
                phase.Actions.Add(actionToAdd);
            }
            catch (CodecParsingException)
            {
                throw;
            }
            catch
            {
                // This fallback mask is built from fixed words, not from the mask variable refined
                // above.
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{instruction} {(state.WallCount2D > 1 ? "écran " : " ")}{(allowScreenChoice ? "Ecran " : "")}Côté {ActionProperties}");
            }
        }
        #endregion

        #region Encode
        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var result = new List<string>();
            var action = (T)state.GetCurrentAction(project);
            StringBuilder line = new StringBuilder();
            line.Append($"    {instruction}");
            if (state.WallCount2D > 1)
            {
                line.Append($" {state.CurrentWall}");
            }
            if (action is IChoiceMultipleScreen screenChoice)
            {
                // All screens is written as a count of 0, which Decode turns back into an empty
                // list.
                if (screenChoice.EstTousLesEcrans)
                {
                    line.Append(" 0");
                }
                else
                {
                    line.Append($" {screenChoice.NumerosEcrans.Count}");
                    foreach (var numeroEcran in screenChoice.NumerosEcrans)
                    {
                        line.Append($" {numeroEcran}");
                    }
                }
            }
            // The side is written as the enum's int, which GetWordAsEnum reads back.
            line.Append($" {(int)action.CoteApplication}");
            EncodeProperties(line, action);
            result.Add(line.ToString());
            return result;
        }
        #endregion
    }
}
