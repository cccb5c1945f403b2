/*
 * Wraps the project's list of envelopes. The lowercase property is the one that gets serialized;
 * the capitalised one is ignored by XML and reads and writes the same list.
 */
using System.Collections.Generic;

namespace KReaBusinessLibrary.Resultats
{
    public class ListeEnveloppesProjet
    {
		#region "-- public accessors --"

		public List<EnveloppeProjet> lignesEnveloppesProjet { get; set; }

		/// <summary>The newer name of <see cref="lignesEnveloppesProjet"/> (the same list).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public List<EnveloppeProjet> LignesEnveloppesProjet { get { return lignesEnveloppesProjet; } set { lignesEnveloppesProjet = value; } }

		#endregion

		#region "-- constructors --"

		public ListeEnveloppesProjet()
		{
			// The list starts empty, so it is not null after construction unless a caller assigns
			// null.
			lignesEnveloppesProjet = new List<EnveloppeProjet>();
		}
        #endregion 
    }
}
