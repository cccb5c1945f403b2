using System;
using System.Collections.Generic;
using KRea.CommonLibrary.Classes;
namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Holds the forces taken by the tie-rods and struts during one phase, with the Action as key.
    /// </summary>
    public class ResultatsEffortsAncrages
    {
        /// <summary>
        /// Propriété encapsulant la liste des efforts subis par les tirants et les butons à la phase courante
        /// </summary>
        public SerializableDictionary<Action, Data> EffortsAncrages { get; set; }

        /// <summary>
        /// Méthode qui renvoi la liste des valeurs d'efforts dont l'action est du type passé en paramètre
        /// </summary>
        /// <param name="typeAction">type d'action</param>
        /// <returns></returns>
        public SerializableDictionary<Action, Data> getListeEffortDutype(Action.EnumActions typeAction)
        {
            // A new dictionary is built on each call, but its values are the same Data objects as
            // those held in EffortsAncrages.
            SerializableDictionary<Action, Data> listedata = new SerializableDictionary<Action,Data>();
            foreach (KeyValuePair<Action, Data> effort in EffortsAncrages)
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
            EffortsAncrages = new SerializableDictionary<Action, Data>();
        }
    }
}
