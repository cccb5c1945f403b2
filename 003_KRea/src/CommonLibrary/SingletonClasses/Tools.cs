/*
 * Gathers static helpers that the forms share: rounding and angle conversion, evaluation of typed
 * formulas, sink/source event wiring, validation of Data input, filling DevExpress radio groups
 * and combo boxes, and building the charts, synthesis rows and min/max texts for phase and
 * envelope results. The result helpers read per-phase results from a DonneesProjet's Phasage. They
 * choose ELS or ELU from the verification type passed in, and within ELU they choose between
 * ResultatsELUMEL and ResultatsELUMISS by type test. InitChartPhase titles and clears the charts,
 * adds curves through InitChartPhaseFromDonneesProject, then sizes symmetric axes from
 * GetChartAxisMinMaxValuesPhase, whose bounds come from GetChartBoundsFromMinMaxData with a 5 %
 * margin. Several helpers read the shared Project.ActiveProject to learn whether levels are depths
 * or elevations. Calculation files go in a per-process temporary folder that CleanCalculationPath
 * deletes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using KRea.CommonLibrary.Interfaces;
using KRea.ChartTools;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using Action = KReaBusinessLibrary.Actions.KReaAction;
using Localizer = KReaBusinessLibrary.Localization.Localizer;
using Resultats = KReaBusinessLibrary.Resultats;

using DevExpress.XtraEditors.Controls;

using KRea.PrintingLibrary;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;

using DashStyle = DevExpress.XtraCharts.DashStyle;
using System.Management;  // Nécessite une référence à System.Management.dll
using System.Globalization;


namespace KReaBusinessLibrary
{
    public static partial class Tools
    {
        /// <summary>
        /// Callers pass a method of this shape to CreateComboBoxDesactivation; it is called once
        /// for each action offered and must return the text shown for that action in the combo.
        /// </summary>
        public delegate string GenerateDesactivationComboStringDelegate(Action action);

        /// <summary>
        /// Rounds half away from zero instead of using the default to-even rule of Math.Round. With
        /// this method 2.5 gives 3 and −2.5 gives −3, where Math.Round(2.5) alone gives 2.
        /// precision counts decimal places, so (1.25, 1) gives 1.3. Values that a double cannot
        /// hold exactly are rounded from their binary approximation.
        /// </summary>
        public static double ScientificRound(double figure, int precision = 0) {
            return Math.Round(figure, precision, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Multiplies by π/180, so 180 gives π and 90 gives about 1.5708. No range reduction is
        /// done, so 720 simply gives 4π.
        /// </summary>
        public static double DegreesToRadians(double angle) {
            return Math.PI * angle / 180.0;
        }

        /// <summary>
        /// Inverse of DegreesToRadians: π gives 180, and angles beyond ±2π are not wrapped back
        /// into one turn.
        /// </summary>
        public static double RadiansToDegrees(double angle) {
            return angle * (180.0 / Math.PI);
        }

        /// <summary>
        /// Turns a typed number or formula into text that the caller can parse. A plain number
        /// comes back as typed, after the separator swap. Anything else goes to the StringToFormula
        /// singleton, and its result comes back as text. Any exception makes the method return the
        /// input instead, so callers still have to validate what they get.
        /// </summary>
        public static string EvalCalculInputFormulas(string input) {
            try {
                double doubleParse;                               
                // Convert.ToChar needs a string of exactly one character. A culture with a longer
                // decimal separator throws here, and the catch then returns the input unchanged.
                char charDecimalSeparator = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                
                // Lets users type '.' under any culture. Under a culture whose separator is ',',
                // "2.5" becomes "2,5", which the culture-aware TryParse below accepts. The input
                // is trimmed only in this case, and every '.' is replaced, including any inside a
                // formula.
                if (charDecimalSeparator != '.') input = input.Trim().Replace('.', charDecimalSeparator);
                // Double.TryParse uses the current culture, so a value already written in local
                // form returns here without reaching the formula evaluator.
                if (Double.TryParse(input, out doubleParse)) return input;
                // Only text that is not a plain number reaches the evaluator. Its result is turned
                // into text with ToString; if evaluation throws, the catch below takes over.
                return StringToFormula.Instance.EvalWithException(input).ToString();
            }
            catch (Exception) {
                // input was reassigned above, so the text returned may be the trimmed,
                // separator-swapped version rather than the caller's exact string.
                return input;                    // if there is an error, just return the original string and handle it later
            }
        }

        // some usefull methods which help to simplify the subscription and unsubscription processes

        public static void SubscribeSinkToSource<T>(this IEventSink<T> i_mySinkObject, IEventSource<T> i_mySourceObject)
        {
            // Sets up the full two-way link. Three source events call the sink's handlers for
            // update, save and unsubscribe requests, and two sink events call back into the
            // source. Every call adds the handlers again, so subscribing the same pair twice makes
            // each handler run twice per event.
            i_mySourceObject.Updated += new TEventHandler<T>(i_mySinkObject.OnDataUpdated);
            // SaveTo is wired only here and not in the read-only variant, so only full subscribers
            // get the source's save requests.
            i_mySourceObject.SaveTo += new TEventHandler<T>(i_mySinkObject.OnSaveToData);
            i_mySourceObject.ShallUnsubscribe += new TEventHandler<T>(i_mySinkObject.OnShallUnsubscribe);
            // Events also flow the other way: the sink's NeedSaveTo calls the source's
            // OnNeedSaveTo, and its Dies calls the source's OnDies.
            i_mySinkObject.NeedSaveTo += new SinkEventHandler(i_mySourceObject.OnNeedSaveTo);
            i_mySinkObject.Dies += new SinkEventHandlerWithType(i_mySourceObject.OnDies);

            // Each subscription is logged at DEBUG level with both objects' ToString, so the log
            // shows which sink listens to which source.
            Logger.Instance.Log(Logger.Level.DEBUG, "Souscription de " + i_mySinkObject.ToString() + " à " + i_mySourceObject.ToString());
        }


        /// <summary>
        /// Same wiring without the save path. SaveTo and NeedSaveTo are left out, so the sink
        /// receives updates and unsubscribe requests but neither receives save requests nor can ask
        /// for a save. Unlike its two siblings it is not an extension method and has to be called
        /// as Tools.SubscribeSinkToReadOnlySource.
        /// </summary>
        public static void SubscribeSinkToReadOnlySource<T>(IEventSink<T> i_mySinkObject, IEventSource<T> i_mySourceObject)
        {
            i_mySourceObject.Updated += new TEventHandler<T>(i_mySinkObject.OnDataUpdated);
            i_mySourceObject.ShallUnsubscribe += new TEventHandler<T>(i_mySinkObject.OnShallUnsubscribe);
            i_mySinkObject.Dies += new SinkEventHandlerWithType(i_mySourceObject.OnDies);

            Logger.Instance.Log(Logger.Level.DEBUG, "Souscription en lecture-seule de " + i_mySinkObject.ToString() + " à " + i_mySourceObject.ToString());
        }



        /// <summary>
        /// Mirror of SubscribeSinkToSource. Removing a newly created delegate works because two
        /// delegates are equal when they wrap the same method on the same target. Each call removes
        /// one copy of each handler, so a pair subscribed twice needs two calls.
        /// </summary>
        public static void UnSubscribeSinkFromSource<T>(this IEventSink<T> i_mySinkObject, IEventSource<T> i_mySourceObject)
        {
            i_mySourceObject.Updated -= new TEventHandler<T>(i_mySinkObject.OnDataUpdated);
            i_mySourceObject.SaveTo -= new TEventHandler<T>(i_mySinkObject.OnSaveToData);
            i_mySourceObject.ShallUnsubscribe -= new TEventHandler<T>(i_mySinkObject.OnShallUnsubscribe);
            // The sink-side handlers are removed as well, so the sink's NeedSaveTo and Dies no
            // longer reach this source.
            i_mySinkObject.NeedSaveTo -= new SinkEventHandler(i_mySourceObject.OnNeedSaveTo);
            i_mySinkObject.Dies -= new SinkEventHandlerWithType(i_mySourceObject.OnDies);

            // Logged at DEBUG level like the subscription, so the two log entries can be paired.
            Logger.Instance.Log(Logger.Level.DEBUG, "Annulation de la souscription de " + i_mySinkObject.ToString() + " à " + i_mySourceObject.ToString());
        }


        // Méthode permettant de fermer un assistant s'il ne contient pas d'erreur
        public static void CloseAssistant(Form myForm, Assistant myAssistant)
        {
            // An assistant with errors stays open: setting DialogResult back to None cancels the
            // close that a button with a DialogResult would otherwise trigger on a modal form.
            // Without errors the form is closed explicitly.
            if (myAssistant.HasError) myForm.DialogResult = System.Windows.Forms.DialogResult.None;
            else myForm.Close();
        }

        // Méthode permettant d'afficher la boite de dialogue
        public static DialogResult ShowMessageBox(string message, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            string titre = string.Empty;
            // The title depends on which program is running; every value other than KRea gets the
            // PelviRen title.
            if (Configuration.ProgramName == Configuration.EnumProgram.KRea) titre = Localizer.Instance["EnumProgram.KRea", LocalizedGroup.Enumerations];
            else titre = Localizer.Instance["EnumProgram.PelviRen", LocalizedGroup.Enumerations];
            // The message is shown as given, with no Localizer lookup. Only the title is
            // localized, and the chosen buttons decide the DialogResult returned.
            return MessageBox.Show(message, titre, buttons);
        }

        // Contrôle la validité de la donnee, et affiche le resultat dans le rapport en fonction du format souhaité (sauvegarde et affichage de l'IHM ou)
        public static Data CheckDataFormat(Data data, ErrorMessages errorMessages)
        {
            // Keeps errors in the caller's ErrorMessages, which may be null, and passes true for
            // saveInputValue. The result is whatever CheckDataFormatBase returns: null when the
            // check fails.
            return CheckDataFormatBase(data, errorMessages, true);
        }

        // Contrôle la validité de la donnee, et affiche le resultat dans le rapport en fonction du format souhaité (sauvegarde et affichage de l'IHM ou)
        public static Data CheckDataFormat(Data data, string inputValue, out List<string> messages)
        {
            // Collects errors in a new ErrorMessages and hands it back through messages; the
            // assignment compiles because an ErrorMessages can be assigned to a List<string>.
            ErrorMessages errors = new ErrorMessages();
            // Passes false for saveInputValue; apart from that the check is the same as in the
            // first overload.
            Data resultat = CheckDataFormatBase(data, errors, false);
            messages = errors;
            return resultat;
        }

        // Contrôle la validité d'une donnée et renvoie l'objet Data ou Null
        public static Data CheckDataFormatBase(Data data, ErrorMessages errorMessages, bool saveInputValue)
        {
            // Three outcomes. A mandatory field left empty gives null and records the
            // mandatory-field key. A null InputString means nothing is pending, and the Data
            // itself is returned. Any other text is parsed and gives either the parsed Data or
            // null with the format key.
            Data retour = null;
            // Clearing first means the Data's own ErrorMessages only ever hold the outcome of the
            // latest check. data is dereferenced here, so a null data throws
            // NullReferenceException.
            data.ErrorMessages.Clear();

            // Only the empty string counts as missing. Whitespace such as " " goes on to parsing,
            // and on a non-mandatory field the empty string is parsed too.
            if (data.IsMandatoryField && data.InputString == string.Empty)
            {
                // The strings added are localization keys, not display text. The caller's list
                // gets them when it is given, and so does the Data's own list; retour stays null,
                // so the caller receives null.
                if (errorMessages != null) errorMessages.Add("CommonErrors.ErreurChampObligatoire");
                if (data != null) data.ErrorMessages.Add("CommonErrors.ErreurChampObligatoire");
            }
            else if (data.InputString == null)
            {
                // InputString is set back to null after every successful parse below, so null here
                // means the Data already holds its value and is returned as it is.
                retour = data;
            }
            else
            {
                Data outData;
                // A null outData is what signals failure here; the call's return value is not
                // used.
                data.TrySetValueFromDisplay(data.InputString, out outData);
                if (outData == null)
                {
                    if (errorMessages != null) errorMessages.Add("CommonErrors.ErreurFormat");
                    if (data != null) data.ErrorMessages.Add("CommonErrors.ErreurFormat");
                    // Returns at once and keeps InputString, so the rejected text is still on the
                    // Data after the check.
                    return null;
                }
                retour = outData;
                // Clearing the pending text marks it as consumed: the next check of the same Data
                // takes the null branch and returns the Data unchanged.
                data.InputString = null;
            }
            return retour;
        }

        // Vérifier qu'un niveau est conforme au type de projet
        public static bool CheckNiveau(Data niveau, out string errorMessage)
        {
            // Only depth projects add a rule: a level given as a depth cannot be negative.
            // Elevation projects, and calls made with no active project, always pass.
            errorMessage = string.Empty;
            if (Project.ActiveProject != null && Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs)
            {
                // A void level passes. In a depth project a level of −2 returns false with the
                // NiveauNegatifProjetProfondeur key, while 0 passes.
                if (niveau.IsVoid == false && niveau.Value < 0d)
                {
                    errorMessage = "CommonErrors.NiveauNegatifProjetProfondeur";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when every KReaTextBox under the control is blank after trimming, so "  "
        /// counts as empty. A control with no such text box also returns true.
        /// </summary>
        public static bool IsControlInputEmpty(Control controlParent)
        {
            // The search matches the exact KReaTextBox type, so subclasses are not found and
            // nothing nested inside a matched box is visited.
            List<Control> enfants = GetAllChildrenControlsOfType(controlParent, typeof(KReaTextBox));
            
            KReaTextBox txb;
            foreach (Control enfant in enfants)
            {
                txb = (KReaTextBox)enfant;
                // Stops at the first box that holds text.
                if (!String.IsNullOrEmpty(txb.Text.Trim())) return false;
            }
            return true;
        }

        /// <summary>
        /// Calls SetError(null) on every KReaTextBox, but only when all of them are blank. A form
        /// with any text in it keeps the error state its boxes already had.
        /// </summary>
        public static void UpdateControlsIfFormEmpty(Control controlParent)
        {
            bool formEmpty = IsControlInputEmpty(controlParent);

            if (formEmpty) {
                // The child list is gathered again here, after IsControlInputEmpty already walked
                // the same tree.
                List<Control> enfants = GetAllChildrenControlsOfType(controlParent, typeof(KReaTextBox));
                KReaTextBox txb;
                foreach (Control enfant in enfants)
                {
                    txb = (KReaTextBox)enfant;
                    txb.SetError(null);
                }
            }
        }

        /// <summary>
        /// Wraps a long tooltip by putting line breaks between words. Text no longer than width
        /// comes back untouched. Otherwise the words are split on spaces and tabs, and every line
        /// ends with a space.
        /// </summary>
        public static string GetFormatedToolTipString(string toolTipString, int width = KRea.CommonLibrary.Localization.TsLocalizer.DefaultToolTipWidth)
        {
            // A null toolTipString throws NullReferenceException on Length.
            if (toolTipString.Length <= width) return toolTipString;

            string[] words = toolTipString.Split(new char[] { ' ', '\t' });

            var currentLine = new StringBuilder();
            var formattedText = new StringBuilder();
            foreach (string word in words) {
                // The length test runs before the next word is added, so a line breaks only once
                // it already exceeds width. With width 10 and "aaaa bbbb cccc dddd", the first
                // line grows to "aaaa bbbb cccc " (15 characters) before "dddd " starts a new one.
                if (currentLine.Length > width) {
                    // AppendLine ends the finished line with Environment.NewLine.
                    formattedText.AppendLine(currentLine.ToString());
                    currentLine = new StringBuilder();
                }
                // A run of spaces yields empty words, each adding one more space, and tabs become
                // spaces in the output.
                currentLine.Append(word);
                currentLine.Append(" ");
            }
            // The last line is appended without a line break, so the result never ends with a
            // newline but always ends with a space.
            formattedText.Append(currentLine);
            return formattedText.ToString();
        }

        /// <summary>
        /// Fills a radio group with one item per distinct enum value. Each label is the localized
        /// text for the key "&lt;enum type name&gt;.&lt;declared name&gt;". Items are added between
        /// BeginUpdate and EndUpdate, with IsControlLoading raised for the whole fill, and no item
        /// is selected at the end.
        /// </summary>
        public static void CreateRadioGroupFromEnum(Type enmEnumType, KReaRadioButton radioGroup)
        {
            // IsControlLoading goes up before the items change and comes down only after the
            // selection reset at the end.
            radioGroup.IsControlLoading = true;
            radioGroup.Properties.Items.Clear();

            radioGroup.Properties.Items.BeginUpdate();

            try {
                // Distinct removes repeated values. Enum.GetValues returns one entry per declared
                // name, so two names for the same number would otherwise give two items with the
                // same value.
                foreach (object item in Enum.GetValues(enmEnumType).Cast<object>().Distinct())
                {
                    RadioGroupItem radioItem = new RadioGroupItem();
                    radioItem.Value = item;
                    radioItem.Description = GetEnumerationLibelle(enmEnumType.Name, GetEnumDeclaredName(enmEnumType, item));
                    radioGroup.Properties.Items.Add(radioItem);
                }
            }
            finally {
                // EndUpdate runs even if a label lookup throws, so the item list never stays in
                // update mode. The exception still reaches the caller, and the steps after the
                // finally are skipped.
                radioGroup.Properties.Items.EndUpdate();
            }

            // −1 leaves no item selected.
            radioGroup.SelectedIndex = -1;
            radioGroup.IsControlLoading = false;
        }

        // Récupère le libellé traduit s'il existe, le libellé de l'enumeration sinon, 
        public static string GetEnumerationLibelle(string enumTypeName, string enumTypeItem)
        {
            // on s'efforce d'abord de trouver le libellé traduit
            string key = string.Format("{0}.{1}", enumTypeName, enumTypeItem);
            // The key has the form "EnumType.Member", for example "EnumCoteParoi.Gauche", and is
            // looked up in the Enumerations group. What comes back for an unknown key depends on
            // the Localizer.
            return Localizer.Instance[key, LocalizedGroup.Enumerations];
        }

        /// <summary>
        /// Pairs values with descriptions by position and stops at the shorter array, so extra
        /// values or texts are dropped. Duplicates are removed before the pairing, so descriptions
        /// shift: values {1, 1, 2} with texts {a, b, c} give the items (1, a) and (2, b).
        /// </summary>
        public static void CreateRadioGroupFromArrays(KReaRadioButton radioGroup, Array values, string[] description)
        {
            // An enum's aliases give Enum.GetValues one entry per name; each value is paired once.
            values = values.Cast<object>().Distinct().ToArray();
            // Same loading sequence as CreateRadioGroupFromEnum: the flag is raised, the list
            // cleared, and the items added inside BeginUpdate and EndUpdate.
            radioGroup.IsControlLoading = true;
            radioGroup.Properties.Items.Clear();

            radioGroup.Properties.Items.BeginUpdate();

            try {
                // Both bounds are tested on every pass, so neither array is indexed out of range.
                for (int i = 0; i < values.Length && i < description.Length; i++) {
                    RadioGroupItem radioItem = new RadioGroupItem();
                    radioItem.Value = values.GetValue(i);
                    radioItem.Description = description[i];
                    radioGroup.Properties.Items.Add(radioItem);
                }
            }
            finally {
                radioGroup.Properties.Items.EndUpdate();
            }

            // No item is preselected.
            radioGroup.SelectedIndex = -1;
            radioGroup.IsControlLoading = false;
        }

        /// <summary>
        /// Offers each entry of Configuration.BetaDValues with a two-decimal label: 0.5 shows as
        /// "0.50", or "0,50" under a culture with a comma separator. Values and labels share an
        /// index, so they stay aligned only while the values are distinct, because
        /// CreateRadioGroupFromArrays removes duplicate values before pairing.
        /// </summary>
        public static void CreateRadioGroupFacteurBetaD(KReaRadioButton radioGroup) {
            
            string[] textArray = new string[Configuration.BetaDValues.Length];
            for (int i = 0; i < Configuration.BetaDValues.Length; i++) {
                // The format rounds the label only: 0.333 shows as "0.33", while the item keeps
                // the full value.
                textArray[i] = Configuration.BetaDValues[i].ToString("0.00");
            }
            CreateRadioGroupFromArrays(radioGroup, Configuration.BetaDValues, textArray);
        }

        
        /// <summary>
        /// Relabels the first two items of an existing side radio group without rebuilding it. With
        /// one screen they read plain left and plain right. With two screens, Ecran1 gets the plain
        /// left text and a screen-1 right text, and the other screen gets a screen-2 left text and
        /// the plain right text. Nothing changes without an active project or with fewer than two
        /// items.
        /// </summary>
        public static void UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(KReaRadioButton radioGroup, Project.EnumEcran numEcran)
        {
            // Items[0] and Items[1] are read below, hence the count check.
            if (Project.ActiveProject != null && radioGroup.Properties.Items.Count > 1)
            {
                String gauche = Localizer.Instance["CommonMessages.CoteParoiGauche", LocalizedGroup.Messages];
                String droite = Localizer.Instance["CommonMessages.CoteParoiDroite", LocalizedGroup.Messages];
                String droiteEcran1 = Localizer.Instance["CommonMessages.CoteParoiDoubleEcranDroiteEcran1", LocalizedGroup.Messages];
                String gaucheEcran2 = Localizer.Instance["CommonMessages.CoteParoiDoubleEcranGaucheEcran2", LocalizedGroup.Messages];

                RadioGroupItem item = radioGroup.Properties.Items[0];
                // The values are reset too, so after this call index 0 always holds Gauche and
                // index 1 Droite.
                item.Value = EnumCoteParoi.Gauche;
                if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) {
                    item.Description = gauche;
                }
                else {
                    // Any screen other than Ecran1 takes the screen-2 wording.
                    if (numEcran == Project.EnumEcran.Ecran1) item.Description = gauche; else item.Description = gaucheEcran2;
                }

                item = radioGroup.Properties.Items[1];
                item.Value = EnumCoteParoi.Droite;
                if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) {
                    item.Description = droite;
                }
                else
                {
                    if (numEcran == Project.EnumEcran.Ecran1) item.Description = droiteEcran1; else item.Description = droite;
                }
            }
        }

        
        /// <summary>
        /// Builds the same two items as UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType,
        /// but from scratch. Without an active project the group ends up empty, because the clear
        /// has already run.
        /// </summary>
        public static void CreateGaucheDroiteRadioGroupAccordingToProjectType(KReaRadioButton radioGroup, Project.EnumEcran numEcran)
            {
            radioGroup.IsControlLoading = true;
            radioGroup.Properties.Items.Clear();

            radioGroup.Properties.Items.BeginUpdate();
            try
            {
                if (Project.ActiveProject != null)
                {
                    String gauche = Localizer.Instance["CommonMessages.CoteParoiGauche", LocalizedGroup.Messages];
                    String droite = Localizer.Instance["CommonMessages.CoteParoiDroite", LocalizedGroup.Messages];
                    String droiteEcran1 = Localizer.Instance["CommonMessages.CoteParoiDoubleEcranDroiteEcran1", LocalizedGroup.Messages];
                    String gaucheEcran2 = Localizer.Instance["CommonMessages.CoteParoiDoubleEcranGaucheEcran2", LocalizedGroup.Messages];

                    RadioGroupItem nouvelItem = new RadioGroupItem();
                    nouvelItem.Value = EnumCoteParoi.Gauche;
                    if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) { nouvelItem.Description = gauche;  }
                    else { if (numEcran == Project.EnumEcran.Ecran1) nouvelItem.Description = gauche; else nouvelItem.Description = gaucheEcran2; }
                    // Gauche is always added first, so index 0 is left and index 1 is right, the
                    // layout the relabelling method above expects.
                    radioGroup.Properties.Items.Add(nouvelItem);

                    nouvelItem = new RadioGroupItem();
                    nouvelItem.Value = EnumCoteParoi.Droite;
                    if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) { nouvelItem.Description = droite; }
                    else { if (numEcran == Project.EnumEcran.Ecran1) nouvelItem.Description = droiteEcran1; else nouvelItem.Description = droite; }
                    radioGroup.Properties.Items.Add(nouvelItem);
                }
            }
            finally
            {
                radioGroup.Properties.Items.EndUpdate();
            }
            // No side is preselected after the rebuild.
            radioGroup.SelectedIndex = -1;
            radioGroup.IsControlLoading = false;
        }
        
        
        // Méthode permettant d'insérer les éléments d'un type enumération dans une comboBox
        public static void CreateComboBoxFromEnum(Type enmEnumType, KReaComboBox comboBox, List<object> enmValues = null)
        {
            // Lists enum members in a combo with localized labels. When enmValues is given, only
            // those values appear, in the caller's order and with any duplicates kept. Otherwise
            // every distinct value of the enum appears, in Enum.GetValues order.
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();

            comboBox.Properties.Items.BeginUpdate();
           
            try
            {
                // A null argument is replaced by a new local list, so the caller never sees the
                // values gathered here.
                if (enmValues == null)
                {
                    enmValues = new List<object>();
                    foreach (object item in Enum.GetValues(enmEnumType).Cast<object>().Distinct()) { enmValues.Add(item); }
                }

                foreach (object item in enmValues)
                {
                    ImageComboBoxItem imageComboItem = new ImageComboBoxItem();
                    imageComboItem.Value = item;
                    // The key uses Type.Name, so an enum nested inside a class contributes only
                    // its own short name.
                    imageComboItem.Description = GetEnumerationLibelle(enmEnumType.Name, GetEnumDeclaredName(enmEnumType, item));
                    comboBox.Properties.Items.Add(imageComboItem);
                }
            }
            catch (Exception e)
            {
                // Errors are logged as warnings and swallowed. The combo keeps the items added
                // before the failure, and the selection and flag resets below still run.
                ExceptionManager.ManageException(e, Logger.Level.WARNING);
            }
            finally
            {
                comboBox.Properties.Items.EndUpdate();
            }
            comboBox.SelectedIndex = -1;
            comboBox.IsControlLoading = false;
        }


        // Méthode permettant d'insérer les éléments d'un type enumération dans une comboBox
        public static void CreateComboBoxFromArray(KReaComboBox comboBox, Array values, string[] description)
        {
            // Pairs every value with the description at the same index. A missing description
            // gives an empty label, and extra descriptions are ignored. Unlike the enum variant,
            // the first item ends up selected.
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();

            comboBox.Properties.Items.BeginUpdate();

            try
            {
                for (int i = 0; i < values.Length; i++) {
                    ImageComboBoxItem imageComboItem = new ImageComboBoxItem();
                    imageComboItem.Value = values.GetValue(i);
                    imageComboItem.Description = (i < description.Length) ? description[i] : String.Empty;
                    comboBox.Properties.Items.Add(imageComboItem);
                }
            }
            finally
            {
                comboBox.Properties.Items.EndUpdate();
            }
            // Index 0 selects the first value; it is requested even when the values array was
            // empty and no item was added.
            comboBox.SelectedIndex = 0;
            comboBox.IsControlLoading = false;
        }

        // Méthode permettant d'insérer dans une combobox la liste des actions activées
        public static void CreateComboBoxDesactivation(KReaComboBox comboBox, EnumActions typeAction, GenerateDesactivationComboStringDelegate delegueComboString, Action atCurrentAction, bool desactivateByExcRemb = false)
        {
            // Offers the actions of typeAction that are active at atCurrentAction's phase and not
            // set to Desactiver, labelled through the caller's delegate. With desactivateByExcRemb
            // set, an action is also left out when an ActionExcavationEau or ActionRemblaiement
            // with the same CoteApplication appears from that action onward up to the current
            // phase.
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();

            // initialisation de l'objet de la liste
            comboBox.Properties.Items.BeginUpdate();
            try
            {
                // The phasage is reached through the current action's parent phase. The type, the
                // true flag and the current action go to GetActionsActivesAtSelectedPhase, which
                // does the activity filtering.
                List<Action> actionsActives = atCurrentAction.ParentPhase.ParentPhasage.GetActionsActivesAtSelectedPhase(typeAction, true, atCurrentAction);

                ImageComboBoxItem comboItem;
                // garnir la combo avec les items
                foreach (ActionDesactivable myAction in actionsActives)
                {

                    // The foreach casts every listed action to ActionDesactivable, so the list
                    // must hold only such actions; any other kind throws InvalidCastException.
                    bool itemAjouterDansListe = true;
                    if (desactivateByExcRemb)
                    {
                        bool isUnderLayer = false;
                        // Walks phases by index, from the candidate's own phase number to the
                        // current one inclusive. Phases[i] is indexed by NumeroPhase, so phase
                        // numbers must match list positions.
                        for (int i = myAction.ParentPhase.NumeroPhase; i <= atCurrentAction.ParentPhase.NumeroPhase; i++)
                        {
                            foreach (Action a in myAction.ParentPhase.ParentPhasage.Phases[i].Actions)
                            {
                                // In the candidate's own phase, actions listed before it are
                                // skipped. Once it is reached, every following action is tested,
                                // and so is every action of the later phases. The candidate itself
                                // is tested too, because the flag is set before the type check.
                                if (a == myAction)
                                    isUnderLayer = true;

                                if (isUnderLayer)
                                {
                                    if (a is ActionExcavationEau || a is ActionRemblaiement)
                                    {
                                        // Only a matching CoteApplication excludes the candidate;
                                        // an excavation or backfill at another level leaves it in
                                        // the list.
                                        if (a.CoteApplication == myAction.CoteApplication)
                                        {
                                            itemAjouterDansListe = false;
                                            // break leaves only the inner loop; the test just
                                            // after it then ends the phase loop as well.
                                            break;
                                        }
                                    }
                                }
                            }
                            if (!itemAjouterDansListe)
                            {
                                break;
                            }
                        }
                    }
                    if (itemAjouterDansListe)
                    {
                        // Actions already set to Desactiver are never offered, whatever
                        // desactivateByExcRemb says.
                        if (myAction.TypeActivation != EnumActiverDesactiver.Desactiver)
                        {
                            comboItem = new ImageComboBoxItem();
                            comboItem.Value = myAction;
                            comboItem.Description = delegueComboString(myAction);
                            comboBox.Properties.Items.Add(comboItem);
                        }
                    }
                }
            }
            finally
            {
                // finalisation de l'objet de la liste
                comboBox.Properties.Items.EndUpdate();
            }
            // If anything in the try throws, EndUpdate still runs, but this reset and the flag
            // release are skipped and the exception reaches the caller.
            comboBox.SelectedIndex = -1;
            comboBox.IsControlLoading = false;
        }


        // Raccourcir un string de nom de fichier si son chemin est trop long
        public static string ShortenedFileName(string fileName)
        {
            // Paths longer than 80 characters become the first 50, the marker "(...)", and the
            // last 30, so a 120-character path turns into 85 characters. Paths of 80 characters or
            // fewer come back unchanged.
            string path = fileName;
            if (fileName.Length > 80)
            {
                // Keeping the tail keeps the file name and extension visible as long as they fit
                // in 30 characters.
                path = string.Format("{0}(...){1}", fileName.Substring(0, 50), fileName.Substring(fileName.Length - 30, 30));
            }
            return path;
        }
        

        // Méthode permettant d'insérer les informations dans une combobox
        public static void CreateComboBoxSols(KReaComboBox comboBox, List<Soil> sols)
        {
            // Fills a soil combo. The first entry is a localized placeholder with a null value,
            // followed by one item per soil labelled with its Nom, in list order.
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();

            // initialisation de l'objet de la liste
            comboBox.Properties.Items.BeginUpdate();
            // The placeholder is added before the try, so it exists even if the soil loop fails.
            // Selecting it reads back as a null value.
            comboBox.Properties.Items.Add(new ImageComboBoxItem(Localizer.Instance["RemblaiementPanel.Control.cmbSol", LocalizedGroup.Controls], null));
            try
            {
                ImageComboBoxItem comboItem;

                foreach (Soil mySol in sols)
                {
                    comboItem = new ImageComboBoxItem();
                    comboItem.Value = mySol;
                    comboItem.Description = mySol.Nom;
                    comboBox.Properties.Items.Add(comboItem);
                }

            }
            finally
            {
                // finalisation de l'objet de la liste
                comboBox.Properties.Items.EndUpdate();
            }

            // Index 0 selects the placeholder, so no soil is chosen until the user picks one.
            comboBox.SelectedIndex = 0;
            comboBox.IsControlLoading = false;
        }

// Méthode permettant d'insérer les informations dans une combobox
public static void CreateComboBoxActions(KReaComboBox comboBox, List<Action> actions)
{
    // Same pattern as CreateComboBoxSols, with an empty-text placeholder and labels from
    // formatInLine.
    comboBox.IsControlLoading = true;
    comboBox.Properties.Items.Clear();

    // initialisation de l'objet de la liste
    comboBox.Properties.Items.BeginUpdate();
    // The empty item has a null value and is the one selected after the fill.
    comboBox.Properties.Items.Add(new ImageComboBoxItem("", null));
    try
    {
        ImageComboBoxItem comboItem;

        foreach (Action a in actions)
        {
            comboItem = new ImageComboBoxItem();
            comboItem.Value = a;
            // Only the three surcharge types that formatInLine handles get a real label; every
            // other action shows "not implemented".
            comboItem.Description = formatInLine(a);

            comboBox.Properties.Items.Add(comboItem);
        }

    }
    finally
    {
        // finalisation de l'objet de la liste
        comboBox.Properties.Items.EndUpdate();
    }
    comboBox.SelectedIndex = 0;
    comboBox.IsControlLoading = false;
}

/// <summary>
/// Builds a one-line label for each surcharge type. The phase name comes first, then named values
/// with units. An ActionSurchargeCaquotPhasage reads "&lt;phase&gt;, &lt;name&gt;=&lt;value
/// unit&gt;". The Boussinesq and Graux forms add the application level after the phase name and a
/// screen distance at the end.
/// </summary>
private static string formatInLine(Action action) {

    string result = "not implemented";

        // The switch relies on TypeAction: each case casts to the matching class, so an action
        // whose TypeAction disagrees with its class throws InvalidCastException.
        switch (action.TypeAction)
        {
            case EnumActions.SurchargeCaquotPhasage:
                ActionSurchargeCaquotPhasage surchargeCaquot = (ActionSurchargeCaquotPhasage) action;
                // The surcharge value uses EditionDisplayValueAndUnit, while levels and distances
                // use DisplayValueAndUnit.
                result = string.Format("{0}, {1}={2}", surchargeCaquot.ParentPhase.NomPhase, surchargeCaquot.ValeurSurcharge.Name, surchargeCaquot.ValeurSurcharge.EditionDisplayValueAndUnit);
                break;

            case EnumActions.SurchargeBoussinesq:
                ActionSurchargeBoussinesq surchargeBoussinesq = (ActionSurchargeBoussinesq)action;
                result = string.Format("{0} - {1}, {2}={3}, {4}={5}", surchargeBoussinesq.ParentPhase.NomPhase, surchargeBoussinesq.NiveauApplication.DisplayValueAndUnit, surchargeBoussinesq.ValeurSurcharge.Name, surchargeBoussinesq.ValeurSurcharge.EditionDisplayValueAndUnit, surchargeBoussinesq.DistanceEcran.Name, surchargeBoussinesq.DistanceEcran.DisplayValueAndUnit);
                break;

            case EnumActions.SurchargeGraux:
                ActionSurchargeGraux surchargeGraux = (ActionSurchargeGraux)action;
                result = string.Format("{0} - {1}, {2}={3}, {4}={5}", surchargeGraux.ParentPhase.NomPhase, surchargeGraux.NiveauApplication.DisplayValueAndUnit, surchargeGraux.ValeurSurcharge.Name, surchargeGraux.ValeurSurcharge.DisplayValueAndUnit, surchargeGraux.ValeurSurcharge.Name, surchargeGraux.DistanceEcran.DisplayValueAndUnit);
                break;
          }

        return result;
}


        /// <summary>
        /// Fills an anchor-force combo for one phase. First come the AncrageLiaison actions active
        /// at that phase, in the order the phasage returns them, each with its force found in the
        /// results. Then every result entry of any other action type is appended in dictionary
        /// order. A null results object leaves the combo untouched, not even cleared.
        /// </summary>
        public static void CreateComboEffortAncrageFromResultats(KReaComboBox comboBox, ResultatsEffortsAncrages resultatsEffortsAncrages, Project.EnumEcran ecranSelected, Phasage phasage, int numeroPhase, bool convergence)
        {
            if (resultatsEffortsAncrages == null) return;

            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();

            // initialisation de l'objet de la liste
            comboBox.Properties.Items.BeginUpdate();
            try
            {
                ImageComboBoxItem comboItem;
                Data effort;
                // phasage.Phases[numeroPhase] takes the list index to be the phase number; the
                // true flag is passed on to GetActionsActivesAtPhase as it is.
                List<Action> listeActions = phasage.GetActionsActivesAtPhase(EnumActions.AncrageLiaison, phasage.Phases[numeroPhase], phasage, true);
                foreach (ActionAncrageLiaison action in listeActions)
                {
                    effort = null;
                    // Results are matched by Identifiant rather than by reference, so a result
                    // keyed by another Action object with the same Guid still matches.
                    foreach (KeyValuePair<Action, Data> item in resultatsEffortsAncrages.EffortsAncrages)
                    {
                        if (item.Key.Identifiant == action.Identifiant)
                        {
                            effort = item.Value;
                            break;
                        }
                    }
                    // on met à zero les ancrages s'il n'y a pas de résultats
                    if (convergence && effort == null)
                        effort = new Data("Effort", 0, EnumDataType.Effort, true);


                    // If the phase converged, an anchor with no result was given a zero force just
                    // above; if it did not converge, such an anchor is left out of the list.
                    if (effort != null)
                    {
                        comboItem = new ImageComboBoxItem();
                        // The item shows the action's text, but its Value is the force Data, so
                        // reading the selection gives the force, not the action.
                        comboItem.Description = GetStringEffortEffortAncrageFromResultats(action, effort, ecranSelected);
                        comboItem.Value = effort;
                        comboBox.Properties.Items.Add(comboItem);
                    }
                }
                // Les ancrages multiples viennent ensuite
                foreach (KeyValuePair<Action, Data> item in resultatsEffortsAncrages.EffortsAncrages)
                {
                    // AncrageLiaison entries were handled by the first loop. Every other type is
                    // added here with no check that it is active at the phase.
                    if (item.Key.TypeAction != EnumActions.AncrageLiaison)
                    {
                        comboItem = new ImageComboBoxItem();
                        comboItem.Description = GetStringEffortEffortAncrageFromResultats(item.Key, item.Value, ecranSelected);
                        comboItem.Value = item.Value;
                        comboBox.Properties.Items.Add(comboItem);
                    }
                }

            }
            catch (Exception e)
            {
                // Failures are logged as warnings, and the combo keeps the items added so far.
                ExceptionManager.ManageException(e, Logger.Level.WARNING);
            }
            finally
            {
                // finalisation de l'objet de la liste
                comboBox.Properties.Items.EndUpdate();
            }
            // No force is preselected.
            comboBox.SelectedIndex = -1;
            comboBox.IsControlLoading = false;
        }


        // Retourne la chaine de caractère formatée pour l'effort selon l'action dans l'ordonnancement
        public static string GetStringEffortEffortAncrageFromResultats(Action action, Data valeurEffort, Project.EnumEcran ecranSelected)
        {
            // Builds "<type label> n°<number> | <axial label> <force> " for deactivatable actions,
            // and the same text without the number for others. Both label keys are derived from
            // action.TypeAction, and the text always ends with a space.
            string retour = string.Empty;
            // The as cast gives null for action types outside ActionDesactivable, which selects
            // the shorter format.
            ActionDesactivable actionDesactivable = action as ActionDesactivable;

            if (actionDesactivable != null)
                retour = string.Format("{0} n°{1} | {2} {3} ", Localizer.Instance[string.Concat("EnumComboActionsAncragesEcran.", action.TypeAction), LocalizedGroup.Enumerations], actionDesactivable.NumeroAction, Localizer.Instance[string.Concat("KreaPrintResultsTab.EffortAxial.", action.TypeAction), LocalizedGroup.Controls], valeurEffort.DisplayValueAndUnit);
            else
                retour = string.Format("{0} | {1} {2} ", Localizer.Instance[string.Concat("EnumComboActionsAncragesEcran.", action.TypeAction), LocalizedGroup.Enumerations], Localizer.Instance[string.Concat("KreaPrintResultsTab.EffortAxial.", action.TypeAction), LocalizedGroup.Controls], valeurEffort.DisplayValueAndUnit);

            return retour;
        }


        // Retourne tous les enfants directs ou indirects d'un contrôle parent qui sont du type passé en paramètre
        public static List<Control> GetAllChildrenControlsOfType(Control parent, Type type)
        {
            // Depth-first search by exact type. GetType() == type ignores subclasses, and a
            // matching control's own children are not searched. Results come in depth-first order
            // of each Controls collection.
            List<Control> retour = new List<Control>();
            foreach (Control ctl in parent.Controls)
            {
                if (ctl.GetType() == type)
                {
                    retour.Add(ctl);
                }
                else
                {
                    // Recursion goes as deep as the control tree is nested.
                    retour.AddRange(GetAllChildrenControlsOfType(ctl, type));
                }
            }
            return retour;
        }

        // Retourne le rectangle englobant tous les figures enregistrées dans la liste passée en paramètre
        public static RectangleF GetBounds(List<IFigure> iFigureList)
        {
            // Bounding box of all figures, from the smallest X and Y and the largest right and
            // bottom edges. For figures at (0,0,2,2) and (1,−1,3,1) the result is (0,−1,4,3). An
            // empty list throws ArgumentOutOfRangeException, because the sorted lists are indexed
            // at [0].
            RectangleF retour;

            List<float> tabXMin = new List<float>();
            List<float> tabYMin = new List<float>();
            List<float> tabXMax = new List<float>();
            List<float> tabYMax = new List<float>();
            foreach (IFigure item in iFigureList)
            {
                RectangleF itemBounds = item.GetBounds();
                tabXMin.Add(itemBounds.X);
                tabYMin.Add(itemBounds.Y);
                tabXMax.Add(itemBounds.X + itemBounds.Width);
                tabYMax.Add(itemBounds.Y + itemBounds.Height);
            }
            // Sorting puts each list's minimum first and maximum last; the four sorts make the
            // method O(n log n) rather than a single pass.
            tabXMin.Sort();
            tabYMin.Sort();
            tabXMax.Sort();
            tabYMax.Sort();

            float xMin = tabXMin[0];
            float xMax = tabXMax[tabXMax.Count - 1];
            float yMin = tabYMin[0];
            float yMax = tabYMax[tabYMax.Count - 1];

            // Math.Abs keeps width and height non-negative.
            retour = new RectangleF(xMin, yMin, Math.Abs(xMax - xMin), Math.Abs(yMax - yMin));
            return retour;
        }

        /// <summary>
        /// Draws a rectangle centred in the control, sized as fractions of its Width and Height.
        /// For a 200×100 control with ratios 0.5 and 0.5, the rectangle is 100×50 at (50,25). It is
        /// outlined with a one-pixel black pen and filled with couleur.
        /// </summary>
        public static void DrawRectangleInControl(PaintEventArgs e, Control control, float widthRatio, float heightRatio, Color couleur)
        {
            // Create points that define curve.
            int width = (int)(control.Width * widthRatio);
            // The int cast truncates, so a control 101 pixels wide at ratio 0.5 gives a rectangle
            // 50 pixels wide.
            int height = (int)(control.Height * heightRatio);
            // Integer division centres it: (101 − 50) / 2 is 25, leaving one more pixel on the
            // right than on the left.
            int ox = (control.Width - width) / 2;
            int oy = (control.Height - height) / 2;

            Point point1 = new Point(ox, oy);
            Point point2 = new Point(ox + width, oy);
            Point point3 = new Point(ox + width, oy + height);
            Point point4 = new Point(ox, oy + height);
            Point[] curvePoints = { point1, point2, point3, point4 };

            // The brush, the pen and the path are each disposed when their using block ends, even
            // if drawing throws.
            using (Brush grayBrush = new SolidBrush(couleur))
            {
                using (Pen pen = new Pen(Color.Black, 1))
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        // AddLines adds the three edges between the four corners in order; the
                        // next call adds the fourth edge, back to the first corner.
                        path.AddLines(curvePoints);
                        path.AddLine(curvePoints[curvePoints.Length - 1], curvePoints[0]);
                        e.Graphics.DrawPath(pen, path);
                        e.Graphics.FillPath(grayBrush, path);
                        path.CloseFigure();
                    }
                }
            }
        }

        /// <summary>
        /// Compares two levels in the project's convention. In a depth project larger values are
        /// lower, so 8 is below 5. In an elevation project smaller values are lower, so −8 is below
        /// −5. Project.ActiveProject is read without a null check, so an active project is
        /// required.
        /// </summary>
        public static bool Point1EstEnDessousDePoint2(Data Point1, Data Point2)
        {
            EnumTypeProjetCotesProfondeurs typeProjet = Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs;
            if (typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs)
            {
                return Point1.Value > Point2.Value;
            }
            else
            {
                return Point1.Value < Point2.Value;
            }

        }

        /// <summary>
        /// Opposite of Point1EstEnDessousDePoint2: in a depth project 3 is above 5, and in an
        /// elevation project 5 is above 3. Equal levels return false, as in the strict test.
        /// </summary>
        public static bool Point1EstAuDessusDePoint2(Data Point1, Data Point2)
        {
            EnumTypeProjetCotesProfondeurs typeProjet = Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs;
            if (typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs)
            {
                return Point1.Value < Point2.Value;
            }
            else
            {
                return Point1.Value > Point2.Value;
            }
        }

        /// <summary>
        /// Non-strict form of the "below" test: equal levels return true in both conventions. It
        /// needs an active project as well.
        /// </summary>
        public static bool Point1EstEnDessousOuMemeNiveauQuePoint2(Data Point1, Data Point2)
        {
            EnumTypeProjetCotesProfondeurs typeProjet = Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs;
            if (typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs)
            {
                return Point1.Value >= Point2.Value;
            }
            else
            {
                return Point1.Value <= Point2.Value;
            }
        }

        /// <summary>
        /// Non-strict form of the "above" test: equal levels return true in both conventions. It
        /// needs an active project as well.
        /// </summary>
        public static bool Point1EstAuDessusOuMemeNiveauQuePoint2(Data Point1, Data Point2)
        {
            EnumTypeProjetCotesProfondeurs typeProjet = Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs;
            if (typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs)
            {
                return Point1.Value <= Point2.Value;
            }
            else
            {
                return Point1.Value >= Point2.Value;
            }
        }

        /// <summary>
        /// Gives the value to plot on a vertical axis. Only DistanceCote values change: in a depth
        /// project a depth of 5 becomes −5, so deeper points are drawn lower. Every other data
        /// type, and every elevation value, comes back as it is.
        /// </summary>
        public static double GetValueForDrawing(Data data)
        {
            if (data.DataTypeName == EnumDataType.DistanceCote)
            {
                // Unlike the level comparisons above, this one allows a missing active project and
                // then leaves the value unchanged.
                if (Project.ActiveProject != null && Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs)
                    return -data.Value;
            }
            return data.Value;
        }


        // trouver un nom de fichier K-Rea disponible en ajoutant des indices
        public static string findNewFreeProjectName(string actuPath)
        {
            // on recherche une solution
            int indice = 0;
            // The first candidate already carries an index: "dir\proj.ext" gives
            // "dir\proj(0).ext", then (1), (2) and so on until no such file exists. The extension
            // comes from Configuration, and whatever extension the given path had is dropped.
            string finalPath = string.Format("{0}({1}).{2}", GetFilePathWithoutExtension(actuPath), indice, Configuration.GetProjectFileExtension());
            // Each name is only checked for existence at the time of the test; nothing is created
            // or reserved here.
            while (File.Exists(finalPath))
            {
                indice++;
                finalPath = string.Format("{0}({1}).{2}", GetFilePathWithoutExtension(actuPath), indice, Configuration.GetProjectFileExtension());
            }
            return finalPath;
        }

        public static string[] getSplittedLineFromStreamReader(StreamReader sr)
        {
            // Reads one line and splits it on spaces, dropping empty entries, so "  1  2.5 x "
            // gives ["1", "2.5", "x"]. Tabs are not separators. It returns null at end of stream
            // and an empty array for a blank line.
            string nextLine;
            if ((nextLine = sr.ReadLine()) != null)
            {
                return nextLine.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            }
            return null;
        }

        /// <summary>
        /// Same key scheme as GetEnumerationLibelle, but the name comes from Enum.GetName. A value
        /// shared by several names gives one of them, and a value with no declared name gives null,
        /// so the key ends with the dot.
        /// </summary>
        public static string LocalizeEnumValue(Type enmEnumType, object item)
        {
            string keyEnumeration = string.Format("{0}.{1}", enmEnumType.Name, Enum.GetName(enmEnumType, item));
            return Localizer.Instance[keyEnumeration, LocalizedGroup.Enumerations];
        }


        // cette méthode permet de renvoyer le schéma de chemin suppr nomfichier ssextension
        public static string GetFilePathWithoutExtension(string filePath)
        {
            // Keeps the folder and drops the extension: "dir\proj.ext" gives "dir\proj". A bare
            // file name has an empty directory, so the name alone comes back. For a root path
            // GetDirectoryName returns null, and Path.Combine then throws ArgumentNullException.
            return Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath));
        }

        // Méthode permettant de renvoyer le chemin de l'étude actuelle pour le calcul
        // avec la racine soit : peux pas utiliser un id de process pour gérer les threads
        // soit il faut un event handler tous les "thread.WorkerThreadPerformWork"
        public static string GetCalculationFilePathWithoutExtension(string filePath)
        {
            // All calculation files of one project share the base name "file" inside that
            // project's calculation folder, which GetCalculationDirectoryPath creates when it is
            // missing.
            return Path.Combine(GetCalculationDirectoryPath(filePath), "file");
        }

        // Méthode permettant de renvoyer le chemin du calcul en cours
        public static string GetCalculationDirectoryPath(string filePath)
        {
            // The layout is <temp>\Solnerex\K-Rea v4\<pid>\<project name>\. The process id keeps
            // running instances apart, and two projects with the same file name in one process
            // share a folder. GetDirectoryName on the path ending in a separator gives the folder itself,
            // which is created when missing.
            string result = GetPIDCalculationPath() + Path.GetFileNameWithoutExtension(filePath) + Path.DirectorySeparatorChar;
            // Directory.CreateDirectory also creates every missing parent, so the whole chain of
            // folders appears on first use.
            if (!Directory.Exists(Path.GetDirectoryName(result)))
                Directory.CreateDirectory(Path.GetDirectoryName(result));

            return result;
        }

        // Méthode permettant de renvoyer le chemin des calculs de l'application
        private static string GetPIDCalculationPath()
        {
            Process p = Process.GetCurrentProcess();
            string processId = p.Id.ToString();
            // Per-process root deleted by CleanCalculationPath. The path ends with a separator,
            // and callers append to it directly.
            return Path.Combine(Path.GetTempPath(), "Solnerex", "K-Rea v4", processId) + Path.DirectorySeparatorChar;
        }

        // Méthode purgeant les résultats de calculs des fichiers 
        public static void CleanCalculationPath()
        {
            // Deletes the whole per-process folder, including the calculation files of every
            // project opened by this process.
            string dir = GetPIDCalculationPath();
            try
            {
                // Recursive delete. A missing folder, a locked file or any other failure is
                // swallowed by the empty catch, and whatever could not be removed stays on disk.
                Directory.Delete(dir, true);
            }
            catch
            {
                // on sait jamais, l'antivirus à peut-être bloqué l'accès
            }
        }

        // Méthode permettant de définir les titres des graphiques début de phase
        public static void setChartsTitle(string source, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase = null)
        {
            // Modifications des titres des graphiques suivant le type de résultats
            if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.PetiteDistance, UnitConverter.ActiveUnitSystem, false)));
            else ctlChartDeplacementPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartRotationPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Rotation, UnitConverter.ActiveUnitSystem, false)));

            // Each title reads "<label> [<unit>]". The label key is "<source>.Control.<chart
            // name>", so each calling form gets its own wording, and the unit label follows
            // UnitConverter.ActiveUnitSystem. The displacement chart just above is titled for
            // displacement or rotation in the same way.
            if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) ctlChartMomentPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartMomentPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)));
            else ctlChartMomentPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortDeVoutePhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));

            // The shear chart can show the normal force instead; both use the Effort unit.
            if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) ctlChartEffortTranchantPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortTranchantPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));
            else ctlChartEffortTranchantPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortNormalPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));
           
            // The pressure chart is optional and is titled only when one is passed.
            if (ctlChartPressionsTerreEauPhase != null) ctlChartPressionsTerreEauPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartPressionsTerreEauPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pression, UnitConverter.ActiveUnitSystem, false)));
        
        }

        

        // Méthode permettant de définir les titres des graphiques Enveloppe
        private static void setChartsEnvelopesTitle(KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe, string source, Resultats.EnumTypeVerification typeVerification)
        {
            // Modifications des titres des graphiques suivant le type de résultats
            if (typeVerification == Resultats.EnumTypeVerification.ELS) {
                // Under ELS the displacement title is the plain label. Under any other
                // verification type, the localized text of the "…EnveloppeMISS" key is added
                // between the label and the unit.
                ctlChartDeplacementEnveloppe.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementEnveloppe", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.PetiteDistance, UnitConverter.ActiveUnitSystem, false)));
            }
            else {
                ctlChartDeplacementEnveloppe.SetTitle(string.Format("{0} {1} [{2}]", Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementEnveloppe", source), LocalizedGroup.Controls], Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementEnveloppeMISS", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.PetiteDistance, UnitConverter.ActiveUnitSystem, false)));
            }
            // The moment and shear titles do not depend on the verification type.
            ctlChartMomentEnveloppe.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartMomentEnveloppe", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)));
            ctlChartEffortTranchantEnveloppe.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortTranchantEnveloppe", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));
                        
        }

        // Retourne le Data dont la valeur est la plus grande en absolue
        internal static Data GetMaxAbsoluteValueFromDatas(params Data[] data)
        {
            // Returns the item with the largest absolute ValueForChartControl. When magnitudes are
            // equal the last item wins, and a call with no items returns a new Data. With values
            // −8 and 5, the item holding −8 is returned.
            Data retour = new Data();
            double tempValeurMax = double.NaN;
            foreach (Data item in data)
            {
                // Double.Equals, unlike ==, treats NaN as equal to NaN, so this seeds the running
                // maximum from the first item.
                if (tempValeurMax.Equals(double.NaN)) tempValeurMax = Math.Abs(item.ValueForChartControl);
                tempValeurMax = Math.Max(tempValeurMax, Math.Abs(item.ValueForChartControl));
                // The test runs after the maximum is updated, so an item wins both when it is
                // larger and when it ties.
                if (tempValeurMax == Math.Abs(item.ValueForChartControl)) retour = item;

            }
            return retour;
        }

        // Retourne la valeur absolue la plus grande au-dessus de minItem
        private static double GetChartBoundsFromMinMaxData(Data dataMin, Data dataMax)
        {
            // Gives one symmetric half-range for an axis: the larger magnitude of min and max,
            // plus 5 %. For min −40 and max 20 the result is 40 × 1.05 = 42, so the axis spans −42
            // to 42.
            double positiveBound = Math.Abs(dataMax.ValueForChartControl);
            double negativeBound = Math.Abs(dataMin.ValueForChartControl);
            double maxOfBoundValues = Math.Max(negativeBound, positiveBound);
            return maxOfBoundValues * 1.05; // 5 % de surévaluation au cas ou les valeurs soient frôlantes les limites
        }

        // Méthode permettant de définir les limites des axes des graphiques suivant les données
        private static void GetChartAxisMinMaxValuesPhase(Phase phase, LigneResultatsELS.EnumPressionTerreEau typePressionTerreEau, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, Resultats.EnumTypeVerification typeVerification, out double dValue, out double mValue, out double eValue, out double pValue, out double niveauMin, out double niveauMax)
        {
            // Defaults kept when the phase has no results: ±10 for displacement and pressure, ±0.1
            // for moment and force.
            pValue = 10;
            mValue = 0.1;
            eValue = 0.1;
            dValue = 10; // valeur du déplacement à la phase 0

            // The flag passed is true for ELU, so the results check follows the verification type
            // being drawn.
            if (phase.HasResults(typeVerification == Resultats.EnumTypeVerification.ELU))
            {
                if (typeVerification == Resultats.EnumTypeVerification.ELS)
                {
                    // Récupération des résultats de la phase
                    ResultatsELS pr = phase.ResultatsELS;

                    // definition des limites pour chaque graph
                    if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) dValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueDeplacementMin, pr.ValeurCaracteristiqueDeplacementMax);
                    else dValue = GetChartBoundsFromMinMaxData(pr.ValeurRotationMin, pr.ValeurRotationMax);

                    // Each chart's bound follows the quantity the user chose: moment or
                    // EffortDeVoute here, shear or normal force next, as the displacement bound
                    // above follows displacement or rotation.
                    if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) mValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueMomentFlechissantMin, pr.ValeurCaracteristiqueMomentFlechissantMax);
                    else mValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueEffortDeVouteMin, pr.ValeurCaracteristiqueEffortDeVouteMax);

                    if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) eValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueEffortTranchantMin, pr.ValeurCaracteristiqueEffortTranchantMax);
                    else eValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueEffortNormalMin, pr.ValeurCaracteristiqueEffortNormalMax);

                    // Differential pressure uses its own min and max. Otherwise earth and water
                    // are merged: the larger-magnitude of the two minima and of the two maxima
                    // feed the bound, so an earth minimum of −30 and a water minimum of −50 make
                    // the minimum side 50.
                    if (typePressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) pValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiquePressionDifferentielleMin, pr.ValeurCaracteristiquePressionDifferentielleMax);
                    else
                    {
                        Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMin, pr.ValeurCaracteristiquePressionEauMin });
                        Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMax, pr.ValeurCaracteristiquePressionEauMax });
                        pValue = GetChartBoundsFromMinMaxData(min,max);
                    }
                }
                else
                {
                    if (phase.ResultatsELU is ResultatsELUMEL)
                    {
                        // Récupération des résultats de la phase
                        Resultats.ResultatsELUMEL pr = (ResultatsELUMEL)phase.ResultatsELU;

                        dValue = 0; // Pas de déplacements en fin de calcul

                        // ResultatsELUMEL bounds use design (ValeurCalcul) values for moment and
                        // force, while the decomposed-pressure case still reads characteristic
                        // earth and water values.
                        if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) mValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculMomentFlechissantMin, pr.ValeurCalculMomentFlechissantMax);
                        else mValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortDeVouteMin, pr.ValeurCalculEffortDeVouteMax);

                        if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) eValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortTranchantMin, pr.ValeurCalculEffortTranchantMax);
                        else eValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortNormalMin, pr.ValeurCalculEffortNormalMax);

                        if (typePressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) pValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculPressionDifferentielleMin, pr.ValeurCalculPressionDifferentielleMax);
                        else
                        {
                            Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMin, pr.ValeurCaracteristiquePressionEauMin });
                            Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMax, pr.ValeurCaracteristiquePressionEauMax });
                            pValue = GetChartBoundsFromMinMaxData(min, max);
                        }

                    }
                    else
                    {
                        // Récupération des résultats de la phase
                        Resultats.ResultatsELUMISS pr = (ResultatsELUMISS)phase.ResultatsELU;

                        // definition des limites pour chaque graph
                        if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) dValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueDeplacementMin, pr.ValeurCaracteristiqueDeplacementMax);
                        else dValue = GetChartBoundsFromMinMaxData(pr.ValeurRotationMin, pr.ValeurRotationMax);

                        // Any ELU result that is not ResultatsELUMEL was cast to ResultatsELUMISS
                        // just above. That kind holds both characteristic and design curves, so
                        // each bound covers the larger of the two, compared by magnitude on each
                        // side.
                        if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                        {
                            Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueMomentFlechissantMin, pr.ValeurCalculMomentFlechissantMin });
                            Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueMomentFlechissantMax, pr.ValeurCalculMomentFlechissantMax });
                            mValue = GetChartBoundsFromMinMaxData(min, max);
                        }
                        else
                        {
                            Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortDeVouteMin, pr.ValeurCalculEffortDeVouteMin });
                            Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortDeVouteMax, pr.ValeurCalculEffortDeVouteMax });
                            mValue = GetChartBoundsFromMinMaxData(min, max);
                        }

                        if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                        {
                            Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortTranchantMin, pr.ValeurCalculEffortTranchantMin });
                            Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortTranchantMax, pr.ValeurCalculEffortTranchantMax });
                            eValue = GetChartBoundsFromMinMaxData(min, max);
                        }
                        else
                        {
                            Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortNormalMin, pr.ValeurCalculEffortNormalMin });
                            Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortNormalMax, pr.ValeurCalculEffortNormalMax });
                            eValue = GetChartBoundsFromMinMaxData(min, max);
                        }

                        if (typePressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) pValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiquePressionDifferentielleMin, pr.ValeurCalculPressionDifferentielleMax);
                        else
                        {
                            Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMin, pr.ValeurCaracteristiquePressionEauMin });
                            Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMax, pr.ValeurCaracteristiquePressionEauMax });
                            pValue = GetChartBoundsFromMinMaxData(min, max);
                        }
                    }
                }
            }
            // With MemeEchelleHorizontale set, every phase of the phasage is scanned, so all
            // phases share the widest scale found. This reads Project.ActiveProject without a null
            // check.
            if (Project.ActiveProject.ProjectOptions.MemeEchelleHorizontale)
            {
                foreach (Phase item in phase.ParentPhasage.Phases)
                {
                    if (typeVerification.Equals(Resultats.EnumTypeVerification.ELS))
                    {
                        if (item.HasResults(typeVerification == Resultats.EnumTypeVerification.ELU))
                        {
                            // Récupération des résultats de la phase
                            ResultatsELS pr = item.ResultatsELS;

                            // definition des limites pour chaque graph
                            if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                            {
                                // Each bound is computed twice, once for the comparison and once
                                // for the assignment; both calls give the same result.
                                if (GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueDeplacementMin, pr.ValeurCaracteristiqueDeplacementMax) > dValue) dValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueDeplacementMin, pr.ValeurCaracteristiqueDeplacementMax);
                            }
                            else
                            {
                                if (GetChartBoundsFromMinMaxData(pr.ValeurRotationMin, pr.ValeurRotationMax) > dValue) dValue = GetChartBoundsFromMinMaxData(pr.ValeurRotationMin, pr.ValeurRotationMax);
                            }
                            if (GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueMomentFlechissantMin, pr.ValeurCaracteristiqueMomentFlechissantMax) > mValue) mValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueMomentFlechissantMin, pr.ValeurCaracteristiqueMomentFlechissantMax);
                            if (GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueEffortTranchantMin, pr.ValeurCaracteristiqueEffortTranchantMax) > eValue) eValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueEffortTranchantMin, pr.ValeurCaracteristiqueEffortTranchantMax);
                            if (typePressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle))
                            {
                                if (GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiquePressionDifferentielleMin, pr.ValeurCaracteristiquePressionDifferentielleMax) > pValue) pValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiquePressionDifferentielleMin, pr.ValeurCaracteristiquePressionDifferentielleMax);
                            }
                            else
                            {
                                Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMin, pr.ValeurCaracteristiquePressionEauMin });
                                Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMax, pr.ValeurCaracteristiquePressionEauMax });
                                if (GetChartBoundsFromMinMaxData(min, max) > pValue) pValue = GetChartBoundsFromMinMaxData(min, max);

                            }
                        }

                    }
                    else
                    {
                        if (item.HasResults(typeVerification == Resultats.EnumTypeVerification.ELU))
                        {


                            if (item.ResultatsELU is ResultatsELUMEL)
                            {
                                // Récupération des résultats de la phase
                                Resultats.ResultatsELUMEL pr = (ResultatsELUMEL)item.ResultatsELU;

                                dValue = 0; // Pas de déplacements en fin de calcul
                                
                                if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurCalculMomentFlechissantMin, pr.ValeurCalculMomentFlechissantMax) > mValue) mValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculMomentFlechissantMin, pr.ValeurCalculMomentFlechissantMax);
                                }
                                else
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortDeVouteMin, pr.ValeurCalculEffortDeVouteMax) > mValue) mValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortDeVouteMin, pr.ValeurCalculEffortDeVouteMax);
                                }
                                if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortTranchantMin, pr.ValeurCalculEffortTranchantMax) > eValue) eValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortTranchantMin, pr.ValeurCalculEffortTranchantMax);
                                }
                                else
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortNormalMin, pr.ValeurCalculEffortNormalMax) > eValue) eValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculEffortNormalMin, pr.ValeurCalculEffortNormalMax);
                                }
                                if (typePressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle))
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurCalculPressionDifferentielleMin, pr.ValeurCalculPressionDifferentielleMax) > pValue) pValue = GetChartBoundsFromMinMaxData(pr.ValeurCalculPressionDifferentielleMin, pr.ValeurCalculPressionDifferentielleMax);
                                    
                                }
                                else
                                {
                                    Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMin, pr.ValeurCaracteristiquePressionEauMin });
                                    Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMax, pr.ValeurCaracteristiquePressionEauMax });
                                    if (GetChartBoundsFromMinMaxData(min, max) > pValue) pValue = GetChartBoundsFromMinMaxData(min, max);

                                }

                            }
                            else
                            {
                                // Récupération des résultats de la phase
                                Resultats.ResultatsELUMISS pr = (ResultatsELUMISS)item.ResultatsELU;

                                // definition des limites pour chaque graph
                                if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueDeplacementMin, pr.ValeurCaracteristiqueDeplacementMax) > dValue) dValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiqueDeplacementMin, pr.ValeurCaracteristiqueDeplacementMax);
                                }
                                else
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurRotationMin, pr.ValeurRotationMax) > dValue) dValue = GetChartBoundsFromMinMaxData(pr.ValeurRotationMin, pr.ValeurRotationMax);
                                }

                                if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                                {
                                    Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueMomentFlechissantMin, pr.ValeurCalculMomentFlechissantMin });
                                    Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueMomentFlechissantMax, pr.ValeurCalculMomentFlechissantMax });
                                    if (GetChartBoundsFromMinMaxData(min, max) > mValue) mValue = GetChartBoundsFromMinMaxData(min, max);
                                    
                                }
                                else
                                {
                                    Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortDeVouteMin, pr.ValeurCalculEffortDeVouteMin });
                                    Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortDeVouteMax, pr.ValeurCalculEffortDeVouteMax });
                                    if (GetChartBoundsFromMinMaxData(min, max) > mValue) mValue = GetChartBoundsFromMinMaxData(min, max);
                                    
                                }

                                if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                                {
                                    Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortTranchantMin, pr.ValeurCalculEffortTranchantMin });
                                    Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortTranchantMax, pr.ValeurCalculEffortTranchantMax });
                                    if (GetChartBoundsFromMinMaxData(min, max) > eValue) eValue = GetChartBoundsFromMinMaxData(min, max);
                                    
                                }
                                else
                                {
                                    Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortTranchantMin, pr.ValeurCalculEffortTranchantMin });
                                    Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiqueEffortTranchantMax, pr.ValeurCalculEffortTranchantMax });
                                    if (GetChartBoundsFromMinMaxData(min, max) > eValue) eValue = GetChartBoundsFromMinMaxData(min, max);
                                    

                                }                                

                                if (typePressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle))
                                {
                                    if (GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiquePressionDifferentielleMin, pr.ValeurCaracteristiquePressionDifferentielleMax) > pValue) pValue = GetChartBoundsFromMinMaxData(pr.ValeurCaracteristiquePressionDifferentielleMin, pr.ValeurCaracteristiquePressionDifferentielleMax);
                                }
                                else
                                {
                                    Data min = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMin, pr.ValeurCaracteristiquePressionEauMin });
                                    Data max = GetMaxAbsoluteValueFromDatas(new Data[] { pr.ValeurCaracteristiquePressionTerreMax, pr.ValeurCaracteristiquePressionEauMax });
                                    if (GetChartBoundsFromMinMaxData(min, max) > pValue) pValue = GetChartBoundsFromMinMaxData(min, max);

                                }
                            }
                        }
                    }
                }
            }

            // The vertical range comes from the phase's ELS results for both verification types,
            // so ResultatsELS must exist even when ELU results are shown.
            niveauMin = phase.ResultatsELS.NiveauMin;
            niveauMax = phase.ResultatsELS.NiveauMax;
        }



        // Méthode permettant de définir les limites des axes des graphiques suivant les données
        private static void SetChartAxisMinMaxValues(KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase, double dValue, double mValue, double eValue, double pValue, double niveauMin, double niveauMax, bool isReversed)
        {
            // Horizontal axes are symmetric about zero (±value), and every chart gets the same
            // vertical level range and orientation; the pressure chart is optional.
            ctlChartDeplacementPhase.SetAxisMinMaxValues(-dValue, dValue, niveauMin, niveauMax, isReversed);
            ctlChartMomentPhase.SetAxisMinMaxValues(-mValue, mValue, niveauMin, niveauMax, isReversed);
            ctlChartEffortTranchantPhase.SetAxisMinMaxValues(-eValue, eValue, niveauMin, niveauMax, isReversed);
            if (ctlChartPressionsTerreEauPhase != null) ctlChartPressionsTerreEauPhase.SetAxisMinMaxValues(-pValue, pValue, niveauMin, niveauMax, isReversed);
        }

        // Méthode permettant de récupérer les informations pour la phase 0 du projet
        public static void GetDonneesOptionsPhaseInitiale(Phase phaseInitiale, out string pressionMax, out string surchargeCaquot, out string pousseeReduiteZ1, out string pousseeReduiteZ2, out string pousseeReduiteR, out string pousseeReduiteC, out bool isActionPousseeReduite)
        {
            // Initialisation des variables
            pressionMax = string.Empty;
            surchargeCaquot = string.Empty;
            pousseeReduiteZ1 = string.Empty;
            pousseeReduiteZ2 = string.Empty;
            pousseeReduiteR = string.Empty;
            pousseeReduiteC = string.Empty;
            // Every output starts empty or false, so an action that is absent leaves its text
            // blank, never null.
            isActionPousseeReduite = false;

            // Pression Max
            if (phaseInitiale.ExisteAction(EnumActions.PressionMaximale))
            {
                // Only the first action of each type is read; any further actions of the same type
                // are ignored.
                List<Action> all = phaseInitiale.GetListeDesActionsDuType(EnumActions.PressionMaximale);
                ActionPressionMaximale action = (ActionPressionMaximale)all[0];
                pressionMax = action.PressionMax.DisplayValueAndUnit;
            }

            // Surcharge de Caquot
            if (phaseInitiale.ExisteAction(EnumActions.SurchargeCaquot))
            {
                List<Action> all = phaseInitiale.GetListeDesActionsDuType(EnumActions.SurchargeCaquot);
                ActionSurchargeCaquot action = (ActionSurchargeCaquot)all[0];
                surchargeCaquot = action.ValeurSurcharge.DisplayValueAndUnit;
            }

            // Pousée réduite
            if (phaseInitiale.ExisteAction(EnumActions.PousseeReduite))
            {
                // isActionPousseeReduite is the only output that can become true, and only in this
                // branch.
                isActionPousseeReduite = true; // On renvoi le résultat
                List<Action> all = phaseInitiale.GetListeDesActionsDuType(EnumActions.PousseeReduite);
                ActionPousseeReduite action = (ActionPousseeReduite)all[0];

                // Z1 takes NiveauSuperieur and Z2 NiveauInferieur, R takes
                // CoefficientReducteurPoussee and C takes CoefficientMultiplicateurButee, each as
                // display text with its unit.
                pousseeReduiteZ1 = action.NiveauSuperieur.DisplayValueAndUnit;
                pousseeReduiteZ2 = action.NiveauInferieur.DisplayValueAndUnit;
                pousseeReduiteR = action.CoefficientReducteurPoussee.DisplayValueAndUnit;
                pousseeReduiteC = action.CoefficientMultiplicateurButee.DisplayValueAndUnit;
            }
        }

        // Méthode de sélection de la valeur Max pour l'affichage dans la synthèse
        public static Data GetMaxValueSynthese(Data valeurMax, Data valeurData, bool isMaxValue = true)
        {
            // Keeps the Data with the larger magnitude, or the smaller one when isMaxValue is
            // false, and returns one of the two objects rather than a copy. A NaN current value is
            // replaced by the candidate, and a tie keeps the current value. Starting from NaN, the
            // candidates −3, 2, −5 give −3, −3, −5 in max mode and −3, 2, 2 in min mode.
            if (valeurMax.Value.Equals(double.NaN)) return valeurData;
            else if (isMaxValue) return Math.Abs(valeurData.Value) > Math.Abs(valeurMax.Value) ? valeurData : valeurMax;
              else return Math.Abs(valeurData.Value) < Math.Abs(valeurMax.Value) ? valeurData : valeurMax; ;
        }

        // Méthode permettant de définir les limites des axes des graphiques Enveloppe suivant les données
        private static void GetChartAxisMinMaxValuesEnveloppe(ResultatsEnveloppe resultatsEnveloppe, KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe, Resultats.EnumTypeVerification enumTypeVerification, bool isReversed)
        {
            // definition des limites pour chaque graph
            double dValue = GetChartBoundsFromMinMaxData(resultatsEnveloppe.GlobalValeurCaracteristiqueDeplacementMin, resultatsEnveloppe.GlobalValeurCaracteristiqueDeplacementMax);
            double mValue = double.NaN;
            double eValue = double.NaN;
            // Under ELS, the moment and shear bounds take the larger of the characteristic and
            // design values on each side. Under ELU only the characteristic envelope values set
            // them. The displacement bound above is characteristic in both cases.
            if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELS))
            {
                Data min = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMin, resultatsEnveloppe.GlobalValeurCalculMomentFlechissantMin });
                Data max = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMax, resultatsEnveloppe.GlobalValeurCalculMomentFlechissantMax });
                mValue = GetChartBoundsFromMinMaxData(min, max);
                min = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMin, resultatsEnveloppe.GlobalValeurCalculEffortTranchantMin });
                max = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMax, resultatsEnveloppe.GlobalValeurCalculEffortTranchantMax });
                eValue = GetChartBoundsFromMinMaxData(min, max);
            }
            else
            {
                mValue = GetChartBoundsFromMinMaxData(resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMin, resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMax);
                eValue = GetChartBoundsFromMinMaxData(resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMin, resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMax);
            }

            

            // definition des limites pour chaque graph
            if (dValue != 0)
                ctlChartDeplacementEnveloppe.SetAxisMinMaxValues(-dValue, dValue, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMin, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMax, isReversed);

            // A zero bound skips that chart, leaving its previous axes rather than setting a range
            // from −0 to 0. The vertical range comes from PhaseDebut's ELS results.
            if (mValue != 0)
                ctlChartMomentEnveloppe.SetAxisMinMaxValues(-mValue, mValue, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMin, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMax, isReversed);

            if (eValue != 0)
                ctlChartEffortTranchantEnveloppe.SetAxisMinMaxValues(-eValue, eValue, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMin, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMax, isReversed);
        }
        // Méthode permettant d'insérer les valeurs dans les graphiques
        public static void InitChartPhase(int numeroPhase, KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase, DonneesProjet donneesProjet, DonneesProjet donneesProjet2, Color[] chartLineDefaultColor, Color[] chartLineDecomposeeColor, Color[] chartLineValeurCalculColor, Color[] chartLineGroupColor, LigneResultatsELS.EnumPressionTerreEau pressionTerreEau, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, Resultats.EnumTypeVerification enumTypeVerification, string source, bool isReversed, bool isGroupedChart = false)
        {
            // Order matters: titles first, then every chart is cleared and recoloured before any
            // curve is added, then curves and bounds for up to two projects, and the axes last, so
            // they take in every curve drawn.
            setChartsTitle(source, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase);          
            
            // Modifications des couleurs de lignes des graphiques    
            ctlChartDeplacementPhase.ClearLine();                       // Effacement des lignes
            ctlChartDeplacementPhase.SetLineColors(chartLineDefaultColor);    // Définition des couleurs
            ctlChartMomentPhase.ClearLine();                       
            ctlChartMomentPhase.SetLineColors(chartLineDefaultColor);
            ctlChartEffortTranchantPhase.ClearLine();
            ctlChartEffortTranchantPhase.SetLineColors(chartLineDefaultColor);
            if (ctlChartPressionsTerreEauPhase != null)
            {
                ctlChartPressionsTerreEauPhase.ClearLine();
                // Differential pressure is drawn with the design-value colours, and decomposed
                // pressure with the decomposed palette.
                if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.SetLineColors(chartLineValeurCalculColor);
                else ctlChartPressionsTerreEauPhase.SetLineColors(chartLineDecomposeeColor);
            }

            // Données à définir
            Phase phase = null;
            // These bounds stay 0 for a project with no results at this phase; the floors further
            // down lift them before use.
            double dValue = 0;
            double mValue = 0;
            double eValue = 0;
            double pValue = 0;
            double niveauMin = 0;
            double niveauMax = 0;

            // Separate bounds for the second, compared project, merged with the first project's
            // bounds when the axes are set.
            double dValueGroup = 0;
            double mValueGroup = 0;
            double eValueGroup = 0;
            double pValueGroup = 0;
            double niveauMinGroup = 0;
            double niveauMaxGroup = 0;

            // Ajout des valeurs dans les graphiques pour le projet courant
            if (donneesProjet != null)
            {
                // Phases[numeroPhase] is an index access: an index past the end of the list throws
                // rather than giving null, and the null test only covers null entries.
                if (donneesProjet.Phasage.Phases[numeroPhase] != null)
                {
                    // Curves are added only when the phase has results for the project's own
                    // EffectuerVerificationsELU setting.
                    if (donneesProjet.Phasage.Phases[numeroPhase].HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                    {
                        phase = donneesProjet.Phasage.Phases[numeroPhase];

                        // Ajout des valeurs pour chaque graphiques
                        InitChartPhaseFromDonneesProject(phase, numeroPhase, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, donneesProjet, chartLineDefaultColor, chartLineDecomposeeColor, chartLineValeurCalculColor, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, isReversed);

                        // Définition des valeurs max pour les graphs en fonction des données
                        GetChartAxisMinMaxValuesPhase(phase, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, out dValue, out mValue, out eValue, out pValue, out niveauMin, out niveauMax);
                    }
                }
            }


            // Ajout des valeurs dans les graphiques pour le projet groupe si les projets ne sont pas identiques pour la comparaison
            if (donneesProjet2 != null)
            {
                if (donneesProjet2.Phasage.Phases[numeroPhase] != null)
                {
                    if (donneesProjet2.Phasage.Phases[numeroPhase].HasResults(donneesProjet2.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                    {
                        // The second project is drawn with thin set to true, which makes its ELS
                        // displacement, moment and force curves one pixel wide instead of two.
                        phase = donneesProjet2.Phasage.Phases[numeroPhase];

                        // Ajout des valeurs pour chaque graphiques
                        InitChartPhaseFromDonneesProject(phase, numeroPhase, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, donneesProjet2, chartLineDefaultColor, chartLineDecomposeeColor, chartLineValeurCalculColor, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, isReversed, true);

                        // Définition des valeurs max pour les graphs en fonction des données
                        GetChartAxisMinMaxValuesPhase(phase, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, out dValueGroup, out mValueGroup, out eValueGroup, out pValueGroup, out niveauMinGroup, out niveauMaxGroup);
                    }
                }
            }
            
            if (donneesProjet != null || donneesProjet2 != null)
            {
                // Grouped charts switch to the group palette: the displacement chart always, the
                // moment and shear charts only under ELS.
                if (isGroupedChart)
                {
                    ctlChartDeplacementPhase.SetLineColors(chartLineGroupColor);
                    if (enumTypeVerification == Resultats.EnumTypeVerification.ELS)
                    {
                        ctlChartMomentPhase.SetLineColors(chartLineGroupColor);
                        ctlChartEffortTranchantPhase.SetLineColors(chartLineGroupColor);
                    }
                }
                // Ajustement des valeurs par défaut: valeur mini minimum de 10
                if (dValue < 10.0) dValue = 10.5;
                // Floors keep a flat or empty result readable: a displacement half-range under 10
                // becomes 10.5, and a moment or force half-range under 0.1 becomes 0.105, which is
                // the floor plus the 5 % margin. Pressure has no floor.
                if (dValueGroup < 10.0) dValueGroup = 10.5;
                // Ajustement des valeurs par défaut: valeur mini minimum de 0.1
                if (mValue < 0.1) mValue = 0.105;
                if (mValueGroup < 0.1) mValueGroup = 0.105;
                if (eValue < 0.1) eValue = 0.105;
                if (eValueGroup < 0.1) eValueGroup = 0.105;

                // definition des limites des graphes
                if (donneesProjet2 != null)
                {
                    // With a second project, each bound is the larger of the two and the level
                    // range spans both; the axes are set only when the second project has results
                    // at this phase.
                    if (donneesProjet2.Phasage.Phases[numeroPhase].HasResults(donneesProjet2.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                        SetChartAxisMinMaxValues(ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, Math.Max(dValue, dValueGroup), Math.Max(mValue, mValueGroup), Math.Max(eValue, eValueGroup), Math.Max(pValue, pValueGroup), Math.Min(niveauMin, niveauMinGroup), Math.Max(niveauMax, niveauMaxGroup), isReversed);
                    
                }
                else
                {
                    // Cas DonneesProjet Imported
                    if (donneesProjet.Phasage.Phases[numeroPhase].HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                        SetChartAxisMinMaxValues(ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, dValue, mValue, eValue, pValue, niveauMin, niveauMax, isReversed);
                    
                }
            }

            
        }


        // Méthode permettant d'insérer dans le graphique passé en paramètre les valeurs des données projet passées en paramètre.
        private static void InitChartPhaseFromDonneesProject(Phase phase, int numeroPhase, KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase, DonneesProjet donneesProjet, Color[] chartLineDefaultColor, Color[] chartLineDecomposeeColor, Color[] chartLineValeurCalculColor, LigneResultatsELS.EnumPressionTerreEau pressionTerreEau, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, Resultats.EnumTypeVerification enumTypeVerification, bool isReserved, bool thin = false)
        {
            // thin affects only the ELS displacement, moment and force curves, which become one
            // pixel wide instead of two; pressure curves and all ELU curves stay two pixels wide.
            int effectiveThickness;
            if (thin){
                effectiveThickness = 1;
            }
            else {
                effectiveThickness=2;
            }

            // Ajout des valeurs dans les graphiques en fonction du type de résultat ELS ou ELU
            if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELS))
            {
                // ELS adds one characteristic curve per chart, taking the column that matches the
                // quantity chosen for that chart.
                if (phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) && phase.ResultatsELS != null)
                {
                    if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement), DashStyle.Solid, effectiveThickness);
                    else ctlChartDeplacementPhase.AddLine(EnumDataType.Rotation, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation), DashStyle.Solid, effectiveThickness);

                    if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant), DashStyle.Solid, effectiveThickness);
                    else ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute), DashStyle.Solid, effectiveThickness);

                    if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant), DashStyle.Solid, effectiveThickness);
                    else ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortNormal), DashStyle.Solid, effectiveThickness);

                    if (ctlChartPressionsTerreEauPhase != null)
                    {
                        // Differential pressure is a single characteristic curve, always two
                        // pixels wide.
                        if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionDifferentielle), DashStyle.Solid, 2);
                        else
                        {
                            // Decomposed pressure gives four curves: earth on the left and right
                            // in solid lines, then water on the left and right dotted, each named
                            // with its localized side.
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche), DashStyle.Dot, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite), DashStyle.Dot, 2);

                            }

                    }
                    
                }
                
            }
            else
            {
                // Design min/max values are refreshed before any ELU curve is read, for both ELU
                // result kinds.
                if (phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)) phase.ResultatsELU.UpdateMinMaxValeurCalcul();
                if ((phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)) && (phase.ResultatsELU is ResultatsELUMEL))
                {
                    // ResultatsELUMEL curves use the design-value palette, replacing the default
                    // colours InitChartPhase set before calling here.
                    ctlChartDeplacementPhase.SetLineColors(chartLineValeurCalculColor);
                    ctlChartMomentPhase.SetLineColors(chartLineValeurCalculColor);
                    ctlChartEffortTranchantPhase.SetLineColors(chartLineValeurCalculColor);
                    if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle) && ctlChartPressionsTerreEauPhase != null) ctlChartPressionsTerreEauPhase.SetLineColors(chartLineValeurCalculColor);

                    // Displacement is drawn for MEL from the same Deplacement column as for the
                    // other result kinds.
                    if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement), DashStyle.Solid, 2);
                    else ctlChartDeplacementPhase.AddLine(EnumDataType.Rotation, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation), DashStyle.Solid, 2);

                    if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant), DashStyle.Solid, 2);
                    else ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortDeVoute), DashStyle.Solid, 2);
                    
                    if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant), DashStyle.Solid, 2);
                    else ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortNormal), DashStyle.Solid, 2);

                    if (ctlChartPressionsTerreEauPhase != null)
                    {
                        // Differential pressure uses the design column, while the decomposed case
                        // below reads the characteristic earth and water columns, as
                        // ResultatsELUMISS does.
                        if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculPressionDifferentielle), DashStyle.Solid, 2);
                        else
                        {
                            // cas similaire à Mission
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche), DashStyle.Dot, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite), DashStyle.Dot, 2);
                            }
                    }
                    
                }
                else if ((phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)) && (phase.ResultatsELU is ResultatsELUMISS))
                {
                    // ResultatsELUMISS keeps the colours already set and puts two curves on the
                    // moment and force charts, characteristic first and design second.
                    if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement), DashStyle.Solid, 2);
                    else ctlChartDeplacementPhase.AddLine(EnumDataType.Rotation, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation), DashStyle.Solid, 2);

                    if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                    {
                        ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant), DashStyle.Solid, 2);
                        ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant), DashStyle.Solid, 2);
                    }
                    else
                    {
                        ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute), DashStyle.Solid, 2);
                        ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortDeVoute), DashStyle.Solid, 2);
                    }
                    if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                    {
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant), DashStyle.Solid, 2);
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant), DashStyle.Solid, 2);
                    }
                    else
                    {
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortNormal), DashStyle.Solid, 2);
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortNormal), DashStyle.Solid, 2);
                    }

                    if (ctlChartPressionsTerreEauPhase != null)
                    {
                        if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculPressionDifferentielle), DashStyle.Solid, 2);
                        else
                        {
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche), DashStyle.Dot, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite), DashStyle.Dot, 2);
                        }
                    }
                }
            }   
        }

                // Méthode permettant d'insérer les valeurs dans les graphiques
        public static void InitChartEnveloppe(int numeroEnveloppe, KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe, 
            DonneesProjet donneesProjet, Color[] chartLineEnveloppeColor, Resultats.EnumTypeVerification enumTypeVerification, string source, bool isReversed)
        {
            // Takes envelope numeroEnveloppe from the ELS or ELU list. An empty list leaves it
            // null, and the charts are then still cleared and titled; an index past the end of a
            // non-empty list throws.
            ResultatsEnveloppe enveloppe = null;
            if (donneesProjet != null)
            {
                // Récupération de l'enveloppe au bon format suivant le type de résultat Movisol ou MISS
                if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELS) && donneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0) enveloppe = donneesProjet.Phasage.ResultatsEnveloppesELS[numeroEnveloppe];
                else if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELU) && donneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0) enveloppe = donneesProjet.Phasage.ResultatsEnveloppesELU[numeroEnveloppe];
                // Called even when no envelope was found, so the charts lose the curves of any
                // earlier display.
                InitChartEnveloppeFromResultatsEnveloppe(enveloppe, ctlChartDeplacementEnveloppe, ctlChartMomentEnveloppe, ctlChartEffortTranchantEnveloppe, chartLineEnveloppeColor, enumTypeVerification, source, isReversed);
            }
        }

        public static void InitChartEnveloppeFromResultatsEnveloppe(ResultatsEnveloppe enveloppe, KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe,
            Color[] chartLineEnveloppeColor, Resultats.EnumTypeVerification enumTypeVerification, string source, bool isReversed)
        {
            // Same order as the phase charts: titles, clearing and colours first, then the min and
            // max curves, then the axes.
            setChartsEnvelopesTitle(ctlChartDeplacementEnveloppe, ctlChartMomentEnveloppe, ctlChartEffortTranchantEnveloppe, source, enumTypeVerification);

            // Modifications des couleurs de lignes des graphiques
            ctlChartDeplacementEnveloppe.ClearLine();                       // Effacement des lignes
            ctlChartDeplacementEnveloppe.SetLineColors(chartLineEnveloppeColor);    // Définition des couleurs            
            ctlChartMomentEnveloppe.ClearLine();
            ctlChartMomentEnveloppe.SetLineColors(chartLineEnveloppeColor);
            ctlChartEffortTranchantEnveloppe.ClearLine();
            ctlChartEffortTranchantEnveloppe.SetLineColors(chartLineEnveloppeColor);

            // Ajout des valeurs dans les graphiques
            if (enveloppe != null)
            {
                // An envelope without rows gets no curves and no change to its axes.
                if (enveloppe.LignesResultatsEnveloppe.Count > 0)
                {
                    // Ajout des valeurs pour chaque graphiques
                    ctlChartDeplacementEnveloppe.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, "DEPLACEMENT MIN", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueDeplacementMin), DashStyle.Solid, 2);
                    ctlChartDeplacementEnveloppe.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, "DEPLACEMENT MAX", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueDeplacementMax), DashStyle.Solid, 2);
                    ctlChartMomentEnveloppe.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, "MOMENT MIN", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMin), DashStyle.Solid, 2);
                    ctlChartMomentEnveloppe.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, "MOMENT MAX", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMax), DashStyle.Solid, 2);
                    ctlChartEffortTranchantEnveloppe.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, "EFFORT MIN", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMin), DashStyle.Solid, 2);
                    ctlChartEffortTranchantEnveloppe.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, "EFFORT MAX", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMax), DashStyle.Solid, 2);

                    // The axes are sized only after all six curves exist.
                    GetChartAxisMinMaxValuesEnveloppe(enveloppe, ctlChartDeplacementEnveloppe, ctlChartMomentEnveloppe, ctlChartEffortTranchantEnveloppe, enumTypeVerification, isReversed);
                }

            }
        }

        // Méthode permettant de récupérer les données à insérer dans la synthèse
        public static List<LigneResultatSynthese> GetListResultatsSynthese(DonneesProjet donneesProjet, Resultats.EnumTypeVerification typeVerification)
        {
            // Returns one row per phase except phase 0, in phasage order, followed by a final row
            // holding the extremes of all those rows. The list is empty when there is no project
            // or no phase.
            List<LigneResultatSynthese> retour = new List<LigneResultatSynthese>();
            


            if (donneesProjet != null)
            {
                if (donneesProjet.Phasage.Phases.Count>0)
                {

                // The extremes row gets number 0, a number no phase row uses because phase 0 gets
                // no row.
                int numeroLigne = 0;
                Data tempDeplacementMax = new Data();
                Data tempDeplacementMaxLignesMax = new Data();
                Data tempValeurCaracteristiqueMomentFlechissantMax = new Data();
                Data tempValeurCaracteristiqueEffortTranchantMax = new Data();
                Data tempCoeffButeeMax = new Data();
                Data tempValeurCalculMomentFlechissantMax = new Data();
                Data tempValeurCalculEffortTranchantMax = new Data();

                // NaN starting values make GetMaxValueSynthese take the first phase's value as the
                // first extreme.
                tempDeplacementMax.Value = double.NaN;
                tempDeplacementMaxLignesMax.Value = double.NaN;
                tempValeurCaracteristiqueMomentFlechissantMax.Value = double.NaN;
                tempValeurCaracteristiqueEffortTranchantMax.Value = double.NaN;
                tempCoeffButeeMax.Value = double.NaN;
                tempValeurCalculMomentFlechissantMax.Value = double.NaN;
                tempValeurCalculEffortTranchantMax.Value = double.NaN;

                // Récupération des efforts max sur chaque phase
                //Initialisation de la liste des efforts aux ancrages
                SerializableDictionary<Action, Data> initListEffortsAncrages = new SerializableDictionary<Action, Data>();
                // First pass: collects every anchor that has a force in any phase, each paired
                // with an empty Data. All rows then share the same keys, so the extremes loop
                // further down can index any row with any key.
                foreach (Phase currentPhase in donneesProjet.Phasage.Phases)
                {
                    // Phase 0 is skipped here and in the row-building pass.
                    if (currentPhase.NumeroPhase != 0)
                    {
                        if (typeVerification.Equals(Resultats.EnumTypeVerification.ELS))
                        {
                            ResultatsELS resELS = currentPhase.ResultatsELS;
                            if (currentPhase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) && resELS.ResultatsEffortsAncrages != null)
                            {                            
                                foreach (var item in resELS.ResultatsEffortsAncrages.EffortsAncrages)
                                    if (!initListEffortsAncrages.ContainsKey(item.Key)) initListEffortsAncrages.Add(item.Key, new Data());
                            }
                        }
                        else
                        {
                            ResultatsELU resELU = currentPhase.ResultatsELU;
                            if (currentPhase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) && resELU.ResultatsEffortsAncrages != null)
                            {
                                foreach (var item in resELU.ResultatsEffortsAncrages.EffortsAncrages)
                                    if (!initListEffortsAncrages.ContainsKey(item.Key)) initListEffortsAncrages.Add(item.Key, new Data());
                            }
                        }
                    }
                }

                foreach (Phase currentPhase in donneesProjet.Phasage.Phases)
                {
                    if (currentPhase.NumeroPhase != 0)
                    {
                        int numeroPhase = currentPhase.NumeroPhase;
                        // Displacement starts at 0, not undefined, so a phase without results adds
                        // 0 to the displacement extreme.
                        Data tempDeplacement = new Data("d", 0.0, EnumDataType.PetiteDistance, false);
                        Data tempDeplacementMaxLignes = new Data();
                        Data tempValeurCaracteristiqueMomentFlechissant = new Data();
                        Data tempValeurCaracteristiqueEffortTranchant = new Data();
                        Data tempCoeffButee = new Data();
                        // ELS rows and rows without results keep MEL as their result type and true
                        // for tempIsElusOk.
                        ResultatsELU.EnumTypeResultatELU tempTypeResultat = Resultats.ResultatsELU.EnumTypeResultatELU.MEL;
                        Data tempValeurCalculMomentFlechissant = new Data();
                        Data tempValeurCalculEffortTranchant = new Data();
                        bool tempConditionDefMel = false;
                        Data tempResultanteEffVert = new Data();
                        bool tempIsElusOk = true;
                        ResultatsEffortsAncrages tempResultatsEffortsAncrages = new ResultatsEffortsAncrages();

                        // Copie de la liste des efforts aux ancrages initiaux
                        SerializableDictionary<Action, Data> tempListEffortsAncrages = new SerializableDictionary<Action, Data>();
                        // A new dictionary per row, holding the shared empty Data objects: the
                        // keys are copied, but the Data values are the same instances as in
                        // initListEffortsAncrages.
                        foreach (KeyValuePair<Action, Data> item in initListEffortsAncrages)
                            tempListEffortsAncrages.Add(item.Key, item.Value);
                        
                        // Si la phase possèdent des résultats on récupères les données de synthèse
                        if (currentPhase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                        {
                            if (typeVerification == Resultats.EnumTypeVerification.ELS)
                            {
                                ResultatsELS resELS = currentPhase.ResultatsELS;

                                // Récupération du tableau des efforts aux ancrages
                                foreach (var item in resELS.ResultatsEffortsAncrages.EffortsAncrages)
                                    tempListEffortsAncrages[item.Key] = item.Value;
                                


                                
                                
                                // The displacement reported for the phase is that of the first
                                // result row, in list order, whose displacement is non-zero; if
                                // there is none, it stays 0.
                                LigneResultatsELS ligne = resELS.LignesResultats.Find(delegate(LigneResultatsELS n) { return n.Deplacement.Value != 0;  });
                                if (ligne != null)
                                    if (!ligne.Deplacement.IsVoid)
                                        tempDeplacement.Value = ligne.Deplacement.Value;
                                
                                foreach (LigneResultatsELS item in resELS.LignesResultats)
                                {
                                    // Within the phase each column keeps the row value with the
                                    // largest magnitude.
                                    tempDeplacementMaxLignes = GetMaxValueSynthese(tempDeplacementMaxLignes, item.Deplacement);
                                    tempValeurCaracteristiqueMomentFlechissant = GetMaxValueSynthese(tempValeurCaracteristiqueMomentFlechissant, item.ValeurCaracteristiqueMomentFlechissant);
                                    tempValeurCaracteristiqueEffortTranchant = GetMaxValueSynthese(tempValeurCaracteristiqueEffortTranchant, item.ValeurCaracteristiqueEffortTranchant);
                                }

                                // RapportDesButeesCaracteristiques is taken as it is; across
                                // phases it is kept by smallest magnitude, with isMaxValue false,
                                // further down.
                                tempCoeffButee = resELS.RapportDesButeesCaracteristiques;
                                tempResultatsEffortsAncrages = resELS.ResultatsEffortsAncrages;
                            }
                            else
                            {
                                // ELU rows read design values instead of characteristic ones.
                                // Which fields get filled depends on the ELU result class, and the
                                // characteristic moment and force fields stay as new Data.
                                if (donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU is ResultatsELUMEL)
                                {
                                    ResultatsELUMEL resELU = (ResultatsELUMEL)donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU;
                                    
                                    // Récupération du tableau des efforts aux ancrages
                                    foreach (var item in resELU.ResultatsEffortsAncrages.EffortsAncrages)
                                        tempListEffortsAncrages[item.Key] = item.Value;

                                    LigneResultatsELU ligne = resELU.LignesResultats.Find(delegate(LigneResultatsELU n) { return n.Deplacement.Value != 0; });
                                    if (ligne != null)
                                        if (!ligne.Deplacement.IsVoid)
                                            tempDeplacement.Value = ligne.Deplacement.Value;

                                    tempTypeResultat = Resultats.ResultatsELU.EnumTypeResultatELU.MEL;                                                                       
                                    foreach (LigneResultatsELUMEL item in resELU.LignesResultats)
                                    {
                                        tempDeplacementMaxLignes = GetMaxValueSynthese(tempDeplacementMaxLignes, item.Deplacement);
                                        tempValeurCalculMomentFlechissant = GetMaxValueSynthese(tempValeurCalculMomentFlechissant, item.ValeurCalculMomentFlechissant);
                                        tempValeurCalculEffortTranchant = GetMaxValueSynthese(tempValeurCalculEffortTranchant, item.ValeurCalculEffortTranchant);
                                    }

                                    tempResultatsEffortsAncrages = resELU.ResultatsEffortsAncrages;
                                    // For MEL the justification flag and vertical resultant come
                                    // from the MEL checks; the ResultatsELUMISS branch fills the
                                    // same two fields from its own checks.
                                    tempConditionDefMel = resELU.VerifDefButMEL.EstJustifie;
                                    tempResultanteEffVert = resELU.VerifBilanVertMEL.ResultanteEffortsVerticaux;

                                }
                                else if (donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU is ResultatsELUMISS)
                                {
                                    ResultatsELUMISS resELU = (ResultatsELUMISS)donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU;

    
                                    // Récupération du tableau des efforts aux ancrages
                                    foreach (var item in resELU.ResultatsEffortsAncrages.EffortsAncrages)
                                        tempListEffortsAncrages[item.Key] = item.Value;
                                    
                                    LigneResultatsELU ligne = resELU.LignesResultats.Find(delegate(LigneResultatsELU n) { return n.Deplacement.Value != 0; });
                                    if (ligne != null)
                                        if (!ligne.Deplacement.IsVoid)
                                            tempDeplacement.Value = ligne.Deplacement.Value;
                                        

                                    tempTypeResultat = Resultats.ResultatsELU.EnumTypeResultatELU.MISS;
                                    

                                    foreach (LigneResultatsELU item in resELU.LignesResultats)
                                    {
                                        tempDeplacementMaxLignes = GetMaxValueSynthese(tempDeplacementMaxLignes, item.Deplacement);
                                        tempValeurCalculMomentFlechissant = GetMaxValueSynthese(tempValeurCalculMomentFlechissant, item.ValeurCalculMomentFlechissant);
                                        tempValeurCalculEffortTranchant = GetMaxValueSynthese(tempValeurCalculEffortTranchant, item.ValeurCalculEffortTranchant);
                                    }

                                    tempResultatsEffortsAncrages = resELU.ResultatsEffortsAncrages;
                                    tempConditionDefMel = resELU.VerifDefButMISS.EstJustifie;
                                    tempResultanteEffVert = resELU.VerifBilanVertMISS.ResultanteEffortsVerticaux;
                                    // Any failing Miverix line marks the phase as not passing ELU.
                                    // MEL never changes tempIsElusOk, which stays true.
                                    foreach (LigneVerifBilanMiverix item in resELU.VerifBilanMiverix.LignesVerifBilanMiverix)
                                    {
                                        if (item.IsOk == false) tempIsElusOk = false;
                                    }
                                }
                            }
                        }

                        // Test des valeurs Max pour chaque données
                        tempDeplacementMax = GetMaxValueSynthese(tempDeplacementMax, tempDeplacement);
                        // Running extremes across phases, by magnitude. Only the RapportDesButees
                        // extreme keeps the smallest magnitude instead of the largest.
                        tempDeplacementMaxLignesMax = GetMaxValueSynthese(tempDeplacementMaxLignesMax, tempDeplacementMaxLignes);
                        tempValeurCaracteristiqueMomentFlechissantMax = GetMaxValueSynthese(tempValeurCaracteristiqueMomentFlechissantMax, tempValeurCaracteristiqueMomentFlechissant);
                        tempValeurCaracteristiqueEffortTranchantMax = GetMaxValueSynthese(tempValeurCaracteristiqueEffortTranchantMax, tempValeurCaracteristiqueEffortTranchant);
                        tempCoeffButeeMax = GetMaxValueSynthese(tempCoeffButeeMax, tempCoeffButee, false);
                        tempValeurCalculMomentFlechissantMax = GetMaxValueSynthese(tempValeurCalculMomentFlechissantMax, tempValeurCalculMomentFlechissant);
                        tempValeurCalculEffortTranchantMax = GetMaxValueSynthese(tempValeurCalculEffortTranchantMax, tempValeurCalculEffortTranchant);

                        // Création d'une nouvelle ligne de résultat pour la synthèse
                        LigneResultatSynthese tempLigne = new LigneResultatSynthese(numeroPhase, tempDeplacement, tempDeplacementMaxLignes, tempValeurCaracteristiqueMomentFlechissant, tempValeurCaracteristiqueEffortTranchant, tempCoeffButee, tempTypeResultat, tempValeurCalculMomentFlechissant, tempValeurCalculEffortTranchant, tempListEffortsAncrages, tempConditionDefMel, tempResultanteEffVert, tempIsElusOk);
                        // Each row gets its own anchor dictionary, and the Data objects gathered
                        // for this phase.
                        retour.Add(tempLigne);

                    }
                }

                // Récupération des efforts aux ancrages maxs
                // on clone la liste pour éviter les problèmes
                SerializableDictionary<Action, Data> tempListEffortsAncragesFinal = new SerializableDictionary<Action, Data>();
                foreach (KeyValuePair<Action, Data> item in initListEffortsAncrages)
                    tempListEffortsAncragesFinal.Add(item.Key, item.Value);

                // Le traitement proprement dit
                foreach (Action item in initListEffortsAncrages.Keys)
                {
                    Data tempMaxEffortsAncrage = new Data();
                    // Each anchor's extreme is its largest-magnitude force over all phase rows;
                    // the [item] lookup cannot fail, because every row was given every key.
                    foreach (LigneResultatSynthese res in retour)
                        tempMaxEffortsAncrage = GetMaxValueSynthese(tempMaxEffortsAncrage, res.ListEffortsAncrages[item]);
                    
                    tempListEffortsAncragesFinal[item] = tempMaxEffortsAncrage;
                }

                // création de la ligne de synthèse max
                LigneResultatSynthese ligneMax = new LigneResultatSynthese(numeroLigne, tempDeplacementMax, tempDeplacementMaxLignesMax, tempValeurCaracteristiqueMomentFlechissantMax, tempValeurCaracteristiqueEffortTranchantMax, tempCoeffButeeMax, tempValeurCalculMomentFlechissantMax, tempValeurCalculEffortTranchantMax, tempListEffortsAncragesFinal);
                // The extremes row is added after all phase rows, through the constructor that
                // takes no result type, justification or vertical-resultant data.
                retour.Add(ligneMax);
                }

                
       
            }
            return retour;
        }

        // Méthode permettant de récupérer les données à insérer dans le tableau d'enveloppe
        public static List<LigneResultatsEnveloppe> GetListResultatsEnveloppe(DonneesProjet donneesProjet,int numeroEnveloppe, Resultats.EnumTypeVerification typeVerification)
        {
            // Takes envelope numeroEnveloppe from the list matching the verification type. An
            // empty list, a null entry or no project gives an empty result list.
            ResultatsEnveloppe resEnveloppe = null;
            if (donneesProjet != null)
            {
                if(typeVerification.Equals(Resultats.EnumTypeVerification.ELS) && donneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0)
                {
                    if (donneesProjet.Phasage.ResultatsEnveloppesELS[numeroEnveloppe] != null) resEnveloppe = donneesProjet.Phasage.ResultatsEnveloppesELS[numeroEnveloppe];
                }
                else if (typeVerification.Equals(Resultats.EnumTypeVerification.ELU) && donneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0)
                {
                    if (donneesProjet.Phasage.ResultatsEnveloppesELU[numeroEnveloppe] != null) resEnveloppe = donneesProjet.Phasage.ResultatsEnveloppesELU[numeroEnveloppe];
                }
            }
            // Hands over to the variant below, which also accepts a null envelope.
            return GetListResultatsEnveloppeFromResultatsEnveloppe(resEnveloppe);
        }

        public static List<LigneResultatsEnveloppe> GetListResultatsEnveloppeFromResultatsEnveloppe(ResultatsEnveloppe resEnveloppe)
        {
            // Returns a new list holding the envelope's own row objects, so changing a row changes
            // the envelope; an envelope without rows gives an empty list.
            List<LigneResultatsEnveloppe> retour = new List<LigneResultatsEnveloppe>();
            if (resEnveloppe != null)
            {
                List<LigneResultatsEnveloppe> lignesResEnveloppe = resEnveloppe.LignesResultatsEnveloppe;
                if (lignesResEnveloppe.Count > 0)
                {
                    // Récupération des efforts max sur chaque phase
                    foreach (LigneResultatsEnveloppe currentResultatEnveloppe in lignesResEnveloppe)
                    {
                        retour.Add(currentResultatEnveloppe);
                    }

                }
            }
            return retour;
        }

        // Méthode permettant de mettre à jour l'IHM en fonction du numéro de phase et des données du projet passées en paramètres
        public static void UpdateIHMPhase(int numeroPhase, DonneesProjet donneesProjet, Resultats.EnumTypeVerification enumTypeVerification, LigneResultatsELS.EnumPressionTerreEau pressionTerreEau, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, out string txtVerificationELU, out bool convergence, out string txtDeplacementMinMax, out string txtMomentCaracteristiqueMinMax, out string txtEffortCaracteristiqueMinMax, out string txtPressionCaracteristiqueMinMax, out string txtMomentCalculMinMax, out string txtEffortCalculMinMax, out string txtPressionCalculMinMax, out string txtPressionEauMinMax, out string txtRapportButees, out ResultatsEffortsAncrages resultatsEffortsAncrages, string source)
        {
            // Initialisation des variables à passer
            txtVerificationELU = string.Empty;
            // Every output is set before any test, so the paths without a project or without
            // results still assign all out parameters: empty texts, false for convergence and an
            // empty anchor set.
            convergence = false;
            txtDeplacementMinMax = string.Empty;
            txtMomentCaracteristiqueMinMax = string.Empty;
            txtEffortCaracteristiqueMinMax = string.Empty;
            txtPressionCaracteristiqueMinMax = string.Empty;
            txtMomentCalculMinMax = string.Empty;
            txtEffortCalculMinMax = string.Empty;
            txtPressionCalculMinMax = string.Empty;
            txtPressionEauMinMax = string.Empty;
            txtRapportButees = string.Empty; 
            resultatsEffortsAncrages = new ResultatsEffortsAncrages();


            // With a project, every text is built even when the phase has no results; the texts
            // then show their labels with empty values.
            if (donneesProjet != null)
            {
                // Initialisation des variables texte
                string txtDeplacementMin = string.Empty;
                string txtDeplacementMax = string.Empty;
                string txtMomentCaracteristiqueMin = string.Empty;
                string txtEffortCaracteristiqueMin = string.Empty;
                string txtMomentCaracteristiqueMax = string.Empty;
                string txtEffortCaracteristiqueMax = string.Empty;
                string txtMomentCalculMin = string.Empty;
                string txtEffortCalculMin = string.Empty;
                string txtMomentCalculMax = string.Empty;
                string txtEffortCalculMax = string.Empty;
                string txtPressionCaracteristiqueMin = string.Empty;
                string txtPressionCaracteristiqueMax = string.Empty;
                string txtPressionDiffCaracteristiqueMin = string.Empty;
                string txtPressionDiffCaracteristiqueMax = string.Empty;
                string txtPressionDifferentielleCalculMin = string.Empty;
                string txtPressionDifferentielleCalculMax = string.Empty;
                string txtPressionEauMin = string.Empty;
                string txtPressionEauMax = string.Empty;
                string txtRapportButeesCaracteristique = string.Empty;

                // Récupération des efforts aux ancrages
                resultatsEffortsAncrages = new ResultatsEffortsAncrages();


                // Si la phase possèdent des résultats on récupères les données à mettre à jour
                if (donneesProjet.Phasage.Phases[numeroPhase].HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                {
                    // ELS fills displacement, the characteristic moment and force texts and every
                    // pressure text. ELU leaves empty the fields its result kind lacks, such as
                    // displacement for ResultatsELUMEL.
                    if (enumTypeVerification == Resultats.EnumTypeVerification.ELS)
                    {
                        // Récupération des résultats de la phase
                        ResultatsELS resultatsPhase = donneesProjet.Phasage.Phases[numeroPhase].ResultatsELS;
                        // convergence comes from the phase results and stays false when the phase
                        // has none.
                        convergence = resultatsPhase.AConverge;
                        // The displacement texts follow the rotation choice, while the label keys
                        // built below stay the same either way.
                        if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                        {
                            txtDeplacementMin = resultatsPhase.ValeurCaracteristiqueDeplacementMin.DisplayValue;
                            txtDeplacementMax = resultatsPhase.ValeurCaracteristiqueDeplacementMax.DisplayValue;
                        }
                        else
                        {
                            txtDeplacementMin = resultatsPhase.ValeurRotationMin.DisplayValue;
                            txtDeplacementMax = resultatsPhase.ValeurRotationMax.DisplayValue;
                        }
                        if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                        {
                            txtMomentCaracteristiqueMin = resultatsPhase.ValeurCaracteristiqueMomentFlechissantMin.DisplayValue;
                            txtMomentCaracteristiqueMax = resultatsPhase.ValeurCaracteristiqueMomentFlechissantMax.DisplayValue;
                        }
                        else
                        {
                            txtMomentCaracteristiqueMin = resultatsPhase.ValeurCaracteristiqueEffortDeVouteMin.DisplayValue;
                            txtMomentCaracteristiqueMax = resultatsPhase.ValeurCaracteristiqueEffortDeVouteMax.DisplayValue;
                        }
                        if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                        {
                            txtEffortCaracteristiqueMin = resultatsPhase.ValeurCaracteristiqueEffortTranchantMin.DisplayValue;
                            txtEffortCaracteristiqueMax = resultatsPhase.ValeurCaracteristiqueEffortTranchantMax.DisplayValue;
                        }
                        else
                        {
                            txtEffortCaracteristiqueMin = resultatsPhase.ValeurCaracteristiqueEffortNormalMin.DisplayValue;
                            txtEffortCaracteristiqueMax = resultatsPhase.ValeurCaracteristiqueEffortNormalMax.DisplayValue;
                        }
                        txtPressionCaracteristiqueMin = resultatsPhase.ValeurCaracteristiquePressionTerreMin.DisplayValue;
                        txtPressionCaracteristiqueMax = resultatsPhase.ValeurCaracteristiquePressionTerreMax.DisplayValue;
                        txtPressionEauMin = resultatsPhase.ValeurCaracteristiquePressionEauMin.DisplayValue;
                        txtPressionEauMax = resultatsPhase.ValeurCaracteristiquePressionEauMax.DisplayValue;
                        txtPressionDiffCaracteristiqueMin = resultatsPhase.ValeurCaracteristiquePressionDifferentielleMin.DisplayValue;
                        txtPressionDiffCaracteristiqueMax = resultatsPhase.ValeurCaracteristiquePressionDifferentielleMax.DisplayValue;
                        txtRapportButeesCaracteristique = resultatsPhase.RapportDesButeesCaracteristiques.DisplayValue;
                        // Récupération du tableau des efforts aux ancrages
                        resultatsEffortsAncrages = resultatsPhase.ResultatsEffortsAncrages;
                    }
                    else
                    {
                        if (donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU is ResultatsELUMEL)
                        {
                            // Récupération des résultats de la phase
                            ResultatsELUMEL resultatsPhaseELU = (ResultatsELUMEL)donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU;
                            convergence = resultatsPhaseELU.AConverge;
                            txtPressionCaracteristiqueMin = resultatsPhaseELU.ValeurCaracteristiquePressionTerreMin.DisplayValue;
                            txtPressionCaracteristiqueMax = resultatsPhaseELU.ValeurCaracteristiquePressionTerreMax.DisplayValue;
                            txtPressionEauMin = resultatsPhaseELU.ValeurCaracteristiquePressionEauMin.DisplayValue;
                            txtPressionEauMax = resultatsPhaseELU.ValeurCaracteristiquePressionEauMax.DisplayValue;
                            if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                            {
                                txtMomentCalculMin = resultatsPhaseELU.ValeurCalculMomentFlechissantMin.DisplayValue;
                                txtMomentCalculMax = resultatsPhaseELU.ValeurCalculMomentFlechissantMax.DisplayValue;
                            }
                            else
                            {
                                txtMomentCalculMin = resultatsPhaseELU.ValeurCalculEffortDeVouteMin.DisplayValue;
                                txtMomentCalculMax = resultatsPhaseELU.ValeurCalculEffortDeVouteMax.DisplayValue;
                            }
                            if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                            {
                                txtEffortCalculMin = resultatsPhaseELU.ValeurCalculEffortTranchantMin.DisplayValue;
                                txtEffortCalculMax = resultatsPhaseELU.ValeurCalculEffortTranchantMax.DisplayValue;
                            }
                            else
                            {
                                txtEffortCalculMin = resultatsPhaseELU.ValeurCalculEffortNormalMin.DisplayValue;
                                txtEffortCalculMax = resultatsPhaseELU.ValeurCalculEffortNormalMax.DisplayValue;
                            }
                            txtPressionDifferentielleCalculMin = resultatsPhaseELU.ValeurCalculPressionDifferentielleMin.DisplayValue;
                            txtPressionDifferentielleCalculMax = resultatsPhaseELU.ValeurCalculPressionDifferentielleMax.DisplayValue;
                            // For ELU, txtVerificationELU is built just below, only for a phase
                            // with results, and names the result kind through its own localized
                            // key.
                            txtRapportButeesCaracteristique = resultatsPhaseELU.RapportDesButeesCaracteristiques.DisplayValue;
                            // Récupération du tableau des efforts aux ancrages
                            resultatsEffortsAncrages = resultatsPhaseELU.ResultatsEffortsAncrages;

                            // Modification du texte de vérification si la phase converge
                            txtVerificationELU = String.Format("{0} {1}", Localizer.Instance["MainForm.Control.chkEcranConsole", LocalizedGroup.Controls] , Localizer.Instance["MainForm.Control.chkEcranConsoleMEL", LocalizedGroup.Controls]);
                        }
                        else if (donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU is ResultatsELUMISS)
                        {
                            // Récupération des résultats de la phase
                            ResultatsELUMISS resultatsPhaseELU = (ResultatsELUMISS)donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU;
                            convergence = resultatsPhaseELU.AConverge;
                            if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement)
                            {
                                txtDeplacementMin = resultatsPhaseELU.ValeurCaracteristiqueDeplacementMin.DisplayValue;
                                txtDeplacementMax = resultatsPhaseELU.ValeurCaracteristiqueDeplacementMax.DisplayValue;
                            }
                            else
                            {
                                txtDeplacementMin = resultatsPhaseELU.ValeurRotationMin.DisplayValue;
                                txtDeplacementMax = resultatsPhaseELU.ValeurRotationMax.DisplayValue;
                            }
                            txtPressionCaracteristiqueMin = resultatsPhaseELU.ValeurCaracteristiquePressionTerreMin.DisplayValue;
                            txtPressionCaracteristiqueMax = resultatsPhaseELU.ValeurCaracteristiquePressionTerreMax.DisplayValue;
                            txtPressionEauMin = resultatsPhaseELU.ValeurCaracteristiquePressionEauMin.DisplayValue;
                            txtPressionEauMax = resultatsPhaseELU.ValeurCaracteristiquePressionEauMax.DisplayValue;
                            if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                            {
                                txtMomentCalculMin = resultatsPhaseELU.ValeurCalculMomentFlechissantMin.DisplayValue;
                                txtMomentCalculMax = resultatsPhaseELU.ValeurCalculMomentFlechissantMax.DisplayValue;
                                txtMomentCaracteristiqueMin = resultatsPhaseELU.ValeurCaracteristiqueMomentFlechissantMin.DisplayValue;
                                txtMomentCaracteristiqueMax = resultatsPhaseELU.ValeurCaracteristiqueMomentFlechissantMax.DisplayValue;
                            }
                            else
                            {
                                txtMomentCalculMin = resultatsPhaseELU.ValeurCalculEffortDeVouteMin.DisplayValue;
                                txtMomentCalculMax = resultatsPhaseELU.ValeurCalculEffortDeVouteMax.DisplayValue;
                                txtMomentCaracteristiqueMin = resultatsPhaseELU.ValeurCaracteristiqueEffortDeVouteMin.DisplayValue;
                                txtMomentCaracteristiqueMax = resultatsPhaseELU.ValeurCaracteristiqueEffortDeVouteMax.DisplayValue;
                            }
                            if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                            {
                                txtEffortCalculMin = resultatsPhaseELU.ValeurCalculEffortTranchantMin.DisplayValue;
                                txtEffortCalculMax = resultatsPhaseELU.ValeurCalculEffortTranchantMax.DisplayValue;
                                txtEffortCaracteristiqueMin = resultatsPhaseELU.ValeurCaracteristiqueEffortTranchantMin.DisplayValue;
                                txtEffortCaracteristiqueMax = resultatsPhaseELU.ValeurCaracteristiqueEffortTranchantMax.DisplayValue;
                            }
                            else
                            {
                                txtEffortCalculMin = resultatsPhaseELU.ValeurCalculEffortNormalMin.DisplayValue;
                                txtEffortCalculMax = resultatsPhaseELU.ValeurCalculEffortNormalMax.DisplayValue;
                                txtEffortCaracteristiqueMin = resultatsPhaseELU.ValeurCaracteristiqueEffortNormalMin.DisplayValue;
                                txtEffortCaracteristiqueMax = resultatsPhaseELU.ValeurCaracteristiqueEffortNormalMax.DisplayValue;
                            }
                            txtPressionDifferentielleCalculMin = resultatsPhaseELU.ValeurCalculPressionDifferentielleMin.DisplayValue;
                            txtPressionDifferentielleCalculMax = resultatsPhaseELU.ValeurCalculPressionDifferentielleMax.DisplayValue;
                            txtRapportButeesCaracteristique = resultatsPhaseELU.RapportDesButeesCaracteristiques.DisplayValue;
                            // Récupération du tableau des efforts aux ancrages
                            resultatsEffortsAncrages = resultatsPhaseELU.ResultatsEffortsAncrages;

                            // Modification du texte de vérification si la phase converge
                            txtVerificationELU = String.Format("{0} {1}", Localizer.Instance["MainForm.Control.chkEcranConsole", LocalizedGroup.Controls], Localizer.Instance["MainForm.Control.chkEcranConsoleMISS", LocalizedGroup.Controls]);

                        }
                    }
                }
                // Mise en forme des textes pour l'affichage dans l'IHM
                txtDeplacementMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblDeplacementMin", source), LocalizedGroup.Controls], txtDeplacementMin, Localizer.Instance[string.Format("{0}.Control.lblDeplacementMax", source), LocalizedGroup.Controls], txtDeplacementMax);
                // Each text reads "<min label> <min>  -  <max label> <max>", with labels looked up
                // under "<source>.Control.lbl…" keys so each calling form uses its own wording.
                txtMomentCaracteristiqueMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblMomentCaracteristiqueMin", source), LocalizedGroup.Controls], txtMomentCaracteristiqueMin, Localizer.Instance[string.Format("{0}.Control.lblMomentCaracteristiqueMax", source), LocalizedGroup.Controls], txtMomentCaracteristiqueMax);
                txtEffortCaracteristiqueMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblEffortCaracteristiqueMin", source), LocalizedGroup.Controls], txtEffortCaracteristiqueMin, Localizer.Instance[string.Format("{0}.Control.lblEffortCaracteristiqueMax", source), LocalizedGroup.Controls], txtEffortCaracteristiqueMax);
                // The characteristic pressure text shows either the differential or the earth
                // pressure, following the pressure display choice.
                if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) txtPressionCaracteristiqueMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblPressionDiffCaracteristiqueMin", source), LocalizedGroup.Controls], txtPressionDiffCaracteristiqueMin, Localizer.Instance[string.Format("{0}.Control.lblPressionDiffCaracteristiqueMax", source), LocalizedGroup.Controls], txtPressionDiffCaracteristiqueMax);
                else txtPressionCaracteristiqueMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblPressionTerreCaracteristiqueMin", source), LocalizedGroup.Controls], txtPressionCaracteristiqueMin, Localizer.Instance[string.Format("{0}.Control.lblPressionTerreCaracteristiqueMax", source), LocalizedGroup.Controls], txtPressionCaracteristiqueMax);
                txtMomentCalculMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblMomentCalculMin", source), LocalizedGroup.Controls], txtMomentCalculMin, Localizer.Instance[string.Format("{0}.Control.lblMomentCalculMax", source), LocalizedGroup.Controls], txtMomentCalculMax);
                txtEffortCalculMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblEffortCalculMin", source), LocalizedGroup.Controls], txtEffortCalculMin, Localizer.Instance[string.Format("{0}.Control.lblEffortCalculMax", source), LocalizedGroup.Controls], txtEffortCalculMax);
                // The design pressure text always shows the differential pressure.
                txtPressionCalculMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblPressionDifferentielleCalculMin", source), LocalizedGroup.Controls], txtPressionDifferentielleCalculMin, Localizer.Instance[string.Format("{0}.Control.lblPressionDifferentielleCalculMax", source), LocalizedGroup.Controls], txtPressionDifferentielleCalculMax);
                // The water pressure text is built only in decomposed mode and stays empty
                // otherwise.
                if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Decomposee)) txtPressionEauMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance[string.Format("{0}.Control.lblPressionEauMin", source), LocalizedGroup.Controls], txtPressionEauMin, Localizer.Instance[string.Format("{0}.Control.lblPressionEauMax", source), LocalizedGroup.Controls], txtPressionEauMax);
                txtRapportButees = string.Format("{0} {1}", Localizer.Instance[string.Format("{0}.Control.lblRapportButees", source), LocalizedGroup.Controls], txtRapportButeesCaracteristique);
            }
        }

        // Méthode permettant de mettre à jour l'IHM en fonction du numéro de phase et des données du projet passées en paramètres
        public static void UpdateIHMEnveloppe(int numeroEnveloppe, DonneesProjet donneesProjet, Resultats.EnumTypeVerification enumTypeVerification, out string txtDeplacementMinMax, out string txtMomentCaracteristiqueMinMax, out string txtEffortCaracteristiqueMinMax, out string txtMomentCalculMinMax, out string txtEffortCalculMinMax)
        {
            // Initialisation des variables à passer
            txtDeplacementMinMax = string.Empty;
            txtMomentCaracteristiqueMinMax = string.Empty;
            txtEffortCaracteristiqueMinMax = string.Empty;
            txtMomentCalculMinMax = string.Empty;
            txtEffortCalculMinMax = string.Empty;

            // Takes envelope numeroEnveloppe; any verification type other than ELS uses the ELU
            // list. An empty list or a null entry gives a null envelope, and the texts then show
            // labels without values.
            if (donneesProjet != null)
            {
                ResultatsEnveloppe resEnveloppe=null;
                // Récupération de l'enveloppe à la bonne profondeur suivant ELS ou ELU
                if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELS))
                {
                    if (donneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0 && donneesProjet.Phasage.ResultatsEnveloppesELS[numeroEnveloppe] != null) resEnveloppe = donneesProjet.Phasage.ResultatsEnveloppesELS[numeroEnveloppe];
                }
                else 
                {
                    if (donneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0 && donneesProjet.Phasage.ResultatsEnveloppesELU[numeroEnveloppe] != null) resEnveloppe = donneesProjet.Phasage.ResultatsEnveloppesELU[numeroEnveloppe];
                }

                // The variant assigns every output again, starting with the same empty values.
                UpdateIHMEnveloppeFromResultatsEnveloppe(resEnveloppe, donneesProjet, enumTypeVerification, out txtDeplacementMinMax, out txtMomentCaracteristiqueMinMax, out txtEffortCaracteristiqueMinMax, out txtMomentCalculMinMax, out txtEffortCalculMinMax);
            }
        }


        // Méthode permettant de mettre à jour l'IHM en fonction de l'enveloppe et des données du projet passées en paramètres
        public static void UpdateIHMEnveloppeFromResultatsEnveloppe(ResultatsEnveloppe resEnveloppe, DonneesProjet donneesProjet, Resultats.EnumTypeVerification enumTypeVerification, out string txtDeplacementMinMax, out string txtMomentCaracteristiqueMinMax, out string txtEffortCaracteristiqueMinMax, out string txtMomentCalculMinMax, out string txtEffortCalculMinMax)
        {
            // Initialisation des variables à passer
            txtDeplacementMinMax = string.Empty;
            txtMomentCaracteristiqueMinMax = string.Empty;
            txtEffortCaracteristiqueMinMax = string.Empty;
            txtMomentCalculMinMax = string.Empty;
            txtEffortCalculMinMax = string.Empty;

            // Texts are built only when a project is given. The labels come from the shared
            // ResultatsForm.Control.lblMin and lblMax keys, whichever form calls.
            if (donneesProjet != null)
            {
                // Initialisation des variables texte
                string txtDeplacementMin = string.Empty;
                string txtDeplacementMax = string.Empty;
                string txtMomentCaracteristiqueMin = string.Empty;
                string txtMomentCaracteristiqueMax = string.Empty;
                string txtEffortCaracteristiqueMin = string.Empty;
                string txtEffortCaracteristiqueMax = string.Empty;
                string txtMomentCalculMin = string.Empty;
                string txtMomentCalculMax = string.Empty;
                string txtEffortCalculMin = string.Empty;
                string txtEffortCalculMax = string.Empty;

                // Si l'enveloppe possède déjà des valeurs on les récupères
                if (resEnveloppe != null)
                {
                    // Récupération des résultats de la phase                        
                    txtDeplacementMin = resEnveloppe.GlobalValeurCaracteristiqueDeplacementMin.DisplayValue;
                    // The global values cover the whole envelope, and DisplayValue is used, so
                    // these texts carry no unit.
                    txtDeplacementMax = resEnveloppe.GlobalValeurCaracteristiqueDeplacementMax.DisplayValue;
                    txtMomentCaracteristiqueMin = resEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMin.DisplayValue;
                    txtMomentCaracteristiqueMax = resEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMax.DisplayValue;
                    txtEffortCaracteristiqueMin = resEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMin.DisplayValue;
                    txtEffortCaracteristiqueMax = resEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMax.DisplayValue;
                    txtMomentCalculMin = resEnveloppe.GlobalValeurCalculMomentFlechissantMin.DisplayValue;
                    txtMomentCalculMax = resEnveloppe.GlobalValeurCalculMomentFlechissantMax.DisplayValue;
                    txtEffortCalculMin = resEnveloppe.GlobalValeurCalculEffortTranchantMin.DisplayValue;
                    txtEffortCalculMax = resEnveloppe.GlobalValeurCalculEffortTranchantMax.DisplayValue;
                }

                // Mise en forme des textes pour l'affichage dans l'IHM
                txtDeplacementMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance["ResultatsForm.Control.lblMin", LocalizedGroup.Controls], txtDeplacementMin, Localizer.Instance["ResultatsForm.Control.lblMax", LocalizedGroup.Controls], txtDeplacementMax);
                txtMomentCaracteristiqueMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance["ResultatsForm.Control.lblMin", LocalizedGroup.Controls], txtMomentCaracteristiqueMin, Localizer.Instance["ResultatsForm.Control.lblMax", LocalizedGroup.Controls], txtMomentCaracteristiqueMax);
                txtEffortCaracteristiqueMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance["ResultatsForm.Control.lblMin", LocalizedGroup.Controls], txtEffortCaracteristiqueMin, Localizer.Instance["ResultatsForm.Control.lblMax", LocalizedGroup.Controls], txtEffortCaracteristiqueMax);
                txtMomentCalculMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance["ResultatsForm.Control.lblMin", LocalizedGroup.Controls], txtMomentCalculMin, Localizer.Instance["ResultatsForm.Control.lblMax", LocalizedGroup.Controls], txtMomentCalculMax);
                txtEffortCalculMinMax = string.Format("{0} {1}  -  {2} {3}", Localizer.Instance["ResultatsForm.Control.lblMin", LocalizedGroup.Controls], txtEffortCalculMin, Localizer.Instance["ResultatsForm.Control.lblMax", LocalizedGroup.Controls], txtEffortCalculMax);
            }
        }

        // Méthode permettant de retrouver une action dans la liste des actions
        public static bool SearchActionInListDesactivableByGuid(List<Action> tempList, Guid actionGuid)
        {
            // Linear search by Identifiant that stops at the first match; an empty list returns
            // false.
            bool retour = false;
            foreach (Action item in tempList)
            {
                if (item.Identifiant == actionGuid)
                {
                    retour = true;
                    break;
                }
            }
            return retour;
        }

        // Méthode retournant les valeurs Ka et Kp des projets et mettant à jour les données de projet destination
        public static void GetKaKpFromAssistantAndUpdateAssistantDestination(AssistantKayKpy sourceAssistant, AssistantKayKpy destinationAssistant, IKeriselAbsiReader reader, out Data ka, out Data kp)
        {
            // Both outputs start as empty unitless Data and stay that way when the source selects
            // none of the known assistants.
            ka = new Data("ka", EnumDataType.SansUnite, false);
            kp = new Data("kp", EnumDataType.SansUnite, false);

            // On sélectionne Rankine
            if (sourceAssistant.SelectedAssistantKa == AssistantKayKpy.EnumAssistantKayKpy.Rankine || sourceAssistant.SelectedAssistantKp == AssistantKayKpy.EnumAssistantKayKpy.Rankine)
            {
                // Rankine is copied whenever either coefficient uses it: both selections are set
                // to Rankine and both coefficients computed. The Coulomb and KeriselAbsi blocks
                // below then override the side that uses them. For Ka Rankine and Kp Coulomb, ka
                // comes from Rankine and kp is recomputed from Coulomb.
                destinationAssistant.AssistantRankine.CopyFrom(sourceAssistant.AssistantRankine);
                destinationAssistant.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Rankine;
                destinationAssistant.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Rankine;

                // CopyFrom fills the ka and kp objects created above, so the caller gets those
                // same instances with the computed values.
                ka.CopyFrom(destinationAssistant.KaNew(reader));
                kp.CopyFrom(destinationAssistant.KpNew(reader));
            }
            // On sélectionne Coulomb
            if (sourceAssistant.SelectedAssistantKa == AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
            {
                // Coulomb keeps separate assistants for Ka and Kp, so each side is copied and
                // computed on its own.
                destinationAssistant.AssistantCoulombKa.CopyFrom(sourceAssistant.AssistantCoulombKa);
                destinationAssistant.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
                ka.CopyFrom(destinationAssistant.KaNew(reader));
            }
            if (sourceAssistant.SelectedAssistantKp == AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
            {
                destinationAssistant.AssistantCoulombKp.CopyFrom(sourceAssistant.AssistantCoulombKp);
                destinationAssistant.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
                kp.CopyFrom(destinationAssistant.KpNew(reader));
            }
            // On sélectionne Kérisel Absi
            if (sourceAssistant.SelectedAssistantKa == AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi)
            {
                // KeriselAbsi also holds a Ka and a Kp sub-assistant, copied side by side like
                // Coulomb.
                destinationAssistant.AssistantKeriselAbsi.AssistantKa.CopyFrom(sourceAssistant.AssistantKeriselAbsi.AssistantKa);
                destinationAssistant.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                ka.CopyFrom(destinationAssistant.KaNew(reader));
            }
            if (sourceAssistant.SelectedAssistantKp == AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi)
            {
                destinationAssistant.AssistantKeriselAbsi.AssistantKp.CopyFrom(sourceAssistant.AssistantKeriselAbsi.AssistantKp);
                destinationAssistant.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                kp.CopyFrom(destinationAssistant.KpNew(reader));
            }
        }
        
        


        public static void DeleteFile(string filename)
        {
            // Deletes the file if it exists and ignores every failure, so a locked or protected
            // file stays in place without notice.
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }
            }
            catch { }
        }



        
        public static string GetTitreEnveloppe(string source, int phaseDebutIndex, int phaseFinIndex)
        {
            // Reads "<title> (<label> <first> <label> <last>)": with 2 and 5 the phase numbers
            // appear as "2" and "5" between the three localized labels, all looked up under
            // "<source>." keys.
            return string.Format("{0} ({1} {2} {3} {4})", Localizer.Instance[string.Format("{0}.LblTitle", source), LocalizedGroup.Controls], Localizer.Instance[string.Format("{0}.lblTitreEnveloppe", source), LocalizedGroup.Controls], phaseDebutIndex, Localizer.Instance[string.Format("{0}.lblTitreEnveloppeA", source), LocalizedGroup.Controls], phaseFinIndex);
        }


        // Calcul du produit d'inertie à partir de E / eh / I
        public static Data GetProduitInertieFrom_E_eh_I(Data moduleYoung, Data espacement, Data inertie)
        {
            // Stiffness per unit spacing, E × I / eh. 1 MPa·cm4 = 1 MN/m² × 10⁻⁸ m⁴ = 10⁻⁸ MN·m²,
            // the factor applied. For E = 210000, I = 80675 and eh = 2: 210000 × 80675 × 10⁻⁸ / 2
            // ≈ 84.7. A null or void input returns retour as constructed, and a zero spacing gives
            // 0.
            Data retour = new Data("EI", EnumDataType.ProduitInertie, true);
            if (!Data.IsNullOrVoid(moduleYoung) && !Data.IsNullOrVoid(espacement) && !Data.IsNullOrVoid(inertie)) {
                if (espacement.Value != 0.0) retour.Value = (moduleYoung.Value * inertie.Value * Math.Pow(10.0, -8.0)) / espacement.Value; // Mpa * cm4 en MN.m2/m
                else retour.Value = 0.0;
            }
            return retour;
        }


        // Calcul du produit d'inertie à partir de E / eh / D
        public static Data GetProduitInertieFrom_E_eh_D(Data moduleYoung, Data espacement, Data diametre)
        {
            Data inertie = GetInertieFrom_D(diametre);
            return GetProduitInertieFrom_E_eh_I(moduleYoung, espacement, inertie);
        }

        // Calcul du produit d'inertie à partir de E / eh / D / ep
        public static Data GetProduitInertieFrom_E_eh_D_ep(Data moduleYoung, Data espacement, Data diametre, Data epaisseur)
        {
            Data inertie = GetInertieFrom_D_ep(diametre, epaisseur);
            return GetProduitInertieFrom_E_eh_I(moduleYoung, espacement, inertie);
        }

        // Calcul du produit d'inertie à partir de E / ep 
        public static Data GetProduitInertieFrom_E_e(Data moduleYoung, Data epaisseur)
        {
            // Plate stiffness per metre of width, E × e³ / 12, with e converted from mm to m: E =
            // 30000 and e = 500 mm give 30000 × 0.5³ / 12 = 312.5.
            Data retour = new Data("EI", EnumDataType.ProduitInertie, true);
            if (!Data.IsNullOrVoid(moduleYoung) && !Data.IsNullOrVoid(epaisseur)) retour.Value = moduleYoung.Value * Math.Pow(epaisseur.Value / 1000.0, 3.0) / 12.0;
            return retour;
        }

        // Moment d'inertie d'un pieu circulaire
        public static Data GetInertieFrom_D(Data diametre)
        {
            Data retour = new Data("I", EnumDataType.Inertie, false);
            // Gives π·D⁴/64 with D converted from mm to cm. For D = 600 mm: 60 cm,
            // and π × 60⁴ / 64 ≈ 636173 cm4.
            if (!Data.IsNullOrVoid(diametre)) retour.Value = (Math.PI / 64.0) * Math.Pow(diametre.Value / 10.0, 4.0); // mm en cm
            return retour;
        }

        // Moment d'inertie d'un tube creux circulaire
        public static Data GetInertieFrom_D_ep(Data diametre, Data epaisseur)
        {
            // Needs both diameter and thickness; otherwise retour comes back as constructed. dext2
            // is the inner diameter: the outer one minus twice the wall.
            Data retour = new Data("I", EnumDataType.Inertie, false);
            if (!Data.IsNullOrVoid(diametre) && !Data.IsNullOrVoid(epaisseur))
            {
                //I = PI / 64 · (D14 - D24)  Avec D1 extérieur et D2 intérieur
                double exposant = 4;
                double conversion = 0.1; // mm à cm
                double mul = 1;
                // D1
                double dExt1 = diametre.Value * conversion;// Diamètre extérieur
                // D2
                double dext2 = (dExt1) - (2 * epaisseur.Value * conversion);
                // mul = 1 leaves the value unchanged. For D = 600 mm
                // and ep = 10 mm: 60 and 58 cm, (60⁴ − 58⁴) = 1643504, × π/64 ≈ 80675 cm4.
                retour.Value = (1 / mul) * (Math.PI / 64) * (Math.Pow(dExt1, exposant) - Math.Pow(dext2, exposant));
            }
            return retour;
        }
    }
}
