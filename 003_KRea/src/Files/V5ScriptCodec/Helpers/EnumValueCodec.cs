/*
 * Codec for an enum setting written as 'instruction number'. Decode parses word 1 as a defined
 * member, optionally limited to an allowed list, and stores it through the setter. Encode writes a
 * line only for non-default values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    public class EnumValueCodec<T> : IV5ScriptCodec where T : Enum
    {
        readonly string instruction;
        readonly Func<IV5ScriptDecoderState, Project, T> dataGetter;
        readonly Action<IV5ScriptDecoderState, Project, T> dataSetter;
        private readonly T defaultValue;
        private readonly T[] allowedValues;

        public EnumValueCodec(string instructionRegex, Func<IV5ScriptDecoderState, Project, T> dataGetter, Action<IV5ScriptDecoderState, Project, T> dataSetter, T defaultValue, T[] allowedValues = null)
        {
            this.instruction = CodecStringExtensions.GetLocalizedInstruction(instructionRegex);
            this.dataGetter = dataGetter;
            this.dataSetter = dataSetter;
            this.defaultValue = defaultValue;
            this.allowedValues = allowedValues;
        }

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            var wallProject = state.CurrentWallProjectData(project);

            try
            {
                // Enum.Parse accepts a name or a number. An undefined number such as 7 still
                // parses, but GetWordAsEnum rejects it.
                var value = state.CurrentLine.GetWordAsEnum<T>(1);

                if (allowedValues != null && !allowedValues.Contains(value))
                {
                    // Thrown only to reach the catch, so a disallowed value gets the same parsing
                    // error as an unreadable one.
                    throw new Exception();
                }

                dataSetter(state, project, value);
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), instruction + " value");
            }
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var lines = new List<string>();

            if (!dataGetter(state, project).Equals(defaultValue))
                lines.Add($"{instruction} {dataGetter(state, project).GetHashCode()}");

            return lines;
        }
    }
}
