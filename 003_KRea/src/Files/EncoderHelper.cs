using System;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;

namespace KRea.Files
{
    public static class EncoderHelper
    {
        public static IProjectEncoder ProjectEncoder(this Project project)
        {
            EnumTypeProjet typeProjet = project.ProjectOptions.TypeProjet;
            // One unsigned test covers enum values 0 and 1. A negative value casts to a large
            // number, for example -1 to 4294967295, so it falls through to the exception.
            if ((uint)typeProjet <= 1u)
                return new K0Codec.K0Encoder();
            // Projects of any other type are rejected rather than encoded with a wrong codec.
            if (typeProjet == EnumTypeProjet.Type3D)
                return new Project3DCodec.K1Encoder();
            throw new NotImplementedException("Type de projet inconnu");
        }

        public static IResultDecoder ProjectDecoder(this Project project)
        {
            EnumTypeProjet typeProjet = project.ProjectOptions.TypeProjet;
            // Decoder selection must stay in step with ProjectEncoder so results are read with the
            // matching format.
            if ((uint)typeProjet <= 1u)
                return new K0Codec.K0Decoder();
            if (typeProjet == EnumTypeProjet.Type3D)
                return new Project3DCodec.Res3DDecoder();
            throw new NotImplementedException("Type de projet inconnu");
        }
    }
}
