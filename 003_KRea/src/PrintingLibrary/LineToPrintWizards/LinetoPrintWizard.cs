/*
 * Base for wizard row types. The static GetPropertiesToDisplay<T> creates a T with its
 * parameterless constructor and returns that instance's column list.
 */
using System;
using System.Collections.Generic;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public abstract class LineToPrintWizard
    {
        public static List<IPropertiesToDisplay> GetPropertiesToDisplay<T> () where T : LineToPrintWizard  {
            T t = Activator.CreateInstance<T>() ;
            return t.GetPropertiesToDisplay() ;
        }

        protected abstract List<IPropertiesToDisplay> GetPropertiesToDisplay() ;
    }
}
