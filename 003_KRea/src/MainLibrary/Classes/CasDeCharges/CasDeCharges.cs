/*
 * Stores load-combination coefficients as a grid whose rows are families and whose columns are
 * combinations, plus phasing rows that say which combinations are enabled in each phase. Families
 * and combinations are identified by a 1-based Numero that also serves as their position in the
 * lists, so every add and remove keeps positions aligned across the coefficient rows and phasing
 * rows and renumbers afterwards. Static helpers size the phasing rows to a Phasage and seed a new
 * table with five families and two combinations. UI helpers fill a combo box with the project's
 * active families and write the chosen family back to an ICombinable, but only when combinations
 * are enabled in the project options. After the public row lists are loaded,
 * CheckAndRestoreReferences rebuilds the private family and combination lists from them and makes
 * cells share one combination instance per column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using System.ComponentModel;
using System.Xml.Serialization;
using KRea.Gui.Common.Controls;
using DevExpress.XtraEditors.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.CasDeCharges
{
    public static class CasDeChargesIHMTools
    {
        /// <summary>
        /// Returns false only when combinations are enabled and the object ends up with no family.
        /// A family absent from the active families is first set to null, so this call can change
        /// the object. Contains relies on Famille.Equals, which compares Numero only, so a family
        /// with a matching number but a different name still counts as present.
        /// </summary>
        public static Boolean checkCombinableFieldsIntegrity(ICombinable objCombinable, Project projet)
        {
            Boolean _isValid = true;

            // on initialisera la famille au cas où le projet d'origine n'etait pas activé pour permettre
            // l'activation plus tard sans les valeurs de famille dans les éléments
            if (projet.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                List<Famille> lstFamilles = projet.GetActiveFamillies();
                if (!lstFamilles.Contains(objCombinable.Familly)) objCombinable.Familly = null;
                if (objCombinable.Familly == null) _isValid = false;
            }

            return _isValid;
        }

        /// <summary>
        /// Méthode commune à appeler lors du OnObjectChanged des éléments chargés
        /// </summary>
        public static void OnICombinableDataUpdated(Project projet, KReaComboBox cmbFamilly, ICombinable objCombinable)
        {
            // When combinations are disabled, the combo box is left exactly as it was.
            if (projet.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                FillComboWithFamillies(cmbFamilly, projet);
                UpdateComboWithFamillyField(cmbFamilly, objCombinable.Familly);
            }
        }

        public static void OnICombinableSaveToData(Project projet, KReaComboBox cmbFamilly, ICombinable objCombinable)
        {
            if (projet.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                // Expects the selected value to be a Famille, which is what FillComboWithFamillies
                // stores in each item's Value.
                objCombinable.Familly = (Famille)cmbFamilly.SelectedItemValue;
            }
        }

        private static void FillComboWithFamillies(KReaComboBox comboBox, Project projet)
        {
            List<Famille> lstFamilles = projet.GetActiveFamillies();

            // IsControlLoading stays set for the whole rebuild. The list ends with no selection,
            // so UpdateComboWithFamillyField decides which item is shown.
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.BeginUpdate();
            foreach (Famille iFam in lstFamilles)
            {
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Value = iFam;
                item.Description = iFam.Nom;
                comboBox.Properties.Items.Add(item);
            }
            comboBox.Properties.Items.EndUpdate();
            comboBox.SelectedIndex = -1;
            comboBox.IsControlLoading = false;
        }

        private static void UpdateComboWithFamillyField(KReaComboBox cmbFamilly, Famille familly)
        {
            // A null family clears the selection and sets an error key on the combo box. A real
            // family selects it and clears the error.
            if (familly != null)
            {
                cmbFamilly.SelectedItemValue = familly;
                cmbFamilly.SetError(string.Empty);
            }
            else
            {
                cmbFamilly.SelectedIndex = -1;
                cmbFamilly.SetError("CommonErrors.AucuneSelectionFamille");
            }
        }
    }

    /// <summary>
    /// A column of the coefficient table. Numero is its 1-based position in TableauCombinaisons and
    /// is rewritten when an earlier combination is removed. Unlike Famille, it does not override
    /// Equals, so list lookups use reference identity.
    /// </summary>
    public class Combinaison
    {
        public int Numero { get; set; }
        public string Nom { get; set; }
        
        public Combinaison()
        {}

        public Combinaison(int numero, string nom)
        {
            Numero = numero;
            Nom = nom;
        }

        public Combinaison(Combinaison combinaison)
        {
            Numero = combinaison.Numero;
            Nom = combinaison.Nom;
        }
    }

    public static class CrudTableauCombinaisons
    {

        public static void UpdateTableauCombinaisonFromPhasage(TableauCombinaisons source, Phasage phasage)
        {
            // Runs only when the table is enabled. It makes the phasing row count equal to the
            // phase count minus one. For example, with 4 phases and 1 row, AddPhase runs twice and
            // adds rows numbered 2 and 3; with 5 rows, rows are removed from the end until 3
            // remain.
            if (source.IsEnabled)
            {
                if (source.PhasageCombinaisons.Count < (phasage.Phases.Count - 1))
                {
                    while (source.PhasageCombinaisons.Count < (phasage.Phases.Count - 1))
                    {
                        source.AddPhase();
                    }
                }
                else if (source.PhasageCombinaisons.Count > (phasage.Phases.Count - 1))
                {
                    while (source.PhasageCombinaisons.Count > (phasage.Phases.Count - 1))
                    {
                        // Removing from the end keeps each remaining row's NumPhase equal to its
                        // 1-based position. AddPhase relies on this when it numbers a new row
                        // Count + 1.
                        source.RemovePhaseAt(source.PhasageCombinaisons.Count - 1);
                    }
                }
            }
        }

        public static void InitTableauCombinaisonsFromPhasage(TableauCombinaisons source, Phasage phasage, string nomFamille = "Famille", string nomCombinaison = "Comb")
        {
            // Clear swaps in new lists, so anything holding the old lists keeps the old content.
            source.Clear();

            //Creation des lignes de phasage
            foreach (Phase phase in phasage.Phases)
            {
                // Rows keep the phase's own number as NumPhase. Lookups such as
                // IsEnableCombinaisonForPhase index rows by number minus one, so they expect
                // positive phase numbers to run 1, 2, 3 in order.
                if (phase.NumeroPhase > 0)
                {
                    TableauPhasageRow row = new TableauPhasageRow(phase.NumeroPhase);
                    source.PhasageCombinaisons.Add(row);
                }
            }

            //Creation des familles de base
            source.CreateNewFamilly(nomFamille);
            // The phasing rows must exist before the combinations are created, because
            // CreateNewCombinaison adds a disabled cell to each existing phasing row. The result
            // is families "Famille 1" to "Famille 5" and combinations "Comb 1" and "Comb 2". Each
            // family row holds two coefficients of 1, and each phasing row holds two disabled
            // cells.
            source.CreateNewFamilly(nomFamille);
            source.CreateNewFamilly(nomFamille);
            source.CreateNewFamilly(nomFamille);
            source.CreateNewFamilly(nomFamille);

            //Creation des combinaisons de base
            source.CreateNewCombinaison(nomCombinaison);
            source.CreateNewCombinaison(nomCombinaison);
        }
        
    }


    /// <summary>
    /// Famille d'une liste
    /// </summary>
    public class Famille
    {
        public int Numero { get; set; }
        public string Nom { get; set; }

        public Famille()
        {}

        public Famille(int numero, string nom)
        {
            Numero = numero;
            Nom = nom;
        }

        public Famille(Famille famille)
        {
            Numero = famille.Numero;
            Nom = famille.Nom;
        }

        /// <summary>
        /// Hashing and equality use Numero alone, so RemoveFamily's renumbering changes the hash
        /// and equality of the Famille instances it touches.
        /// </summary>
        public override int GetHashCode()
        {
            return Numero;
        }

        public override bool Equals(object obj)
        {
            Famille other = obj as Famille;
            if (other == null)
            {
                return false;
            }
            // Two families with the same Numero are equal whatever their names.
            return GetHashCode() == other.GetHashCode();
        }
    }


    /// <summary>
    /// Cellule du tableau qui permet de connaître un coefficient à appliquer en fonction d'une famille et d'une combinaison
    /// </summary>
    public class TableauCombinaisonCell
    {
        public Combinaison Combinaison { get; set; }
        public double Coefficient { get; set; }

        public TableauCombinaisonCell()
        { }

        public TableauCombinaisonCell(Combinaison combinaison, double coefficient)
        {
            Combinaison = combinaison;
            Coefficient = coefficient;
        }

        /// <summary>
        /// The copy refers to the same Combinaison instance as the original cell; it does not copy
        /// it.
        /// </summary>
        public TableauCombinaisonCell(TableauCombinaisonCell cell)
        {
            Combinaison = cell.Combinaison;
            Coefficient = cell.Coefficient;
        }
    }

    
    /// <summary>
    /// Tableau qui permet de stocker les combinaisons de charges entre familles de charges et combinaisons d'effort
    /// </summary>
    public class TableauCombinaisons
    {
        /// <summary>
        /// The lists are index-aligned: Familles[i] matches CoefficientsCombinaisons[i], and
        /// Combinaisons[j] matches Coefficients[j] in every coefficient row and Cellules[j] in
        /// every phasing row.
        /// </summary>
        private BindingList<Famille> Familles { get; set; }
        private BindingList<Combinaison> Combinaisons { get; set; }

        /// <summary>
        /// Ligne de coefficients
        /// </summary>
        public BindingList<TableauCombinaisonsRow> CoefficientsCombinaisons { get; set; }

        /// <summary>
        /// Ligne de phasage des combinaisons
        /// </summary>
        public BindingList<TableauPhasageRow> PhasageCombinaisons { get; set; }



        internal List<Famille> GetListeFamilles()
        {
            // Returns a new list, so changing it does not change the table, but its elements are
            // the table's own Famille instances.
            return Familles.ToList<Famille>();
        }
        
        /// <summary>
        /// Active la gestion des combinaisons au niveau du projet
        /// </summary>
        public Boolean IsEnabled { get; set; }


        /// <summary>
        /// Supprime le contenu du tableau
        /// </summary>
        public void Clear()
        {
            // New list instances replace the old ones rather than emptying them, so bindings
            // attached to the previous lists keep the previous content.
            Familles = new BindingList<Famille>();
            Combinaisons = new BindingList<Combinaison>();
            CoefficientsCombinaisons = new BindingList<TableauCombinaisonsRow>();
            PhasageCombinaisons = new BindingList<TableauPhasageRow>();
        }
      
        /// <summary>
        /// Constructeur
        /// </summary>
        public TableauCombinaisons()
        {
            Clear();
            IsEnabled = false;                
        }

        /// <summary>
        /// Copie le contenu d'un tableau de combinaisons
        /// </summary>
        public void CopyFrom(TableauCombinaisons source)
        {
            // Families and combinations are copied as new objects. Each copied row makes its own
            // Famille copy, separate from the one added to Familles, and its cells keep the source
            // cells' Combinaison references.
            IsEnabled = source.IsEnabled;
            
            Familles.Clear();
            foreach (Famille fam in source.Familles)
            {
                Familles.Add(new Famille(fam));
            }

            Combinaisons.Clear();
            foreach (Combinaison comb in source.Combinaisons)
            {
                Combinaisons.Add(new Combinaison(comb));
            }

            CoefficientsCombinaisons.Clear();
            foreach (TableauCombinaisonsRow row in source.CoefficientsCombinaisons)
            {
                CoefficientsCombinaisons.Add(new TableauCombinaisonsRow(row));
            }

            PhasageCombinaisons.Clear();
            foreach (TableauPhasageRow row in source.PhasageCombinaisons)
            {
                PhasageCombinaisons.Add(new TableauPhasageRow(row));
            }
        }


        /// <summary>
        /// Sums GetLastPhaseDemandee over the combinations before iComb that are enabled for the
        /// phase, adds numeroPhase if iComb itself is enabled, then adds the phasing row count when
        /// the total is positive. Example: there are 3 phasing rows, comb 1 is enabled in phases 1
        /// and 2, and comb 2 is enabled in phase 2. For phase 2 and comb 2, the sum is 2 + 2 + 3 =
        /// 7. The loop relies on Numero matching each combination's position.
        /// </summary>
        internal int GetNumeroPhaseCombinaison(int numeroPhase, Combinaison iComb)
        {
            int numPhasageCombinaison = 0;
            for (int i = 0; i < (iComb.Numero - 1); i++)
            {
                if (IsEnableCombinaisonForPhase(Combinaisons[i], numeroPhase))
                {
                    numPhasageCombinaison += GetLastPhaseDemandee(Combinaisons[i]);
                }
            }

            if (IsEnableCombinaisonForPhase(iComb, numeroPhase)) numPhasageCombinaison += numeroPhase;
            // A total of 0 is returned without the offset.
            if (numPhasageCombinaison > 0) numPhasageCombinaison += PhasageCombinaisons.Count();
            return numPhasageCombinaison;
        }
        /// <summary>
        /// Vérification et restauration des références nécessaires à partir des fichiers de sauvegarde pour le bon fonctionnement du module
        /// </summary>
        /// <returns></returns>
        public bool CheckAndRestoreReferences()
        {
            // Any exception, such as a Numero pointing past the rebuilt list, is passed to
            // ExceptionManager at ERROR level and gives false. The lists may already be partly
            // rebuilt by then.
            try
            {
                //Contrôle de restauration des familles
                Familles.Clear();
                Combinaisons.Clear();
                foreach (TableauCombinaisonsRow row in CoefficientsCombinaisons)
                {
                    Familles.Add(row.Famille);
                }

                //Contrôle de restauration des combinaisons
                if (Familles.Count > 0)
                {
                    // The first row's cells provide the canonical Combinaison instance for each
                    // column.
                    foreach (TableauCombinaisonCell cell in CoefficientsCombinaisons[0].Coefficients)
                    {
                        Combinaisons.Add(cell.Combinaison);
                    }

                    foreach (TableauCombinaisonsRow row in CoefficientsCombinaisons)
                    {
                        foreach (TableauCombinaisonCell cell in row.Coefficients)
                        {
                            int index = cell.Combinaison.Numero;
                            // Re-points each cell to the shared instance at its number; for
                            // example, Numero 2 maps to Combinaisons[1]. Every row then refers to
                            // the same objects, so renumbering one combination updates all its
                            // cells.
                            cell.Combinaison = Combinaisons[index - 1];
                        }
                    }
                    foreach (TableauPhasageRow row in PhasageCombinaisons)
                    {
                        foreach (TableauPhasageCell cell in row.Cellules)
                        {
                            int index = cell.Combinaison.Numero;
                            cell.Combinaison = Combinaisons[index - 1];
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, Logger.Level.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Ajoute une nouvelle famille (ligne de coef) de combinaison
        /// </summary>
        public void CreateNewFamilly(string nom = "Famille")
        {
            // The new family takes the next number and is named from it, for example "Famille 3"
            // for the third. It gets a coefficient of 1 for each existing combination.
            int index = Familles.Count + 1;

            Famille newFamille = new Famille(index, String.Format("{0} {1}", nom, index));
            Familles.Add(newFamille);
            TableauCombinaisonsRow newRow = new TableauCombinaisonsRow(newFamille);

            foreach (Combinaison iCombinaison in Combinaisons)
            {
                newRow.Coefficients.Add(new TableauCombinaisonCell(iCombinaison, 1));
            }

            CoefficientsCombinaisons.Add(newRow);
        }

        /// <summary>
        /// Ajoute une nouvelle combinaison (colonne)
        /// </summary>
        public void CreateNewCombinaison(string nom = "Comb")
        {
            // Adds one column: a coefficient of 1 in every family row and a disabled cell in every
            // phasing row, keeping all rows aligned with Combinaisons.
            int index = Combinaisons.Count + 1;

            Combinaison newCombinaison = new Combinaison(index, String.Format("{0} {1}", nom, index));
            Combinaisons.Add(newCombinaison);

            foreach (TableauCombinaisonsRow row in CoefficientsCombinaisons)
            {
                row.Coefficients.Add(new TableauCombinaisonCell(newCombinaison, 1));
            }

            foreach (TableauPhasageRow row in PhasageCombinaisons)
            {
                row.Cellules.Add(new TableauPhasageCell(newCombinaison, false));
            }
        }

        /// <summary>
        /// Ajoute une ligne de phasage
        /// </summary>
        public void AddPhase()
        {
            // The new row is numbered Count + 1 and gets one disabled cell per combination, in
            // column order.
            TableauPhasageRow newRowPhasage = new TableauPhasageRow(PhasageCombinaisons.Count + 1);
            PhasageCombinaisons.Add(newRowPhasage);
            foreach (Combinaison comb in Combinaisons)
            {
                newRowPhasage.Cellules.Add(new TableauPhasageCell(comb, false));
            }
        }

        /// <summary>
        /// Takes a 0-based list index and does not renumber the rows after it.
        /// </summary>
        public void RemovePhaseAt(int numPhase)
        {
            PhasageCombinaisons.RemoveAt(numPhase);
        }

        public void RemoveFamily(int numeroFamille)
        {
            // Takes a 1-based number; values outside 1..Count are ignored. An int argument calls
            // this overload, while a Famille argument calls the private one.
            if (numeroFamille <= Familles.Count && numeroFamille > 0)
                RemoveFamily(Familles[numeroFamille - 1]);
        }

        public void RemoveCombinaison(int numCombinaison)
        {
            if (numCombinaison <= Combinaisons.Count && numCombinaison > 0)
                RemoveCombinaison(Combinaisons[numCombinaison - 1]);
        }

        public double GetCoeffCient(ICombinable combinableObject, Combinaison forCombinaison)
        {
            // A null combination gives a coefficient of 1. Otherwise the object's family must be
            // non-null, and both numbers are used 1-based; for example, family 2 and combination 3
            // read CoefficientsCombinaisons[1].Coefficients[2].
            double coef = 1;
            if (forCombinaison != null)
                coef = CoefficientsCombinaisons[combinableObject.Familly.Numero - 1].Coefficients[forCombinaison.Numero - 1].Coefficient;
            return coef;
        }

        /// <summary>
        /// Supprime tous les paramètres de la combinaison passée en paramètre
        /// </summary>
        private void RemoveCombinaison(Combinaison combinaison)
        {
            // Remove matches by reference. The cells are removed at the old Numero, so the
            // renumbering has to come after. Example: with combinations 1, 2 and 3, removing 2
            // deletes index 1 in every row, and the remaining two become 1 and 2.
            Combinaisons.Remove(combinaison);

            foreach (TableauPhasageRow row in PhasageCombinaisons)
            {
                row.Cellules.RemoveAt(combinaison.Numero - 1);
            }

            foreach (TableauCombinaisonsRow row in CoefficientsCombinaisons)
            {
                row.Coefficients.RemoveAt(combinaison.Numero - 1);
            }

            for (int i = 0; i < Combinaisons.Count; i++)
            {
                Combinaisons[i].Numero = i + 1;
            }
        }

        /// <summary>
        /// Supprime tous les paramètres de la famille passée en paramètre
        /// </summary>
        private void RemoveFamily(Famille family)
        {
            // Remove goes through Famille.Equals and so deletes the first family with the same
            // Numero. The coefficient row is removed at the old number before renumbering.
            Familles.Remove(family);
            CoefficientsCombinaisons.RemoveAt(family.Numero - 1);

            for (int i = 0; i < Familles.Count; i++)
            {
                Familles[i].Numero = i + 1;
            }
            // Row families are renumbered separately because they can be different instances from
            // those in Familles, as after CopyFrom.
            for (int i = 0; i < CoefficientsCombinaisons.Count; i++)
            {
                CoefficientsCombinaisons[i].Famille.Numero = i + 1;
            }
        }

        internal List<Combinaison> GetCombinaisonsUtilisees()
        {
            List<Combinaison> combinaison = new List<Combinaison>();
            // Returns copies of the combinations enabled in at least one phase, so later
            // renumbering does not affect the returned list.
            foreach (Combinaison comb in Combinaisons)
            {
                if (EstUtiliseeCombinaison(comb))
                {
                    combinaison.Add(new Combinaison(comb));
                }
            }
            return combinaison;
        }


        /// <summary>
        /// Combinaison d'actions à charger pour un phase donnée
        /// </summary>
        /// <param name="numeroPhase">Numero de la phase en l'occurence</param>
        /// <returns></returns>
        internal List<Combinaison> GetCombinaisonsDemandeesForPhase(Int32 numeroPhase)
        {
            List<Combinaison> combinaison = new List<Combinaison>();

            // Returns the cells' own Combinaison references in column order. numeroPhase is
            // 1-based, and a value out of range makes the BindingList indexer throw
            // ArgumentOutOfRangeException.
            foreach (TableauPhasageCell comb in PhasageCombinaisons[numeroPhase - 1].Cellules)
            {
                if (comb.IsEnabled) combinaison.Add(comb.Combinaison);
            }

            return combinaison;
        }

        private Boolean EstUtiliseeCombinaison(Combinaison comb)
        {
            Boolean _estUtilisee = false;

            // Stops at the first phasing row where the column is enabled. With no phasing rows,
            // the result is false.
            foreach (TableauPhasageRow row in PhasageCombinaisons)
            {
                if (row.Cellules[comb.Numero - 1].IsEnabled)
                {
                    _estUtilisee = true;
                    break;
                }
            }
            return _estUtilisee;
        }

        internal int GetLastPhaseDemandee(Combinaison comb)
        {
            int _lastPhase = 0;

            // Keeps the NumPhase of the last enabled row in list order; for example, a combination
            // enabled in rows 1 and 3 gives 3. The result is 0 when no row is enabled.
            foreach (TableauPhasageRow row in PhasageCombinaisons)
            {
                if (row.Cellules[comb.Numero - 1].IsEnabled)
                {
                    _lastPhase = row.NumPhase;
                }
            }
            return _lastPhase;
        }

        internal Boolean IsEnableCombinaisonForPhase(Combinaison comb, int numPhase)
        {
            // Both numbers are 1-based positions into PhasingCombinaisons and Cellules.
            return PhasageCombinaisons[numPhase - 1].Cellules[comb.Numero - 1].IsEnabled;
        }
    }

    /// <summary>
    /// Lignes de coefficient pour chaque combinaison de charges (pour chaque famille)
    /// </summary>
    public class TableauCombinaisonsRow
    {
        /// <summary>
        /// Famille de charges concernée
        /// </summary>
        public Famille Famille { get; set; }

        /// <summary>
        /// coefficients à appliquer pour chaque combinaison
        /// </summary>
        public BindingList<TableauCombinaisonCell> Coefficients { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        public TableauCombinaisonsRow()
        {    }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="famille"></param>
        public TableauCombinaisonsRow(Famille famille)
        {
            Famille = famille;
            Coefficients = new BindingList<TableauCombinaisonCell>();
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="row"></param>
        public TableauCombinaisonsRow(TableauCombinaisonsRow row)
        {
            // The copy owns a new Famille and new cells, but each cell keeps the original's
            // Combinaison reference.
            Famille = new Famille(row.Famille);
            Coefficients = new BindingList<TableauCombinaisonCell>();
            foreach (TableauCombinaisonCell cell in row.Coefficients)
            {
                Coefficients.Add(new TableauCombinaisonCell(cell));
            }
        }
    }


    public class TableauPhasageCell
    {
        public Combinaison Combinaison { get; set; }
        public Boolean IsEnabled { get; set; }

        public TableauPhasageCell()
        { }

        public TableauPhasageCell(Combinaison combinaison, Boolean isEnabled)
        {
            Combinaison = combinaison;
            IsEnabled = isEnabled;
        }

        public TableauPhasageCell(TableauPhasageCell cell)
        {
            // Shares the original cell's Combinaison instance rather than copying it.
            Combinaison = cell.Combinaison;
            IsEnabled = cell.IsEnabled;
        }
    }

    public class TableauPhasageRow
    {

        public int NumPhase { get; set; }
        public BindingList<TableauPhasageCell> Cellules { get; set; }

        public TableauPhasageRow()
        { }

        public TableauPhasageRow(int numPhase)
        {
            NumPhase = numPhase;
            // Cellules starts empty; callers add one cell per combination in column order.
            Cellules = new BindingList<TableauPhasageCell>();
        }

        public TableauPhasageRow(TableauPhasageRow row)
        {
            NumPhase = row.NumPhase;

            Cellules = new BindingList<TableauPhasageCell>();
            foreach (TableauPhasageCell cell in row.Cellules)
            {
                Cellules.Add(new TableauPhasageCell(cell));
            }
        }
    }
}
