/*
 * Abstract base of the earth-pressure coefficient assistants; it adds nothing to Assistant.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants
{
    public abstract class AssistantCoefficientPousseeButee : Assistant
    {
        #region "-- constructors --" 

        protected AssistantCoefficientPousseeButee()
        {
        }

        #endregion
    }
}
