/*
 * Dialog for picking a soil type and a soil state and showing the resulting alpha value, all held
 * in a private AssistantCoefRheologiqueAlpha. The constructor copies the caller's assistant into
 * that private instance, subscribes the form as its event sink, builds both radio groups from
 * enums, and then pushes the stored values into the controls through OnDataUpdated. Choosing a
 * soil type rebuilds the state group so it holds only the states of that type, and outside loading
 * it calls FireNeedSaveTo. OnSaveToData writes the chosen state back, and GetResults copies the
 * private assistant out to a caller's object.
 */
using System;
using GarteRix.CommonLibrary.GUI;
using GarteRix.MainLibrary.Classes;
using GarteRix.CommonLibrary.SingletonClasses;
using DevExpress.XtraEditors.Controls;
using GarteRix.CommonLibrary.Classes;


namespace GarteRix.MainLibrary.GUI
{
    public partial class DeterminationCoefRheologiqueAlphaForm : AssistantForm, GarteRix.CommonLibrary.Interfaces.IEventSink<GarteRix.MainLibrary.Classes.Assistant>
    {
        #region Champs

        /// <summary>
        /// The form edits its own instance; the caller's object changes only when GetResults copies
        /// this one into it.
        /// </summary>
        private AssistantCoefRheologiqueAlpha _AssistantCoefRheologiqueAlpha = new AssistantCoefRheologiqueAlpha();

        #endregion

        #region Constructeur

        public DeterminationCoefRheologiqueAlphaForm(AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlphaProjet)
        {
            // The flag stays true during setup so that the SelectedIndexChanged raised when
            // OnDataUpdated sets the soil type does not call FireNeedSaveTo.
            IsFormLoading = true;
            InitializeComponent();
            GarteRix.CommonLibrary.SingletonClasses.Tools.SubscribeSinkToSource(this, _AssistantCoefRheologiqueAlpha);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // A null argument keeps the default-constructed assistant.
            if (assistantCoefRheologiqueAlphaProjet != null)
            {
                _AssistantCoefRheologiqueAlpha.CopyFrom(assistantCoefRheologiqueAlphaProjet);
            }
            // The radio groups are filled from the enums before OnDataUpdated assigns SelectedItem
            // values, so there are items to select.
            ChargeControls();
            OnDataUpdated(_AssistantCoefRheologiqueAlpha);
            IsFormLoading = false;
            
        }

        #endregion

        #region Methodes

        /// <summary>
        /// The caller supplies the target object, and the edited values are copied into it.
        /// </summary>
        public void GetResults(AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlpha)
        {
            assistantCoefRheologiqueAlpha.CopyFrom(_AssistantCoefRheologiqueAlpha);
        }

        #region GarteRix.CommonLibrary.Interfaces.IEventSink

