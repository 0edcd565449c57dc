/*
 * Narrows a player list to the ones that pass every filter the window's controls set, and writes
 * the window's control values out as XML report files. CollectMatchingPlayers runs the filters in
 * a fixed order, and each step replaces the list with the subset its predicate keeps, so a player
 * must pass every filter that is set. One ConditionContext and one BonusClauseFilter are shared
 * across steps; ApplyPlayerRule, ApplyClauseRange and ApplyClauseLimit write fresh bounds into
 * them just before each FindAll reads them. The two export methods walk grids of GroupBoxes, hand
 * each box's content to AppendGroupValues to fill a section element, attach the sections under one
 * container, and save. Window_Closing cancels the close once content is loaded, hides three
 * elements and queues ResolveHost on the dispatcher.
 */
namespace App.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.Xml;
    using Norvatec.Framework.GameObjects;
    using Norvatec.Framework.Scouting;
    
    
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector
    {        
        
        /// <summary>
        /// Inclusive at both ends: value 5 with min 5 and max 10 gives true, and 11 gives false. If
        /// min is greater than max, no value can pass, so the result is false. The sbyte is widened
        /// to int for the comparisons.
        /// </summary>
        private bool IsWithinRange(sbyte value, int min, int max)
        {
            if (((value < min) 
                        || (value > max)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// primary picks which rating field is tested: Goalkeeper when true, OutOfPosition when
        /// false. Both bounds are inclusive, so with min 10 and max 15 a rating of 15 passes and 16
        /// fails.
        /// </summary>
        private bool IsPositionRatingWithinRange(Norvatec.Framework.Scouting.PlayerPositionalRating rating, int min, int max, bool primary)
        {
            if (primary)
            {
                if ((((int)rating.Goalkeeper > max) 
                            || ((int)rating.Goalkeeper < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if ((((int)rating.OutOfPosition > max) 
                            || ((int)rating.OutOfPosition < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        
        /// <summary>
        /// primary tests Current, otherwise Potential, each cast to int and compared inclusively.
        /// For example, min 0 and max 100 passes any value from 0 to 100.
        /// </summary>
        private bool IsPlayerRatingWithinRange(Norvatec.Framework.Scouting.PlayerRating rating, int min, int max, bool primary)
        {
            if (primary)
            {
                if ((((int)rating.Current > max) 
                            || ((int)rating.Current < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if ((((int)rating.Potential > max) 
                            || ((int)rating.Potential < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        
        /// <summary>
        /// The player pass: the attribute rules, each with its own pair of the player tab's
        /// spinners, then the player tab's other checks. level is the max an untouched spinner pair
        /// holds; a pair at min 0 and max level sets no bound, and so does a blank name, a blank
        /// (index 0) drop-down entry, an unticked check box, a null PlayerList box, a formation
        /// count of 0 and a clause box that holds no whole number.
        /// </summary>
        private void CollectMatchingPlayers(ref sbyte level, ref System.Collections.Generic.List<Norvatec.Framework.GameObjects.Player> players)
        {
            // One context serves every rule, as in FilterStaff; each rule is applied right after
            // its bounds are set.
            ConditionContext context = new ConditionContext();
            context.Owner = this;
            // One clause filter likewise serves the position and clause rules.
            BonusClauseFilter clauses = new BonusClauseFilter { Owner = this };
            // The technical group (rules 01-07, then the scouted A-G): ClauseApplySpinner01-28.
            ApplyPlayerRule(context, ClauseApplySpinner01, ClauseApplySpinner02, level, context.MatchesPlayerRule01, ref players);
            // FindAll returns a new list, so each call shrinks players to the players that pass
            // the rule. Once the list is empty, every later step leaves it empty.
            ApplyPlayerRule(context, ClauseApplySpinner03, ClauseApplySpinner04, level, context.MatchesPlayerRule02, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner05, ClauseApplySpinner06, level, context.MatchesPlayerRule03, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner07, ClauseApplySpinner08, level, context.MatchesPlayerRule04, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner09, ClauseApplySpinner10, level, context.MatchesPlayerRule05, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner11, ClauseApplySpinner12, level, context.MatchesPlayerRule06, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner13, ClauseApplySpinner14, level, context.MatchesPlayerRule07, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner15, ClauseApplySpinner16, level, context.MatchesScoutAttributeA, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner17, ClauseApplySpinner18, level, context.MatchesScoutAttributeB, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner19, ClauseApplySpinner20, level, context.MatchesScoutAttributeC, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner21, ClauseApplySpinner22, level, context.MatchesScoutAttributeD, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner23, ClauseApplySpinner24, level, context.MatchesScoutAttributeE, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner25, ClauseApplySpinner26, level, context.MatchesScoutAttributeF, ref players);
            ApplyPlayerRule(context, ClauseApplySpinner27, ClauseApplySpinner28, level, context.MatchesScoutAttributeG, ref players);
            // The goalkeeping group: ClauseApplyCardOne-TwentyTwo.
            ApplyPlayerRule(context, ClauseApplyCardOne, ClauseApplyCardTwo, level, context.MatchesPlayerRule08, ref players);
            ApplyPlayerRule(context, ClauseApplyCardThree, ClauseApplyCardFour, level, context.MatchesPlayerRule09, ref players);
            ApplyPlayerRule(context, ClauseApplyCardFive, ClauseApplyCardSix, level, context.MatchesPlayerRule10, ref players);
            ApplyPlayerRule(context, ClauseApplyCardSeven, ClauseApplyCardEight, level, context.MatchesPlayerRule11, ref players);
            ApplyPlayerRule(context, ClauseApplyCardNine, ClauseApplyCardTen, level, context.MatchesPlayerRule12, ref players);
            ApplyPlayerRule(context, ClauseApplyCardEleven, ClauseApplyCardTwelve, level, context.MatchesPlayerRule13, ref players);
            ApplyPlayerRule(context, ClauseApplyCardThirteen, ClauseApplyCardFourteen, level, context.MatchesPlayerRule14, ref players);
            ApplyPlayerRule(context, ClauseApplyCardFifteen, ClauseApplyCardSixteen, level, context.MatchesPlayerRule15, ref players);
            ApplyPlayerRule(context, ClauseApplyCardSeventeen, ClauseApplyCardEighteen, level, context.MatchesPlayerRule16, ref players);
            ApplyPlayerRule(context, ClauseApplyCardNineteen, ClauseApplyCardTwenty, level, context.MatchesPlayerRule17, ref players);
            ApplyPlayerRule(context, ClauseApplyCardTwentyOne, ClauseApplyCardTwentyTwo, level, context.MatchesPlayerRule18, ref players);
            // The mental (19-32), then the personality group (33-40): GridTwoSpinner01-44.
            ApplyPlayerRule(context, GridTwoSpinner01, GridTwoSpinner02, level, context.MatchesPlayerRule19, ref players);
            ApplyPlayerRule(context, GridTwoSpinner03, GridTwoSpinner04, level, context.MatchesPlayerRule20, ref players);
            ApplyPlayerRule(context, GridTwoSpinner05, GridTwoSpinner06, level, context.MatchesPlayerRule21, ref players);
            ApplyPlayerRule(context, GridTwoSpinner07, GridTwoSpinner08, level, context.MatchesPlayerRule22, ref players);
            ApplyPlayerRule(context, GridTwoSpinner09, GridTwoSpinner10, level, context.MatchesPlayerRule23, ref players);
            ApplyPlayerRule(context, GridTwoSpinner11, GridTwoSpinner12, level, context.MatchesPlayerRule24, ref players);
            ApplyPlayerRule(context, GridTwoSpinner13, GridTwoSpinner14, level, context.MatchesPlayerRule25, ref players);
            ApplyPlayerRule(context, GridTwoSpinner15, GridTwoSpinner16, level, context.MatchesPlayerRule26, ref players);
            ApplyPlayerRule(context, GridTwoSpinner17, GridTwoSpinner18, level, context.MatchesPlayerRule27, ref players);
            ApplyPlayerRule(context, GridTwoSpinner19, GridTwoSpinner20, level, context.MatchesPlayerRule28, ref players);
            ApplyPlayerRule(context, GridTwoSpinner21, GridTwoSpinner22, level, context.MatchesPlayerRule29, ref players);
            ApplyPlayerRule(context, GridTwoSpinner23, GridTwoSpinner24, level, context.MatchesPlayerRule30, ref players);
            ApplyPlayerRule(context, GridTwoSpinner25, GridTwoSpinner26, level, context.MatchesPlayerRule31, ref players);
            ApplyPlayerRule(context, GridTwoSpinner27, GridTwoSpinner28, level, context.MatchesPlayerRule32, ref players);
            ApplyPlayerRule(context, GridTwoSpinner29, GridTwoSpinner30, level, context.MatchesPlayerRule33, ref players);
            ApplyPlayerRule(context, GridTwoSpinner31, GridTwoSpinner32, level, context.MatchesPlayerRule34, ref players);
            ApplyPlayerRule(context, GridTwoSpinner33, GridTwoSpinner34, level, context.MatchesPlayerRule35, ref players);
            ApplyPlayerRule(context, GridTwoSpinner35, GridTwoSpinner36, level, context.MatchesPlayerRule36, ref players);
            ApplyPlayerRule(context, GridTwoSpinner37, GridTwoSpinner38, level, context.MatchesPlayerRule37, ref players);
            ApplyPlayerRule(context, GridTwoSpinner39, GridTwoSpinner40, level, context.MatchesPlayerRule38, ref players);
            ApplyPlayerRule(context, GridTwoSpinner41, GridTwoSpinner42, level, context.MatchesPlayerRule39, ref players);
            ApplyPlayerRule(context, GridTwoSpinner43, GridTwoSpinner44, level, context.MatchesPlayerRule40, ref players);
            // The physical group: GridThreeSpinner01-14.
            ApplyPlayerRule(context, GridThreeSpinner01, GridThreeSpinner02, level, context.MatchesPlayerRule41, ref players);
            ApplyPlayerRule(context, GridThreeSpinner03, GridThreeSpinner04, level, context.MatchesPlayerRule42, ref players);
            ApplyPlayerRule(context, GridThreeSpinner05, GridThreeSpinner06, level, context.MatchesPlayerRule43, ref players);
            ApplyPlayerRule(context, GridThreeSpinner07, GridThreeSpinner08, level, context.MatchesPlayerRule44, ref players);
            ApplyPlayerRule(context, GridThreeSpinner09, GridThreeSpinner10, level, context.MatchesPlayerRule45, ref players);
            ApplyPlayerRule(context, GridThreeSpinner11, GridThreeSpinner12, level, context.MatchesPlayerRule46, ref players);
            ApplyPlayerRule(context, GridThreeSpinner13, GridThreeSpinner14, level, context.MatchesPlayerRule47, ref players);
            // Any non-empty text switches the name test on, including text that is only spaces.
            if (NameBox.Text.Length != 0)
                players = players.FindAll(isPlayerName);
            // Unlike the attribute rules, these pairs write no bounds into the context before
            // filtering. Each pair only decides whether its named predicate runs.
            if (IsPairSet(HomeSlotCard, AwaySlotCard, level))
                players = players.FindAll(isPlayerInRange1);
            if (IsPairSet(GoalkeeperCard, DefenderCard, level))
                players = players.FindAll(isPlayerInRange2);
            if (IsPairSet(MidfielderCard, ForwardCard, level))
                players = players.FindAll(isPlayerInRange3);
            if (IsPairSet(StarterCard, SubstituteCard, level))
                players = players.FindAll(isPlayerInRange4);
            if (IsPairSet(ReserveCard, YouthCard, level))
                players = players.FindAll(isPlayerInRange5);
            if (IsPairSet(LoanCard, InjuredCard, level))
                players = players.FindAll(isPlayerInRange6);
            // The lambdas keep a player only when the bounds check reports the player is not
            // outside, so the inverted helpers act as keep tests.
            if (IsPairSet(MinStrength, MaxStrength, level))
                players = players.FindAll(player => !IsStrengthOutsideBounds(player));
            if (IsPairSet(MinStamina, MaxStamina, level))
                players = players.FindAll(player => !IsStaminaOutsideBounds(player));
            if (IsPairSet(MinSpeed, MaxSpeed, level))
                players = players.FindAll(player => !IsSpeedGapExceeded(player));
            // The fitness pair bounds the scouted rating of the position picked in FirstPositionBox,
            // or the player's own rating when none is picked; the morale pair likewise with the
            // position picked in RosterFilterSelect.
            if (IsPairSet(MinFitness, MaxFitness, level))
                players = players.FindAll(FirstPositionBox.SelectedIndex > 0
                    ? new PositionFilter { PositionEntry = (KeyValuePair<EnumPlayerPositions, string>)FirstPositionBox.SelectedItem, bonusFilter = clauses }.MatchesScoutPosition
                    : new Predicate<Player>(IsFitnessInRange));
            // Each branch casts SelectedItem to a KeyValuePair, so the drop-down's items must be
            // of that type or the cast throws InvalidCastException. At this point the method has
            // not yet set count bounds or Limit on clauses; the clause boxes write those further
            // down.
            if (IsPairSet(MinMorale, MaxMorale, level))
                players = players.FindAll(RosterFilterSelect.SelectedIndex > 0
                    ? new PositionRangeFilter { RangePositionEntry = (KeyValuePair<EnumPlayerPositions, string>)RosterFilterSelect.SelectedItem, bonusFilter = clauses }.MatchesScoutRangePosition
                    : new Predicate<Player>(IsMoraleInRange));
            // The formation panel's counts: a position whose count is not 0 keeps the players
            // whose rating there equals the count when RoleCheck is ticked, else those its Below
            // rule keeps.
            ApplyRoleRule(Role.FcCount, IsGoalkeeper, IsBelowGoalkeeper, ref players);
            // RoleCheck is read on every call, so its one tick chooses exact or Below for all
            // fifteen position calls together. A count of 0 skips that position. Any other value
            // filters, including a negative one, because only inequality with 0 is tested.
            ApplyRoleRule(Role.AmCount, IsDefender, IsBelowDefender, ref players);
            ApplyRoleRule(Role.AmlCount, IsMidfielder, IsBelowMidfielder, ref players);
            ApplyRoleRule(Role.AmrCount, IsWinger, IsBelowWinger, ref players);
            ApplyRoleRule(Role.McCount, IsStriker, IsBelowStriker, ref players);
            ApplyRoleRule(Role.MlCount, IsSweeper, IsBelowSweeper, ref players);
            ApplyRoleRule(Role.MrCount, IsCaptain, IsBelowCaptain, ref players);
            ApplyRoleRule(Role.DmcCount, IsSubstitute, IsBelowSubstitute, ref players);
            ApplyRoleRule(Role.WblCount, IsCoach, IsBelowCoach, ref players);
            ApplyRoleRule(Role.WbrCount, IsScout, IsBelowScout, ref players);
            ApplyRoleRule(Role.DcCount, IsInjured, IsBelowInjured, ref players);
            ApplyRoleRule(Role.DlCount, IsSuspended, IsBelowSuspended, ref players);
            ApplyRoleRule(Role.DrCount, IsLoanee, IsBelowLoanee, ref players);
            ApplyRoleRule(Role.SwCount, IsYouth, IsBelowYouth, ref players);
            ApplyRoleRule(Role.GkCount, IsVeteran, IsBelowVeteran, ref players);
            // Each item is cast to CheckBox, so an item of any other type throws
            // InvalidCastException.
            foreach (CheckBox box in PlayerList.Items)
            {
                // Both ticked and unticked boxes run IsPlayerCheckedBonus; only the indeterminate
                // (null) state skips it. With three boxes where one is null, two filters run, each
                // built around its own box.
                if (box.IsChecked.HasValue)
                    players = players.FindAll(new CheckBoxFilter { bonusCheckBox = box }.IsPlayerCheckedBonus);
            }
            // Index 0 is the blank entry. Any later entry is cast to Nation and kept in a new
            // NationListFilter used for this one pass.
            if (CitySelect.SelectedIndex > 0)
                players = players.FindAll(new NationListFilter { Nation = (Nation)CitySelect.SelectedItem }.HasNation);
            // This drop-down's items must also be Nation objects; its test is HasNationMember
            // rather than HasNation.
            if (RosterPositionSelect.SelectedIndex > 0)
                players = players.FindAll(new NationListFilter { Nation = (Nation)RosterPositionSelect.SelectedItem }.HasNationMember);
            // The check boxes beside the nation pick the contract, nationality and club tests.
            if (ActiveCheck.IsChecked == true)
                players = players.FindAll(Handlers.Instance.IsPlayerEligible);
            // Comparing a bool? with == true makes an indeterminate check box behave like an
            // unticked one.
            if (YouthCheck.IsChecked == true)
                players = players.FindAll(Handlers.Instance.HasAnyAgreedNation);
            if (RelegationCheck.IsChecked == true)
                players = players.FindAll(Handlers.Instance.IsPlayerQualified);
            // The contract drop-downs: each entry after the blank one picks its test, in order.
            Predicate<Player>[] contractTests = { Handlers.Instance.IsPlayerFlagged, Handlers.Instance.IsPlayerInDateRange, Handlers.Instance.IsPlayerWithinWindow, Handlers.Instance.IsPlayerRecent };
            // SelectedIndex minus 1 maps an entry to the array, so index 2 selects
            // contractTests[1], IsPlayerInDateRange. The entries after the blank one must match
            // the array's order and count of four, or an index past 4 throws
            // IndexOutOfRangeException.
            if (ClauseTypeSelect.SelectedIndex > 0)
                players = players.FindAll(contractTests[ClauseTypeSelect.SelectedIndex - 1]);
            // Rebuilt on each call; entry 3 of ClauseScopeSelect maps to IsPlayerOnContract.
            Predicate<Player>[] stateTests = { Handlers.Instance.IsPlayerUnassigned, Handlers.Instance.IsPlayerOnLeave, Handlers.Instance.IsPlayerOnContract };
            if (ClauseScopeSelect.SelectedIndex > 0)
                players = players.FindAll(stateTests[ClauseScopeSelect.SelectedIndex - 1]);
            // Only two entries after the blank one are valid here: index 1 maps to
            // IsPlayerInDivision and index 2 to IsPlayerInTeam.
            Predicate<Player>[] teamTests = { Handlers.Instance.IsPlayerInDivision, Handlers.Instance.IsPlayerInTeam };
            if (ClauseApplySelectOne.SelectedIndex > 0)
                players = players.FindAll(teamTests[ClauseApplySelectOne.SelectedIndex - 1]);
            // The selected entry must be a KeyValuePair of TeamStatus and string; a new
            // TeamStatusFilter holds it for this single pass.
            if (ClauseApplySelectTwo.SelectedIndex > 0)
                players = players.FindAll(new TeamStatusFilter { StatusEntry = (KeyValuePair<TeamStatus, string>)ClauseApplySelectTwo.SelectedItem }.IsTeamStatusMatch);
            // The Roster tab's clause boxes: three count ranges, each a pair of boxes; then each
            // ticked check box runs its bonus rule, the first three over the pair of boxes beside
            // it, the last three over the one box beside it.
            ApplyClauseRange(clauses, ClauseApplyBox, ClauseApplyNoteBox, clauses.IsInClauseRange, ref players);
            // FindAll runs the rule at once, so it reads the MinCount and MaxCount just written. A
            // later call that overwrites them does not change players already removed.
            ApplyClauseRange(clauses, ClauseApplyValueBox, ClauseApplyDateBox, clauses.IsInOtherClauseRange, ref players);
            ApplyClauseRange(clauses, ClauseApplyEndBox, ClauseApplyStartBox, clauses.MatchesPlayer, ref players);
            // Each checked box still needs both of its boxes to hold whole numbers. An unticked
            // box or unparsable text leaves the list and the clause bounds as they were.
            if (TransferAcceptCheck.IsChecked == true)
                ApplyClauseRange(clauses, TransferFeeBox, TransferWageBox, clauses.HasFirstClause, ref players);
            if (TransferUrgentCheck.IsChecked == true)
                ApplyClauseRange(clauses, TransferTermsBox, TransferBonusBox, clauses.HasSecondClause, ref players);
            if (ClauseCheck.IsChecked == true)
                ApplyClauseRange(clauses, ClauseBox, ClauseNoteBox, clauses.HasThirdClause, ref players);
            // ApplyClauseLimit sets only Limit. MinCount and MaxCount keep whatever the last
            // successful range call above wrote, or their initial values if none succeeded.
            if (ClauseDurationCheck.IsChecked == true)
                ApplyClauseLimit(clauses, ClauseDurationBox, clauses.HasFourthClause, ref players);
            if (ClauseOptionCheck.IsChecked == true)
                ApplyClauseLimit(clauses, ClauseOptionBox, clauses.HasFifthClause, ref players);
            if (ClauseSetCheck.IsChecked == true)
                ApplyClauseLimit(clauses, ClauseSetBox, clauses.HasSixthClause, ref players);
        }

        /// <summary>
        /// A formation count that is not 0 keeps the players the exact rule passes when RoleCheck
        /// is ticked, else those the Below rule passes.
        /// </summary>
        private void ApplyRoleRule(sbyte count, Predicate<Player> exact, Predicate<Player> below, ref List<Player> players)
        {
            // RoleCheck is re-read on each call. A null (indeterminate) state picks the Below
            // rule, the same as unticked.
            if (count != 0)
                players = players.FindAll(RoleCheck.IsChecked == true ? exact : below);
        }

        /// <summary>
        /// Sets the clause filter's count bounds from a pair of boxes and, when both hold a whole
        /// number, keeps the players the rule passes.
        /// </summary>
        private static void ApplyClauseRange(BonusClauseFilter clauses, TextBox min, TextBox max, Predicate<Player> rule, ref List<Player> players)
        {
            // Both boxes must parse, or nothing happens. For example, "12" with an empty box sets
            // no bounds and keeps every player. int.TryParse accepts surrounding whitespace and a
            // sign, so " -3 " parses as -3.
            int low, high;
            if (int.TryParse(min.Text, out low) && int.TryParse(max.Text, out high))
            {
                // The bounds are written only when both parse, so a half-filled pair leaves the
                // filter's earlier bounds untouched.
                clauses.MinCount = low;
                clauses.MaxCount = high;
                players = players.FindAll(rule);
            }
        }

        /// <summary>
        /// Sets the clause filter's Limit from a box and, when it holds a whole number, keeps the
        /// players the rule passes.
        /// </summary>
        private static void ApplyClauseLimit(BonusClauseFilter clauses, TextBox box, Predicate<Player> rule, ref List<Player> players)
        {
            int limit;
            // Text that fails to parse leaves Limit unchanged and skips the rule.
            if (int.TryParse(box.Text, out limit))
            {
                clauses.Limit = limit;
                players = players.FindAll(rule);
            }
        }

        /// <summary>
        /// Sets the context's bounds from a rule's pair of spinners and, when the pair is set,
        /// keeps the players the rule passes.
        /// </summary>
        private void ApplyPlayerRule(ConditionContext context, NumericSpinner min, NumericSpinner max, sbyte level, Predicate<Player> rule, ref List<Player> players)
        {
            // The bounds are copied even when the pair is not set. The context therefore always
            // holds the last pair read, whether or not its rule ran.
            context.LowerBound = min.Value;
            context.MaxLevel = max.Value;
            // IsPairSet decides from the spinners and level; when it returns false, the rule is
            // never evaluated and the list is unchanged.
            if (IsPairSet(min, max, level))
                players = players.FindAll(rule);
        }
        
        private void button1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }
        
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When contentLoaded is false, the close goes ahead unchanged; otherwise the window
            // stays open.
            if (this.contentLoaded)
            {
                // Cancelling keeps the window alive, which ResolveHost needs when it runs later.
                e.Cancel = true;
                this.rowStatusPanel.Visibility = System.Windows.Visibility.Hidden;
                this.noticeBlock.Visibility = System.Windows.Visibility.Hidden;
                this.HeaderPicker.Visibility = System.Windows.Visibility.Hidden;
                // ApplicationIdle is a low dispatcher priority, so ResolveHost runs only after
                // higher-priority queued work, such as the layout and rendering the visibility
                // changes cause. ObjectHolder01.Value is read now and passed as its argument.
                System.Windows.Threading.DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, new System.Windows.Threading.DispatcherOperationCallback(ResolveHost), ObjectHolder01.Value);
            }
        }
        
        /// <summary>
        /// Builds one XML document: a root element, then a container holding four sections in turn.
        /// The sections are filled from DetailsGrid, then RosterGrid, then the three ClauseApply
        /// grids together, then PlayerList's check boxes. The document is then saved to path.
        /// </summary>
        private void ExportScoutingReport(string path)
        {
            System.Xml.XmlDocument document = new XmlDocument();
            // Appending the first element to the empty document makes it the DocumentElement,
            // which the next line reads back as root.
            System.Xml.XmlNode declaration = document.AppendChild(document.CreateElement("", ResourceStringReader.ReadString(36682), ""));
            System.Xml.XmlElement root = document.DocumentElement;
            System.Xml.XmlElement variables = document.CreateElement(ResourceStringReader.ReadString(18715));
            System.Xml.XmlElement section = document.CreateElement(ResourceStringReader.ReadString(36707));
            // Every child of the grid is cast to GroupBox, so a child of any other type throws
            // InvalidCastException.
            System.Collections.IEnumerator detailsEnumerator = ((IEnumerable)this.DetailsGrid.Children).GetEnumerator();
            System.Windows.Controls.GroupBox detailsBox;
            try
            {
                // The loop body only assigns the box; the iterator clause then passes that box's
                // Content to AppendGroupValues. Each box is therefore handled once, in child
                // order, after it is assigned. An empty grid makes no calls but still yields an
                // empty section.
                for (; detailsEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10356), (DependencyObject)detailsBox.Content, ref document, ref section))
                {
                    detailsBox = (GroupBox)detailsEnumerator.Current;
                }
            }
            finally
            {
                // Disposing the enumerator when it supports IDisposable matches what foreach does.
                System.IDisposable disposable = (object)detailsEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            // The section is attached before the variable is pointed at a new element below;
            // without this, the details values would never reach the document.
            System.Xml.XmlNode appendedDetails = variables.AppendChild(section);
            section = document.CreateElement(ResourceStringReader.ReadString(36722));
            System.Collections.IEnumerator rosterEnumerator = ((IEnumerable)this.RosterGrid.Children).GetEnumerator();
            System.Windows.Controls.GroupBox rosterBox;
            try
            {
                for (; rosterEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10360), (DependencyObject)rosterBox.Content, ref document, ref section))
                {
                    rosterBox = (GroupBox)rosterEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)rosterEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            System.Xml.XmlNode appendedRoster = variables.AppendChild(section);
            section = document.CreateElement(ResourceStringReader.ReadString(14160));
            // The grids of the third section each pass their own integer to AppendGroupValues,
            // while all three write into this one section.
            System.Collections.IEnumerator clauseEnumerator = ((IEnumerable)this.ClauseApplyGrid.Children).GetEnumerator();
            System.Windows.Controls.GroupBox clauseBox;
            try
            {
                for (; clauseEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10364), (DependencyObject)clauseBox.Content, ref document, ref section))
                {
                    clauseBox = (GroupBox)clauseEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)clauseEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            // The same section is kept, so this grid's values follow ClauseApplyGrid's inside it.
            System.Collections.IEnumerator clauseTwoEnumerator = ((IEnumerable)this.ClauseApplyGridTwo.Children).GetEnumerator();
            System.Windows.Controls.GroupBox clauseTwoBox;
            try
            {
                for (; clauseTwoEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10368), (DependencyObject)clauseTwoBox.Content, ref document, ref section))
                {
                    clauseTwoBox = (GroupBox)clauseTwoEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)clauseTwoEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            // The third grid also writes into the shared section, which is attached to variables
            // only after this loop.
            System.Collections.IEnumerator clauseThreeEnumerator = ((IEnumerable)this.ClauseApplyGridThree.Children).GetEnumerator();
            System.Windows.Controls.GroupBox clauseThreeBox;
            try
            {
                for (; clauseThreeEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10372), (DependencyObject)clauseThreeBox.Content, ref document, ref section))
                {
                    clauseThreeBox = (GroupBox)clauseThreeEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)clauseThreeEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            System.Xml.XmlNode appendedClauses = variables.AppendChild(section);
            section = document.CreateElement(ResourceStringReader.ReadString(36739));
            // Every check box in PlayerList becomes its own element under one section. The Name of
            // that box gives the element's name.
            System.Collections.IEnumerator playerEnumerator = ((IEnumerable)this.PlayerList.Items).GetEnumerator();
            try
            {
                for (; playerEnumerator.MoveNext(); )
                {
                    // Items must be CheckBoxes; any other item type throws InvalidCastException.
                    System.Windows.Controls.CheckBox checkBox = (CheckBox)playerEnumerator.Current;
                    // The box's Name becomes the element's name, so it must be a valid XML name.
                    // Two boxes with the same Name give two sibling elements with that name.
                    System.Xml.XmlElement element = document.CreateElement(checkBox.Name);
                    bool? isChecked = checkBox.IsChecked;
                    int hasState;
                    // The choice between writing the state and writing an empty value rests on an
                    // integer read from resources, picked by whether IsChecked has a value.
                    if (isChecked.HasValue)
                    {
                        isChecked = checkBox.IsChecked;
                        isChecked.GetValueOrDefault();
                        hasState = ResourceBinaryReader.ReadInt32(10376);
                    }
                    else
                    {
                        hasState = ResourceBinaryReader.ReadInt32(10380);
                    }
                    // Only the lowest eight bits of that integer count, because of the cast to
                    // byte.
                    if (((byte)hasState != 0))
                    {
                        System.Xml.XmlElement target = element;
                        string attributeName = ResourceStringReader.ReadString(393);
                        isChecked = checkBox.IsChecked;
                        // bool.ToString gives "True" or "False"; a null IsChecked reaching here is
                        // written as "False".
                        target.SetAttribute(attributeName, isChecked.GetValueOrDefault().ToString() ?? "");
                    }
                    else
                    {
                        // Same attribute name as above, with an empty value.
                        element.SetAttribute(ResourceStringReader.ReadString(393), "");
                    }
                    System.Xml.XmlNode appendedPlayer = section.AppendChild(element);
                }
            }
            finally
            {
                System.IDisposable disposable = (object)playerEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            System.Xml.XmlNode appendedPlayers = variables.AppendChild(section);
            // variables is attached to root only after all four sections are in it, so the saved
            // file holds the complete tree.
            root.AppendChild(variables);
            // XmlDocument.Save(string) creates the file or overwrites an existing one; IO errors
            // propagate to the caller.
            document.Save(path);
        }
        
        /// <summary>
        /// Follows the same shape as ExportScoutingReport and reuses some of its resource lookups
        /// for element names. One section is filled from goalkeepingGrid. A second section is
        /// shared by defendingGrid, passingGrid and shootingGrid in that order. Both go into a
        /// container under the root before the save.
        /// </summary>
        private void ExportSummaryReport(string path)
        {
            System.Xml.XmlDocument document = new XmlDocument();
            System.Xml.XmlNode declaration = document.AppendChild(document.CreateElement("", ResourceStringReader.ReadString(36682), ""));
            System.Xml.XmlElement root = document.DocumentElement;
            System.Xml.XmlElement variables = document.CreateElement(ResourceStringReader.ReadString(18730));
            System.Xml.XmlElement section = document.CreateElement(ResourceStringReader.ReadString(36707));
            System.Collections.IEnumerator goalkeepingEnumerator = ((IEnumerable)this.goalkeepingGrid.Children).GetEnumerator();
            System.Windows.Controls.GroupBox goalkeepingBox;
            try
            {
                for (; goalkeepingEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10384), (DependencyObject)goalkeepingBox.Content, ref document, ref section))
                {
                    goalkeepingBox = (GroupBox)goalkeepingEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)goalkeepingEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            System.Xml.XmlNode appendedGoalkeeping = variables.AppendChild(section);
            // The new element replaces section only after the goalkeeping section is attached, so
            // no values are lost.
            section = document.CreateElement(ResourceStringReader.ReadString(14160));
            System.Collections.IEnumerator defendingEnumerator = ((IEnumerable)this.defendingGrid.Children).GetEnumerator();
            System.Windows.Controls.GroupBox defendingBox;
            try
            {
                for (; defendingEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10388), (DependencyObject)defendingBox.Content, ref document, ref section))
                {
                    defendingBox = (GroupBox)defendingEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)defendingEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            // passingGrid writes into the same section as defendingGrid, after it.
            System.Collections.IEnumerator passingEnumerator = ((IEnumerable)this.passingGrid.Children).GetEnumerator();
            System.Windows.Controls.GroupBox passingBox;
            try
            {
                for (; passingEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10392), (DependencyObject)passingBox.Content, ref document, ref section))
                {
                    passingBox = (GroupBox)passingEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)passingEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            System.Collections.IEnumerator shootingEnumerator = ((IEnumerable)this.shootingGrid.Children).GetEnumerator();
            try
            {
                // Declaring the box inside the try changes nothing; the loop works as in the other
                // grids.
                System.Windows.Controls.GroupBox shootingBox;
                for (; shootingEnumerator.MoveNext(); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10396), (DependencyObject)shootingBox.Content, ref document, ref section))
                {
                    shootingBox = (GroupBox)shootingEnumerator.Current;
                }
            }
            finally
            {
                System.IDisposable disposable = (object)shootingEnumerator as IDisposable;
                if ((disposable != null))
                {
                    disposable.Dispose();
                }
            }
            // The one section that holds the defending, passing and shooting values is attached
            // once here.
            System.Xml.XmlNode appendedOutfield = variables.AppendChild(section);
            System.Xml.XmlNode appendedVariables = root.AppendChild(variables);
            // As in the scouting export, the save writes the whole tree and overwrites any file at
            // path.
            document.Save(path);
        }
    }
}
