/*
 * Extension methods on a project choose its result codec from ProjectOptions.TypeProjet: single-
 * and double-wall projects use the K0Codec pair, 3D projects use K1Encoder with Res3DDecoder, and
 * any other type throws NotImplementedException. Both methods read the type again on each call and
 * return a new codec object each time.
 */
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
            // Single and double walls share the 2D encoder. Any other value, a negative one
            // included, falls through to the exception.
            if (typeProjet == EnumTypeProjet.SimpleEcran || typeProjet == EnumTypeProjet.DoubleEcran)
                return new K0Codec.K0Encoder();
            if (typeProjet == EnumTypeProjet.Projet3D)
                return new Project3DCodec.K1Encoder();
            throw new NotImplementedException("Type de projet inconnu");
        }

        /// <summary>
        /// Applies the same three-way test as ProjectEncoder, so an encoder and the decoder for its
        /// results come from one project type, and the same unknown types throw.
        /// </summary>
        public static IResultDecoder ProjectDecoder(this Project project)
        {
            EnumTypeProjet typeProjet = project.ProjectOptions.TypeProjet;
            if (typeProjet == EnumTypeProjet.SimpleEcran || typeProjet == EnumTypeProjet.DoubleEcran)
                return new K0Codec.K0Decoder();
            if (typeProjet == EnumTypeProjet.Projet3D)
                return new Project3DCodec.Res3DDecoder();
            throw new NotImplementedException("Type de projet inconnu");
        }
    }
}
