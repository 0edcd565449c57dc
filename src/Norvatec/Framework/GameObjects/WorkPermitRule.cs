namespace Norvatec.Framework.GameObjects
{
    using System.Collections.Generic;
    using App.Views;

    /// <summary>One rule a nation applies when it decides on a work permit.</summary>
    public partial class WorkPermitRule : BaseObject
    {
        public WorkPermitRuleType RuleType { get; set; }

        public DecisionDate DiscoveryDate { get; set; }

        /// <summary>When the decision is taken (same as DiscoveryDate).</summary>
        public DecisionDate DecisionDate
        {
            get { return DiscoveryDate; }
        }

        public DecisionType DecisionType { get; set; }

        public short Minimal { get; set; }

        public short Maximal { get; set; }

        /// <summary>Stands for "no rule"; its IsNull is true.</summary>
        public static readonly WorkPermitRule Null = new WorkPermitRule();

        public bool IsNull
        {
            get { return ReferenceEquals(this, Null); }
        }

        /// <summary>A new rule with the same values as this one.</summary>
        public WorkPermitRule Copy()
        {
            return new WorkPermitRule
            {
                RuleType = RuleType,
                DiscoveryDate = DiscoveryDate,
                DecisionType = DecisionType,
                Minimal = Minimal,
                Maximal = Maximal
            };
        }
    }

    /// <summary>A nation's work-permit rules.</summary>
    public partial class WorkPermitConfiguration
    {
        public WorkPermitRuleList WorkPermitRules { get; set; } = new WorkPermitRuleList();
    }

    /// <summary>The list of a nation's work-permit rules.</summary>
    public partial class WorkPermitRuleList : ObservableList<WorkPermitRule>
    {
        /// <summary>
        /// Adds a copy of the rule at the end of the list and returns the copy; a rule of the game is
        /// copied into a new rule of the game (Add makes its record).
        /// </summary>
        public WorkPermitRule CopyObject(WorkPermitRule rule)
        {
            GameContext game = Context.CurrentGame;
            Add(game != null && game.AddressOf(rule) != null ? rule : rule.Copy());
            return this[Count - 1];
        }

        /// <summary>Removes the rule from the list; true when it was in the list.</summary>
        public bool RemoveBaseObject(WorkPermitRule rule)
        {
            return Remove(rule);
        }
    }

    public enum WorkPermitRuleType
    {
        Default
    }

    /// <summary>When a work-permit decision is made.</summary>
    public enum DecisionDate
    {
        None
    }

    /// <summary>What kind of work-permit decision is made.</summary>
    public enum DecisionType
    {
        None
    }

    /// <summary>The category a non-EU player is registered under.</summary>
    public enum EuropeanCategoryType
    {
        None
    }
}
