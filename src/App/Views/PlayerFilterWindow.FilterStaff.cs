namespace App.Views
{

    using System;
    using System.Collections.Generic;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Runs 54 rules in a fixed order, and each rule that fires keeps only the staff left by
        /// the rules before it. Because staffList is passed by ref, the caller ends up holding the
        /// last list produced. If no rule fires, the caller still holds the same list it passed in.
        /// </summary>
        private void FilterStaff(ref List<Staff> staffList) {
            // One context object serves all 54 rules, and each predicate is bound to it, not to a
            // copy. Only MinLevel and MaxLevel change between rules, so a predicate sees the pair
            // assigned just above it. Moving a rule's Apply call below the next pair of
            // assignments would make it filter with the next rule's bounds.
            PlayerFilterWindow.FilterContext context =
            new PlayerFilterWindow.FilterContext();
            // Owner is assigned once, before any rule, and stays the same for every predicate.
            // Only the two level fields are rewritten per rule.
            context.Owner = this;
            // A new rule reads both values from its own pair of inputs before testing anything. No
            // bound carries over from the previous rule, even when its input is zero.
            context.MinLevel = DualHolder135.GetValue(RuleMinInput01);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput01);
            // The conditional operator binds more loosely than ==, so this reads as follows. If
            // MinLevel is nonzero, only the value read at the third offset (9620) decides, and
            // MaxLevel is not consulted. Otherwise, MaxLevel == value at 9612 is turned into 1 or
            // 0, compared with the value at 9616, and the rule fires only when they are equal.
            // Every rule below has this same shape.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9620)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9612) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9616) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule01));
            // Each rule reads three offsets 4 apart, and each rule starts 12 past the one before.
            // Rule n uses 9612 + 12*(n-1) for the MaxLevel comparison, 4 more for the value that
            // result is checked against, and 8 more for the MinLevel branch. This rule uses 9624,
            // 9628 and 9632, and the last rule uses 10248, 10252 and 10256.
            context.MinLevel = DualHolder135.GetValue(RuleMinInput02);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput02);
            // In the MinLevel branch the int that was read is cast to byte, which keeps only its
            // low 8 bits. A read of 1 or 257 applies the rule, while 256 skips it. The other
            // branch only yields 0 or 1, so the cast changes nothing there.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9632)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9624) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9628) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule02));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput03);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput03);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9644)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9636) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9640) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule03));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput04);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput04);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9656)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9648) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9652) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule04));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput05);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput05);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9668)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9660) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9664) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule05));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput06);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput06);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9680)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9672) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9676) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule06));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput07);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput07);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9692)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9684) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9688) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule07));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput08);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput08);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9704)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9696) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9700) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule08));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput09);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput09);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9716)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9708) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9712) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule09));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput10);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput10);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9728)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9720) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9724) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule10));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput11);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput11);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9740)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9732) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9736) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule11));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput12);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput12);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9752)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9744) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9748) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule12));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput13);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput13);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9764)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9756) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9760) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule13));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput14);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput14);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9776)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9768) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9772) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule14));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput15);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput15);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9788)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9780) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9784) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule15));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput16);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput16);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9800)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9792) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9796) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule16));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput17);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput17);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9812)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9804) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9808) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule17));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput18);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput18);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9824)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9816) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9820) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule18));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput19);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput19);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9836)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9828) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9832) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule19));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput20);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput20);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9848)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9840) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9844) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule20));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput21);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput21);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9860)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9852) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9856) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule21));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput22);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput22);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9872)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9864) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9868) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule22));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput23);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput23);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9884)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9876) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9880) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule23));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput24);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput24);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9896)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9888) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9892) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule24));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput25);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput25);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9908)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9900) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9904) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule25));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput26);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput26);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9920)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9912) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9916) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule26));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput27);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput27);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9932)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9924) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9928) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule27));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput28);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput28);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9944)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9936) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9940) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule28));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput29);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput29);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9956)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9948) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9952) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule29));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput30);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput30);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9968)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9960) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9964) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule30));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput31);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput31);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9980)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9972) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9976) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule31));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput32);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput32);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9992)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9984) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9988) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule32));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput33);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput33);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10004)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9996) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10000) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule33));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput34);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput34);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10016)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10008) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10012) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule34));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput35);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput35);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10028)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10020) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10024) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule35));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput36);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput36);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10040)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10032) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10036) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule36));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput37);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput37);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10052)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10044) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10048) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule37));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput38);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput38);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10064)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10056) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10060) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule38));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput39);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput39);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10076)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10068) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10072) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.StaffFilterRule39));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput40);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput40);
            // From here the predicates switch to MatchesFilter, numbered from 01 again. Input pair
            // 40 drives MatchesFilter01, so MatchesFilterK always reads its MinLevel from
            // RuleMinInput numbered 39+K.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10088)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10080) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10084) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter01));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput41);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput41);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10100)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10092) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10096) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter02));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput42);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput42);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10112)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10104) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10108) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter03));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput43);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput43);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10124)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10116) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10120) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter04));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput44);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput44);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10136)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10128) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10132) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter05));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput45);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput45);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10148)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10140) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10144) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter06));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput46);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput46);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10160)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10152) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10156) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter07));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput47);
            context.MaxLevel = DualHolder135.GetValue(ClauseApplyCardTwentyThree);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10172)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10164) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10168) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter08));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput48);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput48);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10184)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10176) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10180) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter09));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput49);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput49);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10196)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10188) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10192) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter10));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput50);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput50);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10208)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10200) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10204) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter11));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput51);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput51);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10220)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10212) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10216) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter12));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput52);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput52);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10232)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10224) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10228) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter13));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput53);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput53);
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10244)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10236) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10240) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter14));
            context.MinLevel = DualHolder135.GetValue(RuleMinInput54);
            context.MaxLevel = DualHolder135.GetValue(RuleMaxInput54);
            // This is the last rule. Whatever list it leaves, or the list from the rules before it
            // if it does not fire, is what the caller gets back through the ref parameter.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10256)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10248) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10252) ? 1 : 0) != 0) staffList =
            ListFilter.Apply(staffList, new
            System.Predicate<Staff>(context.MatchesFilter15));
        }
    }
}
