/*
 * Wraps a WorkPermitRule for display and exposes its rule type, decision date and decision type as
 * read-only values. Each getter reads through the current Rule, so assigning a new Rule changes
 * every value shown.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class WorkPermitRuleView
    {
        private WorkPermitRule rule;

        public WorkPermitRuleView(WorkPermitRule rule)
        {
            Rule = rule;
        }

        public WorkPermitRule Rule
        {
            get { return rule; }
            set { rule = value; }
        }

        public WorkPermitRuleType RuleType
        {
            get { return rule.RuleType; }
        }

        public DecisionDate DecisionDate
        {
            get { return rule.DecisionDate; }
        }

        public DecisionType DecisionType
        {
            get { return rule.DecisionType; }
        }
    }
}
