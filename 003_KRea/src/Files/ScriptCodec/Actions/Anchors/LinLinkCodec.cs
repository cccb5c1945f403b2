/*
 * Reads and writes script lines for anchor link or strut actions (ActionAncrageLiaison), mapping
 * word positions on the current line to action fields and back. Decoding branches on the type
 * word: struts read optional traction and compression flags and then optional force bounds through
 * ReadStrutElastoplasticValues, while links read only an optional maximum traction. Modification
 * lines carry no type or flags and take them from ActionOriginelle, so that action must be set
 * before a modification is decoded or encoded. Encoding writes each optional trailing word only
 * when it is needed, matching the decoder's word-count checks so that positions survive a round
 * trip.
 */
using KReaBusinessLibrary;
using System.Text;
using KReaBusinessLibrary.Actions;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class LinLinkCodec : LinkActionCodec<ActionAncrageLiaison>
    {
        // Properties for activation
        private string _properties = "Type ...";

        /// <summary>
        /// Returns _properties, which DecodeActivationProperties reassigns on every call according
        /// to the type word. The value therefore reflects the last activation line decoded by this
        /// codec instance.
        /// </summary>
        protected override string ActionProperties => _properties;

        // Properties for modification
        private string _modifProperties = "K [P [Fadm,tr Fadm,cp]]";
        /// <summary>
        /// Only the strut branch of DecodeModificationtionProperties assigns _modifProperties, so
        /// the value depends on which lines this instance has already decoded.
        /// </summary>
        protected override string ModificationProperties => _modifProperties;
        public LinLinkCodec()
        {
            instruction = CodecUtility.LinLinkInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionAncrageLiaison action, int wordOffset)
        {
            // Activation layout from 2+wordOffset: type, upper level, lower level, stiffness,
            // optional prestress, then words that depend on the type. With wordOffset 0, a link
            // line "T 0 -1 -3 5000" leaves prestress at 0 and the maximum traction at 1e10.
            action.TypeLiaison = state.CurrentLine.GetWordAsEnum<ActionAncrageLiaison.EnumTypeAncrageLiaison>(2 + wordOffset);
            if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
            {
                _properties = "1 Zsup Zinf K [P Traction Compression [Fadm,tr Fadm,cp]]";
            }
            else
            {
                _properties = "0 Zsup Zinf K [P Traction Compression [Fadm,tr Fadm,cp]]";
            }

            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.NiveauAncrageEcran1);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.NiveauAncrageEcran2);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Raideur);

            // ChangePrecontrainte is assigned only when the prestress word exists. When the word
            // is absent, the value is reset to 0 and the flag keeps whatever it held before.
            if (state.CurrentLine.Words.Count > 6 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Precontrainte);
                action.ChangePrecontrainte = action.Precontrainte.Value != 0;
            }
            else
            {
                action.Precontrainte.Value = 0;
            }

            // For strut
            if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
            {
                // The flags are read as a pair, so word 8 is read whenever word 7 is present.
                if (state.CurrentLine.Words.Count > 7 + wordOffset)
                {
                    action.TravailEnTraction = state.CurrentLine.GetWordBool(7 + wordOffset);
                    action.TravailEnCompression = state.CurrentLine.GetWordBool(8 + wordOffset);
                }
                else
                {
                    // Without flags, a strut works in compression only, which gives bounds of 0
                    // and 1e10 in ReadStrutElastoplasticValues.
                    action.TravailEnTraction = false;
                    action.TravailEnCompression = true;
                }

                // Reading traction makes the strut unilateral. Otherwise it is bilateral and
                // compression is forced on, so flags "0 0" decode as compression only.
                if (action.TravailEnTraction)
                {
                    action.ModeTravailUnilateral = EnumModeTravail.Unilateral;
                }
                else
                {
                    action.ModeTravailUnilateral = EnumModeTravail.Bilateral;
                    action.TravailEnCompression = true; // Enforce compression
                }

                // Strut force bounds start right after the two flag words.
                ReadStrutElastoplasticValues(state, action, 9 + wordOffset);
            }
            else
            {
                // A link works in traction only. An EffortMaximal of 1e10 stands for no limit, so
                // the elastoplastic option is on only when word 7 holds another value.
                action.TravailEnCompression = false;
                action.TravailEnTraction = true;
                action.ModeTravailUnilateral = EnumModeTravail.Bilateral;

                action.EffortMinimal.Value = 0;
                action.EffortMaximal.Value = 1e10;

                // Handle MaximumTraction for Link
                if (state.CurrentLine.Words.Count > 7 + wordOffset)
                {
                    state.CurrentLine.WordDoubleToData(7 + wordOffset, action.EffortMaximal);
                    action.OptionElastoplastique = action.EffortMaximal.Value != 1e10;
                }
            }
        }

        /// <summary>
        /// Bound defaults come from the flags: traction gives a minimum of -1e10 (otherwise 0), and
        /// compression gives a maximum of 1e10 (otherwise 0). Only the bounds allowed by the flags
        /// are read, minimum first. With both flags, words 9 and 10 hold the minimum and maximum;
        /// with compression only, word 9 holds the maximum.
        /// </summary>
        private void ReadStrutElastoplasticValues(IV5ScriptDecoderState state, ActionAncrageLiaison action, int readIndex)
        {
            double defaultMin = action.TravailEnTraction ? -1e10 : 0;
            double defaultMax = action.TravailEnCompression ? 1e10 : 0;

            action.EffortMinimal.Value = defaultMin;
            action.EffortMaximal.Value = defaultMax;

            if (state.CurrentLine.Words.Count > readIndex)
            {
                if (action.TravailEnTraction)
                {
                    state.CurrentLine.WordDoubleToData(readIndex, action.EffortMinimal);
                    readIndex++;
                }

                if (state.CurrentLine.Words.Count > readIndex && action.TravailEnCompression)
                {
                    state.CurrentLine.WordDoubleToData(readIndex, action.EffortMaximal);
                }

                // The option is recomputed only when at least one bound word exists. It turns on
                // if any read bound differs from its default, so writing a bound equal to its
                // default leaves the option off.
                action.OptionElastoplastique = action.EffortMinimal.Value != defaultMin || action.EffortMaximal.Value != defaultMax;
            }
        }

        /// <summary>
        /// Modification layout uses fixed positions with no word offset: stiffness at 3, optional
        /// prestress at 4, then bounds from 5.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionAncrageLiaison action)
        {
            if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
            {
                _modifProperties = "K [P Fadm,tr]";
            }

            state.CurrentLine.WordDoubleToData(3, action.Raideur);

            if (state.CurrentLine.Words.Count > 4)
            {
                state.CurrentLine.WordDoubleToData(4, action.Precontrainte);
                action.ChangePrecontrainte = action.Precontrainte.Value != 0;
            }
            else
            {
                action.Precontrainte.Value = 0;
            }

            // The null-forgiving cast requires ActionOriginelle to be an ActionAncrageLiaison; the
            // type of the originating action, not this one, picks the branch.
            var parentAction = (ActionAncrageLiaison)action.ActionOriginelle!;
            if (parentAction.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
            {
                // The traction and compression flags are not on modification lines. The flags of
                // the originating strut decide which bounds are read.
                action.TravailEnTraction = parentAction.TravailEnTraction;
                action.TravailEnCompression = parentAction.TravailEnCompression;
                ReadStrutElastoplasticValues(state, action, 5);
            }
            else
            {
                // Handle MaximumTraction modification
                if (state.CurrentLine.Words.Count > 5)
                {
                    // For links, word 5 is the maximum traction, and it is compared against 1e10
                    // as on activation lines.
                    state.CurrentLine.WordDoubleToData(5, action.EffortMaximal);
                    action.OptionElastoplastique = action.EffortMaximal.Value != 1e10;
                }
            }
        }

        /// <summary>
        /// Uses the same flag-derived defaults as ReadStrutElastoplasticValues. Bounds are written
        /// only when the option is on and one bound differs from its default, because a bound equal
        /// to its default would decode with the option off.
        /// </summary>
        private bool ShouldPrintElastoplastic(ActionAncrageLiaison action)
        {
            double defaultMin = action.TravailEnTraction ? -1e10 : 0;
            double defaultMax = action.TravailEnCompression ? 1e10 : 0;

            return action.OptionElastoplastique && (action.EffortMinimal.Value != defaultMin || action.EffortMaximal.Value != defaultMax);
        }

        /// <summary>
        /// Words are appended in the decoder's order: type as its integer value, both levels, then
        /// stiffness.
        /// </summary>
        protected override void EncodeActivationProperties(StringBuilder line, ActionAncrageLiaison action)
        {
            line.Append($" {(int)action.TypeLiaison}");
            line.Append($" {action.NiveauAncrageEcran1.ToStringExportsCalcul()}");
            line.Append($" {action.NiveauAncrageEcran2.ToStringExportsCalcul()}");
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");

            if (action.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
            {
                // Strut logic
                if (action.ChangePrecontrainte || action.OptionElastoplastique || action.TravailEnTraction || !action.TravailEnCompression)
                {
                    line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
                }

                var printElasto = ShouldPrintElastoplastic(action);

                // The flags are omitted only when they match the decoder's default (traction off,
                // compression on) and no bounds follow.
                if (printElasto || action.TravailEnTraction || !action.TravailEnCompression)
                {
                    // Traction is written before compression, as the decoder reads traction at 7
                    // and compression at 8. Any change here must keep the two orders consistent.
                    line.Append($" {action.TravailEnTraction.ToIntString()}");
                    line.Append($" {action.TravailEnCompression.ToIntString()}");
                }

                // Bounds are written in the order ReadStrutElastoplasticValues reads them: minimum
                // for traction, then maximum for compression.
                if (printElasto)
                {
                    if (action.TravailEnTraction)
                    {
                        line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                    }
                    if (action.TravailEnCompression)
                    {
                        line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
                    }
                }
            }
            else
            {
                // Link logic
                if (action.ChangePrecontrainte || action.OptionElastoplastique)
                {
                    // For links, prestress comes before the maximum traction so that the maximum
                    // lands on word 7.
                    line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
                }

                if (action.OptionElastoplastique)
                {
                    line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
                }
            }
        }

        /// <summary>
        /// The strut branch writes no flags, because the decoder takes them from the originating
        /// strut rather than the line.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionAncrageLiaison action)
        {
            // Writes stiffness at word 3, then prestress at 4 and the bounds from 5, under the
            // same conditions the activation encoder uses.
            line.Append($" {action.Raideur.ToStringExportsCalcul()}");

            var parentAction = (ActionAncrageLiaison)action.ActionOriginelle!;
            if (parentAction.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton)
            {
                if (action.ChangePrecontrainte || action.OptionElastoplastique)
                {
                    line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
                }

                if (ShouldPrintElastoplastic(action))
                {
                    if (action.TravailEnTraction)
                    {
                        line.Append($" {action.EffortMinimal.ToStringExportsCalcul()}");
                    }
                    if (action.TravailEnCompression)
                    {
                        line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
                    }
                }
            }
            else
            {
                if (action.ChangePrecontrainte || action.OptionElastoplastique)
                {
                    line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
                }

                if (action.OptionElastoplastique)
                {
                    line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
                }
            }
        }

        protected override ActionAncrageLiaison GetNewAction(Phase parentPhase)
        {
            return new ActionAncrageLiaison(parentPhase);
        }
    }
}
