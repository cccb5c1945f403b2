/*
 * Placeholder codec for an instruction with no real handling: decoding ignores the line, and
 * encoding always emits the stored message as one line.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.ScriptCodec.Helpers;

public class MissingCodec : IV5ScriptCodec
{
    readonly string _message;

    public MissingCodec(string message)
    {
        _message = message;
    }

    public void Decode(IV5ScriptDecoderState state, Project project)
    {
    }

    public List<string> Encode(IV5ScriptDecoderState state, Project project)
    {
        List<string> lines = new();
        lines.Add(_message);
        return lines;
    }
}
