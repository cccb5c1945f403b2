/*
 * Codec for a text setting written as the instruction followed by a quoted value. Decode can
 * require that the instruction appear at most once for a given decoder state, then stores the
 * unquoted word through the setter. Encode writes the quoted value only when it differs from the
 * default.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    public class StringValueCodec : IV5ScriptCodec
    {
        readonly string instruction;
        readonly string prefix;
        readonly Func<IV5ScriptDecoderState, Project, string> dataGetter;
        readonly Action<IV5ScriptDecoderState, Project, string> dataSetter;
        private readonly string defaultValue;
        private readonly bool _isUnique;

        /// <summary>
        /// prefix is written before the instruction when encoding; Decode never uses it.
        /// </summary>
        public StringValueCodec(string instructionRegex, Func<IV5ScriptDecoderState, Project, string> dataGetter, Action<IV5ScriptDecoderState, Project, string> dataSetter, string defaultValue = "", bool isUnique = false, string prefix ="")
        {
            this.instruction = CodecStringExtensions.GetLocalizedInstruction(instructionRegex);
            this.dataGetter = dataGetter;
            this.dataSetter = dataSetter;
            this.defaultValue = defaultValue;
            this.prefix = prefix;
            this._isUnique = isUnique;
        }

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            var wallProject = state.CurrentWallProjectData(project);

            if (this._isUnique)
                if (state is IV5ScriptDecoderState kreaState)
                {
                    // The count is incremented before it is checked. The first occurrence sees 1
                    // and passes, and a second one sees 2 and fails with a localized message
                    // naming the instruction.
                    kreaState.IncrementUniqueInstructionCount(this.instruction);
                    var parsingCount = kreaState.GetUniqueInstructionCount(this.instruction);
                    if (parsingCount > 1)
                    {
                        var message = string.Format(Project.Localizer["CodecParsingError.UniqueInstructionError"],
                            this.instruction);
                        throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), message);
                    }
                }

            try
            {
                // This binds to ScriptLine's instance method, so word 1 must be enclosed in
                // quotes: instruction "abc" stores abc. A missing or unquoted word becomes the
                // parsing error below.
                dataSetter(state, project, state.CurrentLine.GetWordStringContent(1));
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " \"value\"");
            }
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var lines = new List<string>();
            var value = dataGetter(state, project);
            // The comparison is ordinal, and the value is written between quotes exactly as
            // stored.
            if (!string.Equals(defaultValue, value))
            {
                lines.Add($"{prefix}{instruction} \"{value}\"");
            }
            return lines;
        }
    }
}
