/*
 * Base for codecs that turn one script line into one action and back. Decode first checks that
 * actions are allowed in the current phase. It then reads an optional wall number, finds the
 * matching phase in that wall, asks the subclass for an action, lets it parse its properties and
 * attaches the action to the phase. Encode writes the instruction, the wall number when needed and
 * the subclass's properties. Both rely on the caller having set the cursor in the state: the phase
 * index for Decode, and the wall and action index for Encode.
 */
using System.Collections.Generic;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using System.Text;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.V5ScriptCodec.Actions
{
    public abstract class ActionCodec<T> : BaseActioncodec, IV5ScriptCodec where T : KReaAction
    {
        /// <summary>
        /// When false, Decode never reads a wall number and always targets wall 1, and Encode never
        /// writes one.
        /// </summary>
        protected bool IsDefinedForEachWall { get; set; } = true;
        protected abstract T GetNewAction(IV5ScriptDecoderState state, Phase parentPhase);
        protected abstract void EncodeProperties(StringBuilder line, T action);
        protected abstract void DecodeProperties(IV5ScriptDecoderState state, T action, int wordOffset);

        protected virtual bool IsToEncode(IV5ScriptDecoderState state, T action)
        {
            return true;
        }

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            string lineComponents = this.IsDefinedForEachWall ? this.instruction + " " + CodecUtility.Localize("Wall") + " ..." : this.instruction + " ...";

            this.CheckDecodeIntegrity(state);

            try
            {
                int wall = 1;
                int offset = 0;

                // Only with two walls does word 1 hold the wall number (1 or 2). Offset 1 then
                // tells DecodeProperties to shift its word indexes right by one, so a line such as
                // 'instr 2 ...' puts the action on wall 2.
                if (state.WallCount > 1 && IsDefinedForEachWall)
                {
                    wall = state.CurrentLine.GetWordWallNumber(1);
                    offset = 1;
                    state.CurrentWall = wall;
                }

                // Rebuilt once the wall is parsed, so later errors show the expected syntax with
                // the property list. A bad wall number is reported with the shorter form set
                // above.
                lineComponents = $"{this.instruction} {((state.WallCount > 1 && this.IsDefinedForEachWall) ? CodecUtility.Localize("Wall") + " " : " ")} {actionProperties}";

                var currentPhase = state.GetCurrentPhaseForWall(project, wall);

                T newAction = GetNewAction(state, currentPhase);
                DecodeProperties(state, newAction, offset);

                // Prevents a second entry if GetNewAction handed back an action that is already in
                // the phase.
                if (!currentPhase.Actions.Contains(newAction))
                    currentPhase.Actions.Add(newAction);
            }
            catch(CodecParsingException)
            {
                // Parsing errors raised by subclasses keep their own message. Any other exception
                // is wrapped below with the expected syntax.
                throw;
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), lineComponents);
            }
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var lines = new List<string>();

            T action = (T)state.GetCurrentAction(project);

            if (!IsToEncode(state, action))
                return lines;

            var line = new StringBuilder();

            line.Append($"    {this.instruction}");

            // Mirrors Decode: the wall number is written exactly when Decode expects to read it.
            if (state.WallCount > 1 && IsDefinedForEachWall)
                line.Append($" {state.CurrentWall}");

            this.EncodeProperties(line, action);

            lines.Add(line.ToString());

            return lines;
        }
    }
}
