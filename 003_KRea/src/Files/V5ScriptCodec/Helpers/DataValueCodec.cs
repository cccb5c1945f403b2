/*
 * Codec for a single numeric setting written as 'instruction value'. Decode rejects Miverix-only
 * instructions when no Miverix method is set, then parses word 1 as a double and stores it in the
 * Data returned by the getter. Encode writes a line only when the predicate allows it and the
 * value differs from the default.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    public class DataValueCodec : IV5ScriptCodec
    {
        readonly string instruction;
        readonly Func<IV5ScriptDecoderState, Project, Data> dataGetter;
        private readonly double defaultValue;
        private readonly Func<Project, bool> encodePredicate;

        /// <summary>
        /// The instruction is localized once here, and Encode writes that localized form. A null
        /// encodePredicate means the line is always eligible.
        /// </summary>
        public DataValueCodec(string instructionRegex, Func<IV5ScriptDecoderState, Project, Data> dataGetter, double defaultValue, Func<Project, bool> encodePredicate = null)
        {
            this.instruction = CodecStringExtensions.GetLocalizedInstruction(instructionRegex);
            this.dataGetter = dataGetter;
            this.defaultValue = defaultValue;
            this.encodePredicate = encodePredicate;
        }

        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            var instruction = state.CurrentLine.Words[0];

            // The central angle step and slice count only apply when a Miverix calculation method is
            // chosen, so either of them is rejected while the method is No.
            bool isCentralAngleStepInstruction = CodecUtility.CentralAngleStepInstruction.Contains(instruction);
            bool isNumSliceInstruction = CodecUtility.NumSliceInstruction.Contains(instruction);
            if((isCentralAngleStepInstruction || isNumSliceInstruction) && project.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.No)
            {
                string instructionMiverixCalcMeth = CodecStringExtensions.GetLocalizedInstruction(CodecUtility.MiverixCalMethInstruction);
                string errorMessage = string.Format(Project.Localizer["CodecParsingError.ParameterNotAllowed"], instruction, instructionMiverixCalcMeth);
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), errorMessage);
            }

            DonneesProjet wallProject = state.CurrentWallProjectData(project);

            try
            {
                // Parsed with the invariant culture, so the decimal separator is a dot. A missing
                // word, an unreadable number or a getter failure all land in the catch and become
                // a parsing error naming the instruction.
                double valueParsed = state.CurrentLine.GetWordParseDouble(1);
                this.dataGetter(state, project).Value = valueParsed;
            }
            catch
            {
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), this.instruction + " value");
            }
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            // A predicate that returns false suppresses the line whatever the value is.
            if (encodePredicate != null && !encodePredicate(project))
                return new List<string>();
            var lines = new List<string>();
            // This is an exact double comparison. With a default of 0, a stored 0 writes nothing
            // and 0.5 writes one unindented line. The getter is called again to format the value.
            if (dataGetter(state, project).Value != this.defaultValue)
                lines.Add(this.instruction + " " + dataGetter(state, project).ToStringExportsCalcul());
            return lines;
        }

        
    }
}
