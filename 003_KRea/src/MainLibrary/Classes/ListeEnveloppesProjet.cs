using System.Collections.Generic;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Starts with an empty list, so callers can add envelopes without a null check.
    /// </summary>
    public class ListeEnveloppesProjet
    {
		#region "-- public accessors --"

		public List<EnveloppeProjet> lignesEnveloppesProjet { get; set; }

		#endregion

		#region "-- constructors --"

		public ListeEnveloppesProjet()
		{
			lignesEnveloppesProjet = new List<EnveloppeProjet>();
		}
        #endregion 
    }
}
