/*
 * Declares a script codec contract whose Decode and Encode each take a decoder state and a
 * project; only Encode returns a result, a string list.
 */
using System.Collections.Generic;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;

namespace KRea.Files.ScriptCodec.Helpers {
	public interface IV5ScriptCodec {
		void Decode (IV5ScriptDecoderState state, Project project);
		List<string> Encode (IV5ScriptDecoderState state, Project project);
	}
}
