/*
 * Placeholder codec. It ignores the line when decoding, and when encoding it always outputs the
 * constructor's message as a single line.
 */
using System.Collections.Generic;
using KReaBusinessLibrary;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    public class MissingCodec : IV5ScriptCodec
    {
        readonly string message;

        public MissingCodec(string message)
        {
            this.message = message;
        }

        public void Decode(IV5ScriptDecoderState state, Project project) { }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var lines = new List<string>();
            lines.Add(this.message);
            return lines;
        }
    }
}
