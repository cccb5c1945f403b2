using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Serialization;
namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Holds the results of the tie-rods and struts during one phase (force, moment), with the Action as key.
    /// </summary>
    public class ResultatsEffortsAncrages : SerializableDictionary<KReaAction, ResultatsEffortsAncrage>
    {
        /// <summary>
        /// Propriété encapsulant la liste des efforts subis par les tirants et les butons à la phase courante
        /// (the force of each anchor; setting it replaces the results by these forces alone).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public SerializableDictionary<KReaAction, Data> EffortsAncrages
        {
            get
            {
                var efforts = new SerializableDictionary<KReaAction, Data>();
                foreach (KeyValuePair<KReaAction, ResultatsEffortsAncrage> resultat in this)
                    efforts.Add(resultat.Key, resultat.Value.Effort);
                return efforts;
            }
            set
            {
                Clear();
                foreach (KeyValuePair<KReaAction, Data> effort in value)
                    Add(effort.Key, new ResultatsEffortsAncrage(effort.Value, null, null));
            }
        }

        /// <summary>
        /// Méthode qui renvoi la liste des valeurs d'efforts dont l'action est du type passé en paramètre
        /// </summary>
        /// <param name="typeAction">type d'action</param>
        /// <returns></returns>
        public SerializableDictionary<KReaAction, Data> getListeEffortDutype(EnumActions typeAction)
        {
            // A new dictionary is built on each call, but its values are the same Data objects as
            // those held in EffortsAncrages.
            SerializableDictionary<KReaAction, Data> listedata = new SerializableDictionary<KReaAction,Data>();
            foreach (KeyValuePair<KReaAction, Data> effort in EffortsAncrages)
            {
                if (effort.Key.TypeAction == typeAction)
                {
                    listedata.Add(effort.Key, effort.Value);
                }
            }
            return listedata;
        }

        public ResultatsEffortsAncrages()
        {
        }
    }
}
