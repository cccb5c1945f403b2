/*
 * Describes one pile section: its identifiers, series, name, prod string and dimensional and
 * mechanical values as Data, from which a computed EI is derived. The two static helpers turn a
 * list of piles into two arrays with the same order, one holding the objects and one holding their
 * section names.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.Assistants.Paroi
{
    public class Pile
    {
        //variable de serialization, contient l'ensemble des données
        public int Id { get; set; }
        public int Serie { get; set; }
        public string NomSection { get; set; }
        public Data BSyst { get; set; }
        public Data Height { get; set; }
        public Data Inertia { get; set; }
        public Data Module { get; set; }
        public Data Weight { get; set; }
        public string Prod { get; set; }

        /// <summary>
        /// EI - propriété non serializable contenant le produit EI * Le coefficient 2.1 nécessaire
        /// </summary>
        public Data EI
        {
            get
            {
                // EI is built anew on each read and never stored. If Inertia is null or void, it
                // returns a Data without a value.
                Data d = new Data("EI", EnumDataType.ProduitInertie, true);
                if (!Data.IsNullOrVoid(Inertia))
                    d.Value = 2.1 * Inertia.Value;
                return d;
            }
        }


        public Pile()
        {
            BSyst = new Data("Bsyst", EnumDataType.PetiteDistance, false);
            Height = new Data("Height", EnumDataType.PetiteDistance, false);
            Inertia = new Data("Inertia", EnumDataType.Inertie, false);
            Module = new Data("Module", EnumDataType.ModulePile, false);
            Weight = new Data("Weight", EnumDataType.PoidsPile, false);
        }

        /// <summary>
        /// The Data contents are copied into this pile's own Data objects instead of sharing the
        /// source's; the ints and strings are assigned directly.
        /// </summary>
        public void CopyFrom(Pile source)
        {
            Id = source.Id;
            Serie = source.Serie;
            NomSection = source.NomSection;
            BSyst.CopyFrom(source.BSyst);
            Height.CopyFrom(source.Height);
            Inertia.CopyFrom(source.Inertia);
            Module.CopyFrom(source.Module);
            Weight.CopyFrom(source.Weight);
            Prod = source.Prod;
        }

        /// <summary>
        /// Index i of the result holds the i-th pile, matching GetPilesTextFromList. An empty list
        /// gives an empty array, and a null list throws on Count.
        /// </summary>
        public static Array GetPilesValuesFromList(List<Pile> list)
        {
            object[] retour = new object[list.Count];
            int i = 0;
            foreach (Pile p in list) { retour[i] = p; i++; }
            return retour;
        }
        public static string[] GetPilesTextFromList(List<Pile> list)
        {
            string[] retour = new string[list.Count];
            int i = 0;
            foreach (Pile p in list) { retour[i] = p.NomSection; i++; }
            return retour;
        }
    }
}
