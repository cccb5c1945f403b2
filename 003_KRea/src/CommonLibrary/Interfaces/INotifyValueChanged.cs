/*
 * Exposes one ValueUpdated event with the standard EventHandler signature.
 */
using System;

namespace KReaBusinessLibrary
{
    public interface INotifyValueChanged
    {
        event EventHandler ValueUpdated;
    }
}
