/*
 * Editor page for the work-permit rules of one nation. Choosing a list entry makes that rule the
 * current rule and loads it into the combo boxes and numeric boxes, and Save writes those controls
 * back into it. The add handler copies an existing rule under the first rule type no rule uses
 * yet. The remove handler deletes the chosen rule, asking first if the season setting says to.
 * Both then reload the page through SendDataToWindow, so _workPermits and the list stay
 * index-aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class WorkPermitRulesPage : EditorControlBase
    {
        /// <summary>
        /// The nation being edited: new rules are copied into its WorkPermitConfiguration and
        /// removed from it, and its ConfigurationGameFile is searched for a template rule from
        /// other nations.
        /// </summary>
        private Nation _gameObject;
        /// <summary>
        /// Rules in list order; every lookup uses listWorkPermits.SelectedIndex as an index into
        /// this sequence.
        /// </summary>
        private IEnumerable<WorkPermitRule> _workPermits;
        /// <summary>
        /// Rule shown in the editors and written by Save; it stays unset until a list entry is
        /// selected, which Save and populateTypesAvailables both rely on.
        /// </summary>
        private WorkPermitRule _workPermitSelected;
        private ICommand _increaseAttributesCommand;
        private ICommand _decreaseAttributesCommand;

        public WorkPermitRulesPage()
        {
            InitializeComponent();

            // Lets the XAML bind to the command properties of this page.
            DataContext = this;
        }

        #region Class Methods

        /// <summary>
        /// Fills both combos with every enum value, each paired with localized text built from a
        /// resource prefix, the enum name and a suffix, with the plain enum name as fallback; Save
        /// casts SelectedValue back to the enum, so the value path has to resolve to the pair's
        /// key.
        /// </summary>
        private void populateDecisionsAvailables()
        {
            decisionDateComboBox.Items.Clear();

            foreach (DecisionDate decisionDate in Enum.GetValues(typeof(DecisionDate)))
                decisionDateComboBox.Items.Add(new KeyValuePair<DecisionDate, string>(decisionDate, ResourceText.GetText(ResourceStringReader.ReadString(70726) + decisionDate + ResourceStringReader.ReadString(9480), decisionDate.ToString())));

            decisionDateComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            decisionDateComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);

            decisionTypeComboBox.Items.Clear();

            foreach (DecisionType decisionType in Enum.GetValues(typeof(DecisionType)))
                decisionTypeComboBox.Items.Add(new KeyValuePair<DecisionType, string>(decisionType, ResourceText.GetText(ResourceStringReader.ReadString(70821) + decisionType + ResourceStringReader.ReadString(9480), decisionType.ToString())));

            decisionTypeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            decisionTypeComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }

        /// <summary>
        /// Offers only types no rule uses plus the current rule's own type, so no two rules share a
        /// type; if two of four types are used and one is selected, three items appear, in enum
        /// declaration order.
        /// </summary>
        private void populateTypesAvailables()
        {
            ruleTypeComboBox.Items.Clear();

            foreach (WorkPermitRuleType workPermitRuleType in Enum.GetValues(typeof(WorkPermitRuleType)))
                if (!_workPermits.Any(workPermitRule => workPermitRule.RuleType == workPermitRuleType) || workPermitRuleType == _workPermitSelected.RuleType)
                    ruleTypeComboBox.Items.Add(new KeyValuePair<WorkPermitRuleType, string>(workPermitRuleType, ResourceText.GetText(ResourceStringReader.ReadString(70916) + workPermitRuleType + ResourceStringReader.ReadString(9480), workPermitRuleType.ToString())));

            ruleTypeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            ruleTypeComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }

        /// <summary>
        /// Gives the first enum value, in declaration order, that no rule uses, or null once every
        /// type is taken; the add handler uses it as the new rule's type.
        /// </summary>
        private WorkPermitRuleType? getWorkPermitRuleUnavailable()
        {
            foreach (WorkPermitRuleType workPermitRuleType in Enum.GetValues(typeof(WorkPermitRuleType)))
            {
                if (!_workPermits.Any(workPermitRule => workPermitRule.RuleType == workPermitRuleType))
                {
                    return workPermitRuleType;
                }
            }
            return null;
        }

        /// <summary>
        /// Each combo must hold a selection, since its value is unboxed straight into the enum; the
        /// returned localized text is the status to show after saving.
        /// </summary>
        public override string Save()
        {
            _workPermitSelected.RuleType = (WorkPermitRuleType)ruleTypeComboBox.SelectedValue;
            _workPermitSelected.DiscoveryDate = (DecisionDate)decisionDateComboBox.SelectedValue;
            _workPermitSelected.DecisionType = (DecisionType)decisionTypeComboBox.SelectedValue;
            _workPermitSelected.Minimal = (short)firstAttributeBox.Value;
            _workPermitSelected.Maximal = (short)secondAttributeBox.Value;
            // The rule is an object of its own in the game, which the nation's record only lists.
            GameObjectManager.WriteObject(_workPermitSelected);

            return ResourceText.GetText(ResourceStringReader.ReadString(68721));
        }

        #endregion

        #region Commands

        private void listWorkPermits_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when the list is empty or cleared during a reload, and the guard
            // skips loading then.
            if (listWorkPermits.SelectedIndex >= 0)
                ViewWorkPermit(listWorkPermits.SelectedIndex);
        }

        private void ViewWorkPermit(int cbSelectedIndex)
        {
            _workPermitSelected = _workPermits.ElementAt(cbSelectedIndex);

            // The type combo is rebuilt before SelectedValue is set, because the items must
            // already include the current rule's type for the selection to match.
            populateTypesAvailables();

            ruleTypeComboBox.SelectedValue = _workPermitSelected.RuleType;
            decisionDateComboBox.SelectedValue = _workPermitSelected.DiscoveryDate;
            decisionTypeComboBox.SelectedValue = _workPermitSelected.DecisionType;

            firstAttributeBox.Value = _workPermitSelected.Minimal;
            secondAttributeBox.Value = _workPermitSelected.Maximal;

            Visibility IsVisible = Visibility.Visible;

            // Default rules use only the first value, so the second box and its label are hidden;
            // Save still writes the hidden box into Maximal.
            if (_workPermitSelected.RuleType == WorkPermitRuleType.Default)
            {
                IsVisible = Visibility.Hidden;
            }

            secondAttributeBox.Visibility = IsVisible;
            detailLabel.Visibility = IsVisible;

            // Box ranges come from binary resources and are applied on every selection.
            firstAttributeBox.Minimum = ResourceBinaryReader.ReadInt32(18792);
            firstAttributeBox.Maximum = ResourceBinaryReader.ReadInt32(18796);
            secondAttributeBox.Minimum = ResourceBinaryReader.ReadInt32(18800);
            secondAttributeBox.Maximum = ResourceBinaryReader.ReadInt32(18804);
        }

        public ICommand IncreaseAttributesCommand
        {
            // Created once and cached, so every binding reads the same command instance.
            get { return _increaseAttributesCommand ?? (_increaseAttributesCommand = new RelayCommand(parameter => IncreaseAttributes(parameter), true)); }
        }

        public ICommand DecreaseAttributesCommand
        {
            get { return _decreaseAttributesCommand ?? (_decreaseAttributesCommand = new RelayCommand(parameter => DecreaseAttributes(parameter), true)); }
        }

        private void IncreaseWorkPermitsValues()
        {
            // With every rule type already taken there is nothing to add, and the method returns
            // quietly.
            WorkPermitRuleType? workPermitRuleType = getWorkPermitRuleUnavailable();

            if (workPermitRuleType == null)
            {
                return;
            }

            // WorkPermit Rule.Null serves as a placeholder, so the IsNull checks below need no
            // null tests.
            WorkPermitRule workPermitRule = _workPermits.FirstOrDefault() ?? WorkPermitRule.Null;

            if (workPermitRule.IsNull)
            {
                // With no rule of its own, the nation borrows its template from the first nation
                // in the configuration file that has any rule; if none has one, nothing is added.
                Nation nation = this._gameObject.ConfigurationGameFile.Nations.FirstOrDefault(currentNation => currentNation.WorkPermitConfiguration.WorkPermitRules.Any());

                if (nation != null)
                    workPermitRule = nation.WorkPermitConfiguration.WorkPermitRules.FirstOrDefault();
            }

            if (!workPermitRule.IsNull)
            {
                // Copying through this nation's collection makes the copy belong to this nation
                // even when the template came from another.
                WorkPermitRule workPermitRuleCopy = this._gameObject.WorkPermitConfiguration.WorkPermitRules.CopyObject(workPermitRule);

                workPermitRuleCopy.RuleType = ((WorkPermitRuleType)workPermitRuleType);
                GameObjectManager.WriteObject(workPermitRuleCopy);

                this.SendDataToWindow(this._gameObject.Identification);

                // Selecting the last entry fires SelectionChanged, which loads the new rule into
                // the editors.
                this.listWorkPermits.SelectedIndex = this.listWorkPermits.Items.Count - 1;
                this.listWorkPermits.ScrollIntoView(this.listWorkPermits.Items[this.listWorkPermits.SelectedIndex]);
            }
        }

        private void DecreaseWorkPermitsValues()
        {
            if (this.listWorkPermits.SelectedIndex >= 0)
            {
                WorkPermitRule workPermitRuleToRemove = this._workPermits.ElementAtOrDefault(this.listWorkPermits.SelectedIndex);

                if (!workPermitRuleToRemove.IsNull)
                {
                    bool result = true;

                    // Cancelling sets result to false; the answer's do-not-ask flag is saved to
                    // the season settings either way.
                    if (Assets.SeasonStart.ConfirmRemoval)
                    {
                        string title = ResourceText.GetText(ResourceStringReader.ReadString(71034), ResourceStringReader.ReadString(71123));
                        string message = ResourceText.GetText(ResourceStringReader.ReadString(71156), ResourceStringReader.ReadString(71249));
                        string option = ResourceText.GetText(ResourceStringReader.ReadString(71370), ResourceStringReader.ReadString(71453));

                        ErrorInfo gameMessageResult = ErrorLogger.ShowQuestion(title, message, option, RequestKind.Accept, "", "");

                        if (!gameMessageResult.Accept)
                        {
                            result = false;
                        }

                        Assets.SeasonStart.ConfirmRemoval = !gameMessageResult.DoNotAskAgain;
                        Assets.SeasonStart.Save();
                    }

                    if (result)
                    {
                        // The early return after the reload skips the message below.
                        this._gameObject.WorkPermitConfiguration.WorkPermitRules.RemoveBaseObject(workPermitRuleToRemove);

                        this.SendDataToWindow(this._gameObject.Identification);
                        return;
                    }
                }
            }

            // Reached when nothing was removed: no selection, a placeholder rule, or a declined
            // confirmation.
            ErrorLogger.ShowMessage(ResourceText.GetText(ResourceStringReader.ReadString(71034), ResourceStringReader.ReadString(71123)),
                ResourceText.GetText(ResourceStringReader.ReadString(71518), ResourceStringReader.ReadString(71623)), StaticHolder1292.Text);
        }

        #endregion
    }
}
