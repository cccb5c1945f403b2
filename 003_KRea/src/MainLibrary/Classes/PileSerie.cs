/*
 * Describes a pile series by its id, name, picture and three id/text pairs. From a list of series
 * it can build two arrays in the same order: the objects and their names.
 */
using System;
using System.Collections.Generic;

namespace KReaBusinessLibrary.Assistants.Paroi
{
    public class PileSerie
    {
        //variable de serialization, contient l'ensemble des données
        public enum SerieLevel { MainSerie, SubSerie1, SubSerie2 }
        public int IdSerie { get; set; }
        public string Nom { get; set; }
        public string Picture { get; set; }

        public int C1Id { get; set; }
        public string C1Text { get; set; }

        public int C2Id { get; set; }
        public string C2Text { get; set; }

        public int CFId { get; set; }
        public string CFText { get; set; }

        public PileSerie()
        {
        }

        /// <summary>
        /// A field-by-field copy. Strings are shared references, and since .NET strings cannot
        /// change, later edits to the source do not affect this instance.
        /// </summary>
        public void CopyFrom(PileSerie source)
        {
            IdSerie = source.IdSerie;
            Nom = source.Nom;
            Picture = source.Picture;
            C1Id = source.C1Id;
            C1Text = source.C1Text;
            C2Id = source.C2Id;
            C2Text = source.C2Text;
            CFId = source.CFId;
            CFText = source.CFText;
        }

        /// <summary>
        /// Element i is the i-th series, matching GetPilesSeriesTextFromList. An empty list gives
        /// an empty array, and a null list throws on Count.
        /// </summary>
        public static Array GetPilesSeriesValuesFromList(List<PileSerie> list)
        {
            object[] retour = new object[list.Count];
            int i = 0;
            foreach (PileSerie p in list) { retour[i] = p; i++; }
            return retour;
        }
        public static string[] GetPilesSeriesTextFromList(List<PileSerie> list)
        {
            string[] retour = new string[list.Count];
            int i = 0;
            foreach (PileSerie p in list) { retour[i] = p.Nom; i++; }
            return retour;
        }
    }
}
