/*
 * Bundles one envelope's number, tab and envelope identifiers with its ELS and ELU result lists.
 */
using System.Collections.Generic;

namespace KReaBusinessLibrary.Resultats
{
    public class EnveloppeProjet
    {
        #region "-- public attributes --"

        public int NumeroEnveloppe;
        public int IdOnglet;
        public int IdEnveloppe;
        public List<ResultatsEnveloppe> ListResultatsEnveloppeELS;
        public List<ResultatsEnveloppe> ListResultatsEnveloppeELU;

        #endregion

        #region "-- constructors --"

        /// <summary>
        /// Both lists are stored as given, not copied, so later changes by the caller show up here;
        /// the constructor does not reject null.
        /// </summary>
        public EnveloppeProjet(int numeroEnveloppe, int idOnglet, int idEnveloppe, List<ResultatsEnveloppe> listResultatsEnveloppeELS, List<ResultatsEnveloppe> listResultatsEnveloppeELU)
        {
            this.NumeroEnveloppe = numeroEnveloppe;
            this.IdOnglet = idOnglet;
            this.IdEnveloppe = idEnveloppe;
            this.ListResultatsEnveloppeELS = listResultatsEnveloppeELS;
            this.ListResultatsEnveloppeELU = listResultatsEnveloppeELU;
        }
        #endregion
    }
}
