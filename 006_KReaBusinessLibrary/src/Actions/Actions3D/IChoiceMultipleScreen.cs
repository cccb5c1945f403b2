/*
 * Contract exposing chosen screen numbers and a read-only all-screens flag.
 */
using System.Collections.Generic;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    public interface IChoiceMultipleScreen
    {
        List<int> NumerosEcrans { get; set; }

        bool EstTousLesEcrans { get; }
    }
}
