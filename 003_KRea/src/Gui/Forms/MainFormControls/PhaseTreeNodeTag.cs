/*
 * Holds an optional parent phase identifier; disposing only resets it to null.
 */
using System;

namespace KRea.Gui.Forms.MainFormControls
{
    internal class PhaseTreeNodeTag : IDisposable
    {
        public Guid? ParentPhaseId { get; set; }

        public void Dispose() => ParentPhaseId = null;
    }
}
