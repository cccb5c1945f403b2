using System.Collections.Generic;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// A batch of actions of one type entered together (one line each); each line is an action of
    /// its own.
    /// </summary>
    public interface IKReaActionMultiple
    {
        /// <summary>
        /// Type of the actions of the batch.
        /// </summary>
        EnumActions TypeActions { get; }

        /// <summary>
        /// The actions of the batch, in line order.
        /// </summary>
        List<ActionDesactivable> GetActions();
    }
}
