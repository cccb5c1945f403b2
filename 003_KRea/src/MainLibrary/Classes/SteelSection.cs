/*
 * Pairs a section name with an imported inertia. Inertie uses the imported value when it is set;
 * otherwise it tries to read a diameter and a thickness from fixed positions in the name and
 * compute the inertia from them. The static helpers turn a list into an object array of the
 * sections or a string array of their names, both in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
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
    public class SteelSection
    {
        public string Nom { get; set; }
        public Data ImportedInertie { get; set; }
        public Data Inertie
        {
            get
            {
                if (!Data.IsNullOrVoid(ImportedInertie)) return ImportedInertie;
                Data depth = new Data("D", EnumDataType.PetiteDistance, false);
                Data thickness = new Data("ep", EnumDataType.PetiteDistance, false);
                // The name needs at least 22 characters. Characters 11–15 are read as D and 17–21
                // as ep, both as display values. If both parse, the inertia is computed from them;
                // otherwise the empty imported value is returned.
                if (Nom.Length >= 22)
                {
                    if (depth.TrySetValueFromDisplay(Nom.Substring(11, 5), out depth) && thickness.TrySetValueFromDisplay(Nom.Substring(17, 5), out thickness)) return Tools.GetInertieFrom_D_ep(depth, thickness);
                }
                return ImportedInertie;
            }
        }

        public SteelSection()
        {
            Nom = string.Empty;
            ImportedInertie = new Data("I", EnumDataType.Inertie, false);
        }

        public void CopyFrom(SteelSection source)
        {
            Nom = source.Nom;
            // Copies into the existing ImportedInertie instead of replacing the reference.
            ImportedInertie.CopyFrom(source.ImportedInertie);
        }

        public static Array GetSteelSectionsValuesFromList(List<SteelSection> list)
        {
            // Returned as Array so callers receive the sections themselves, in list order.
            object[] ret = new object[list.Count];
            int index = 0;
            foreach (var steelSection in list)
            {
                ret[index] = steelSection;
                index++;
            }
            return ret;
        }

        public static string[] GetSteelSectionsTextFromList(List<SteelSection> list)
        {
            string[] ret = new string[list.Count];
            int index = 0;
            foreach (var steelSection in list)
            {
                ret[index] = steelSection.Nom;
                index++;
            }
            return ret;
        }
    }
}