        /// <summary>
        /// The field is null after this call, so GetResults and btnTransferer_Click must not run
        /// afterwards.
        /// </summary>
        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantCoefRheologiqueAlpha);
            _AssistantCoefRheologiqueAlpha = null;
        }


        public void OnDataUpdated(Assistant assistantSource)
        {
            // The cast requires an AssistantCoefRheologiqueAlpha; any other Assistant subtype
            // throws InvalidCastException.
            AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlpha = (AssistantCoefRheologiqueAlpha)assistantSource;
            assistantCoefRheologiqueAlpha.CheckIntegrity();

            // When the soil type changes, ctlTypeSolRadio_SelectedIndexChanged rebuilds the state
            // items and selects index 0. The stored state is assigned on the next line, after that
            // rebuild, so it replaces that default.
            ctlTypeSolRadio.SelectedItem = assistantCoefRheologiqueAlpha.TypeSol;
            ctlEtatSolRadio.SelectedItem = assistantCoefRheologiqueAlpha.EtatSol;
            txtAlpha.SetValueFromSource(assistantCoefRheologiqueAlpha.ParametreRheologique);
            
            Tools.UpdateControlsIfFormEmpty(this);
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlpha = (AssistantCoefRheologiqueAlpha)assistantSource;
            // Only the soil state is written back here; the soil type is not saved by this method.
            assistantCoefRheologiqueAlpha.ErrorMessages.Clear();

            // With no state selected, the stored state is left unchanged.
            if (ctlEtatSolRadio.SelectedItem != null)
            {
                assistantCoefRheologiqueAlpha.EtatSol = (ProgramSoilType.EnumSoilTypeState)ctlEtatSolRadio.SelectedItem;
            }

        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            GarteRix.CommonLibrary.SingletonClasses.Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion

        #region Evenements

        #region Widgets
        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ctlTypeSolRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The state list is rebuilt even during loading; only the save notification is held
            // back while the form loads.
            CreateRadioGroupStateFromSoilType((ProgramSoilType.EnumSoilType)ctlTypeSolRadio.SelectedItem);
            if (!IsFormLoading)
                FireNeedSaveTo();
        }

        #endregion


        private void btnTransferer_Click(object sender, EventArgs e)
        {
            Tools.CloseAssistant(this, _AssistantCoefRheologiqueAlpha);
        }
        #endregion

        #endregion

        #region Controles Supplémentaires

        private void ChargeControls()
        {
            Tools.CreateRadioGroupFromEnum(typeof(ProgramSoilType.EnumSoilType), ctlTypeSolRadio);
            Tools.CreateRadioGroupFromEnum(typeof(ProgramSoilType.EnumSoilTypeState), ctlEtatSolRadio);
        }
        private void CreateRadioGroupStateFromSoilType(ProgramSoilType.EnumSoilType soilType)
        {
            // IsControlLoading stays true while the items are replaced and the index is reset to
            // 0, and it is cleared only at the end.
            ctlEtatSolRadio.IsControlLoading = true;
            ctlEtatSolRadio.Properties.Items.Clear();
            ctlEtatSolRadio.Properties.Items.BeginUpdate();

            try
            {
                // Each soil type maps to its own subset of states. For example, Argile yields
                // three items (SurConsolide, NormalementConsolide, SousConsolide) and Tourbe
                // yields one. A value with no case leaves the group empty.
                switch (soilType)
                {
                    case ProgramSoilType.EnumSoilType.Tourbe:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Tourbe_NormalementConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Argile:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Argile_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Argile_NormalementConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Argile_SousConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Limon:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Limon_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Limon_NormalementConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Limon_SousConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Sable:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Sable_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Sable_NormalementConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Sable_SousConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.SableEtGraviers:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.SableEtGraviers_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.SableEtGraviers_NormalementConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Roche:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_TresPeuFracture);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_Normal);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_TresFracture);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_TresAltere);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged at ERROR level and not rethrown; the finally block still
                // calls EndUpdate.
                GarteRix.CommonLibrary.SingletonClasses.ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
            finally
            {
                ctlEtatSolRadio.Properties.Items.EndUpdate();
            }
            // The first state of the new list is selected, for example Roche_TresPeuFracture after
            // choosing Roche.
            ctlEtatSolRadio.SelectedIndex = 0;
            ctlEtatSolRadio.IsControlLoading = false;
        }

        private void AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState state)
        {
            RadioGroupItem item = new RadioGroupItem();
            // Value holds the enum itself, so SelectedItem returns an EnumSoilTypeState that
            // OnSaveToData can cast.
            item.Value = state;
            // The localization key is built from the enum member name, for example
            // "EnumSoilTypeState.Argile_SurConsolide", and is looked up in the Enumerations group
            // to get the displayed text.
            string s = string.Format("EnumSoilTypeState.{0}", Enum.GetName(typeof(GarteRix.CommonLibrary.SingletonClasses.ProgramSoilType.EnumSoilTypeState), state));
            item.Description = CommonLibrary.SingletonClasses.TSLocalizer.Instance[s, GarteRix.CommonLibrary.SingletonClasses.LocalizedGroup.Enumerations];

            ctlEtatSolRadio.Properties.Items.Add(item);
        } 

        #endregion
    }
}
