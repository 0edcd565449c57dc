/*
 * Narrows a list of Staff objects through fifty-four filter stages, each driven by a pair of
 * numeric inputs on the window. One FilterContext is created and given the window as Owner, then
 * reused for every stage. Before each stage, its MinLevel and MaxLevel are overwritten from that
 * stage's inputs. A gate expression then combines those values with Int32 values from
 * ResourceBinaryReader to decide whether the stage runs. A stage that runs replaces the list with
 * the result of List.FindAll, using one of the context's predicate methods. Stages run strictly in
 * order, so the final list holds only staff accepted by every stage that ran.
 */
namespace App.Views
{

    using System;
    using System.Collections.Generic;
    using Norvatec.Framework.GameObjects;

    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// The list is passed by ref because each stage that runs assigns the new list returned by
        /// FindAll back to the parameter. The caller's variable ends up referring to the last list
        /// produced, and these calls do not alter the list first passed in. If no stage runs, the
        /// caller's reference is left unchanged. An empty list stays empty and no predicate is
        /// called. A null list throws NullReferenceException at the first stage that runs, and
        /// comes back as null if none run.
        /// </summary>
        private void FilterStaff(ref List<Staff> staffList) {
            // One context serves all stages. FindAll finishes before the next pair of assignments,
            // so a predicate that reads MinLevel or MaxLevel sees only the values set for its own
            // stage. Each pair of assignments must therefore stay directly ahead of its own gate
            // and FindAll.
            PlayerFilterWindow.FilterContext context =
            new PlayerFilterWindow.FilterContext();
            // Owner is set once and not changed afterwards, so every predicate gets the same
            // window reference.
            context.Owner = this;
            // Stage 1. The bounds are assigned before the gate because the gate itself tests them,
            // not only the predicate.
            context.MinLevel = RuleMinInput01.Value;
            context.MaxLevel = RuleMaxInput01.Value;
            // The conditional operator binds loosest, so this reads MinLevel != 0 ?
            // ReadInt32(9620) : ((MaxLevel == ReadInt32(9612) ? 1 : 0) == ReadInt32(9616) ? 1 :
            // 0). Only one branch is evaluated: a nonzero MinLevel reads just 9620, and a zero
            // MinLevel reads 9612 and 9616. The byte cast keeps only the low eight bits, so a read
            // value of 256 gives 0 and skips the stage, while 257 gives 1 and runs it. The
            // zero-MinLevel branch yields only 0 or 1, so the cast leaves it unchanged.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9620)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9612) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9616) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule01));
            // Stage 2 overwrites both fields. The stage 1 values are no longer needed, because its
            // FindAll has already completed.
            context.MinLevel = RuleMinInput02.Value;
            context.MaxLevel = RuleMaxInput02.Value;
            // Same gate shape. Offsets advance by 12 per stage: stage k reads 9612 + 12(k−1) for
            // the MaxLevel comparison, 4 more for the comparison target, and 8 more for the
            // nonzero-MinLevel branch. Here that gives 9624, 9628 and 9632.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9632)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9624) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9628) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule02));
            // Stage 3 receives the list already narrowed by stages 1 and 2, if they ran. A skipped
            // stage passes the list through unchanged.
            context.MinLevel = RuleMinInput03.Value;
            context.MaxLevel = RuleMaxInput03.Value;
            // With MinLevel 0, a MaxLevel equal to the value at 9636 makes the inner test 1, and
            // the stage then runs only if the value at 9640 is 1. Otherwise the inner test is 0,
            // and the stage runs only if the value at 9640 is 0. Any other value at 9640 keeps the
            // stage off whenever MinLevel is 0.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9644)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9636) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9640) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule03));
            // The Predicate delegate and the new list are created only inside the branch, so a
            // skipped stage allocates nothing.
            context.MinLevel = RuleMinInput04.Value;
            context.MaxLevel = RuleMaxInput04.Value;
            // Stage 4 gate offsets: 9648 and 9652 when MinLevel is zero, 9656 otherwise.
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9656)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9648) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9652) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule04));
            // Stage 5 pairs RuleMinInput05 and RuleMaxInput05 with StaffFilterRule05. This
            // same-number pairing of inputs and StaffFilterRule predicates holds through stage 39.
            context.MinLevel = RuleMinInput05.Value;
            context.MaxLevel = RuleMaxInput05.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9668)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9660) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9664) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule05));
            // A zero MinLevel does not switch a stage off by itself. It moves the decision to the
            // MaxLevel comparison, here against the values at 9672 and 9676.
            context.MinLevel = RuleMinInput06.Value;
            context.MaxLevel = RuleMaxInput06.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9680)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9672) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9676) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule06));
            // For stage 7, a nonzero MinLevel makes the gate depend only on the value at 9692.
            // MaxLevel then plays no part in the gate.
            context.MinLevel = RuleMinInput07.Value;
            context.MaxLevel = RuleMaxInput07.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9692)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9684) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9688) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule07));
            // Stage 8 gate offsets: 9696, 9700 and 9704.
            context.MinLevel = RuleMinInput08.Value;
            context.MaxLevel = RuleMaxInput08.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9704)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9696) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9700) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule08));
            // FindAll keeps the relative order of the elements it returns, so the list stays in
            // the caller's original order through every stage.
            context.MinLevel = RuleMinInput09.Value;
            context.MaxLevel = RuleMaxInput09.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9716)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9708) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9712) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule09));
            // Stage 10 offsets are 9720, 9724 and 9728. StaffFilterRule10 sees only staff that
            // survived the earlier stages that ran.
            context.MinLevel = RuleMinInput10.Value;
            context.MaxLevel = RuleMaxInput10.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9728)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9720) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9724) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule10));
            // Both inputs are read for every stage, even when the gate then skips it.
            context.MinLevel = RuleMinInput11.Value;
            context.MaxLevel = RuleMaxInput11.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9740)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9732) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9736) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule11));
            // Stage 12 gate offsets: 9744, 9748 and 9752.
            context.MinLevel = RuleMinInput12.Value;
            context.MaxLevel = RuleMaxInput12.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9752)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9744) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9748) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule12));
            // Once the list is empty, later stages that run still allocate an empty list but call
            // no predicate.
            context.MinLevel = RuleMinInput13.Value;
            context.MaxLevel = RuleMaxInput13.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9764)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9756) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9760) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule13));
            // Stage 14 gate offsets: 9768, 9772 and 9776.
            context.MinLevel = RuleMinInput14.Value;
            context.MaxLevel = RuleMaxInput14.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9776)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9768) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9772) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule14));
            // With a nonzero MinLevel, a value such as 512 at 9788 has a zero low byte and skips
            // stage 15, while 513 runs it.
            context.MinLevel = RuleMinInput15.Value;
            context.MaxLevel = RuleMaxInput15.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9788)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9780) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9784) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule15));
            // Stage 16 gate offsets: 9792, 9796 and 9800.
            context.MinLevel = RuleMinInput16.Value;
            context.MaxLevel = RuleMaxInput16.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9800)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9792) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9796) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule16));
            // Stage 17 follows the same gate and narrowing steps, with offsets 9804, 9808 and
            // 9812.
            context.MinLevel = RuleMinInput17.Value;
            context.MaxLevel = RuleMaxInput17.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9812)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9804) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9808) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule17));
            // Stage 18 gate offsets: 9816, 9820 and 9824.
            context.MinLevel = RuleMinInput18.Value;
            context.MaxLevel = RuleMaxInput18.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9824)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9816) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9820) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule18));
            // Stage 19 gate offsets: 9828, 9832 and 9836.
            context.MinLevel = RuleMinInput19.Value;
            context.MaxLevel = RuleMaxInput19.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9836)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9828) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9832) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule19));
            // Stage 20 gate offsets: 9840, 9844 and 9848. The StaffFilterRule20 predicate runs on
            // whatever stages 1 to 19 left.
            context.MinLevel = RuleMinInput20.Value;
            context.MaxLevel = RuleMaxInput20.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9848)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9840) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9844) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule20));
            // Stage 21 gate offsets: 9852, 9856 and 9860.
            context.MinLevel = RuleMinInput21.Value;
            context.MaxLevel = RuleMaxInput21.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9860)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9852) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9856) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule21));
            // Stage 22 gate offsets: 9864, 9868 and 9872.
            context.MinLevel = RuleMinInput22.Value;
            context.MaxLevel = RuleMaxInput22.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9872)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9864) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9868) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule22));
            // Stage 23 gate offsets: 9876, 9880 and 9884.
            context.MinLevel = RuleMinInput23.Value;
            context.MaxLevel = RuleMaxInput23.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9884)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9876) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9880) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule23));
            // Stage 24 gate offsets: 9888, 9892 and 9896.
            context.MinLevel = RuleMinInput24.Value;
            context.MaxLevel = RuleMaxInput24.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9896)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9888) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9892) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule24));
            // Stage 25 gate offsets: 9900, 9904 and 9908.
            context.MinLevel = RuleMinInput25.Value;
            context.MaxLevel = RuleMaxInput25.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9908)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9900) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9904) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule25));
            // Stage 26 gate offsets: 9912, 9916 and 9920.
            context.MinLevel = RuleMinInput26.Value;
            context.MaxLevel = RuleMaxInput26.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9920)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9912) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9916) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule26));
            // Stage 27 gate offsets: 9924, 9928 and 9932.
            context.MinLevel = RuleMinInput27.Value;
            context.MaxLevel = RuleMaxInput27.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9932)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9924) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9928) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule27));
            // Stage 28 gate offsets: 9936, 9940 and 9944.
            context.MinLevel = RuleMinInput28.Value;
            context.MaxLevel = RuleMaxInput28.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9944)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9936) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9940) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule28));
            // Stage 29 gate offsets: 9948, 9952 and 9956.
            context.MinLevel = RuleMinInput29.Value;
            context.MaxLevel = RuleMaxInput29.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9956)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9948) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9952) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule29));
            // Stage 30 gate offsets: 9960, 9964 and 9968.
            context.MinLevel = RuleMinInput30.Value;
            context.MaxLevel = RuleMaxInput30.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9968)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9960) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9964) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule30));
            // Stage 31 gate offsets: 9972, 9976 and 9980.
            context.MinLevel = RuleMinInput31.Value;
            context.MaxLevel = RuleMaxInput31.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9980)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9972) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9976) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule31));
            // Stage 32 gate offsets: 9984, 9988 and 9992.
            context.MinLevel = RuleMinInput32.Value;
            context.MaxLevel = RuleMaxInput32.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(9992)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9984) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(9988) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule32));
            // Stage 33 offsets cross into five digits: 9996, 10000 and 10004, still 12 above the
            // previous stage.
            context.MinLevel = RuleMinInput33.Value;
            context.MaxLevel = RuleMaxInput33.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10004)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(9996) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10000) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule33));
            // Stage 34 gate offsets: 10008, 10012 and 10016.
            context.MinLevel = RuleMinInput34.Value;
            context.MaxLevel = RuleMaxInput34.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10016)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10008) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10012) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule34));
            // Stage 35 gate offsets: 10020, 10024 and 10028.
            context.MinLevel = RuleMinInput35.Value;
            context.MaxLevel = RuleMaxInput35.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10028)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10020) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10024) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule35));
            // Stage 36 gate offsets: 10032, 10036 and 10040.
            context.MinLevel = RuleMinInput36.Value;
            context.MaxLevel = RuleMaxInput36.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10040)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10032) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10036) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule36));
            // Stage 37 gate offsets: 10044, 10048 and 10052.
            context.MinLevel = RuleMinInput37.Value;
            context.MaxLevel = RuleMaxInput37.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10052)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10044) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10048) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule37));
            // Stage 38 gate offsets: 10056, 10060 and 10064.
            context.MinLevel = RuleMinInput38.Value;
            context.MaxLevel = RuleMaxInput38.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10064)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10056) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10060) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule38));
            // Stage 39 is the last stage to use a StaffFilterRule predicate. Its gate offsets are
            // 10068, 10072 and 10076.
            context.MinLevel = RuleMinInput39.Value;
            context.MaxLevel = RuleMaxInput39.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10076)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10068) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10072) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.StaffFilterRule39));
            // From stage 40 the predicates switch to the MatchesFilter series, numbered again from
            // 01, so input pair 40 maps to MatchesFilter01 and pair 54 to MatchesFilter15. The
            // gate form and the spacing of 12 between offsets continue unchanged.
            context.MinLevel = RuleMinInput40.Value;
            context.MaxLevel = RuleMaxInput40.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10088)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10080) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10084) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter01));
            // Stage 41 uses MatchesFilter02, with gate offsets 10092, 10096 and 10100.
            context.MinLevel = RuleMinInput41.Value;
            context.MaxLevel = RuleMaxInput41.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10100)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10092) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10096) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter02));
            // Stage 42 uses MatchesFilter03, with gate offsets 10104, 10108 and 10112.
            context.MinLevel = RuleMinInput42.Value;
            context.MaxLevel = RuleMaxInput42.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10112)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10104) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10108) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter03));
            // Stage 43 uses MatchesFilter04, with gate offsets 10116, 10120 and 10124.
            context.MinLevel = RuleMinInput43.Value;
            context.MaxLevel = RuleMaxInput43.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10124)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10116) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10120) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter04));
            // Stage 44 uses MatchesFilter05, with gate offsets 10128, 10132 and 10136.
            context.MinLevel = RuleMinInput44.Value;
            context.MaxLevel = RuleMaxInput44.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10136)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10128) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10132) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter05));
            // Stage 45 uses MatchesFilter06, with gate offsets 10140, 10144 and 10148.
            context.MinLevel = RuleMinInput45.Value;
            context.MaxLevel = RuleMaxInput45.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10148)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10140) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10144) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter06));
            // Stage 46 uses MatchesFilter07, with gate offsets 10152, 10156 and 10160.
            context.MinLevel = RuleMinInput46.Value;
            context.MaxLevel = RuleMaxInput46.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10160)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10152) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10156) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter07));
            context.MinLevel = RuleMinInput47.Value;
            context.MaxLevel = ClauseApplyCardTwentyThree.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10172)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10164) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10168) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter08));
            // Stage 48 uses MatchesFilter09, with gate offsets 10176, 10180 and 10184.
            context.MinLevel = RuleMinInput48.Value;
            context.MaxLevel = RuleMaxInput48.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10184)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10176) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10180) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter09));
            // Stage 49 uses MatchesFilter10, with gate offsets 10188, 10192 and 10196.
            context.MinLevel = RuleMinInput49.Value;
            context.MaxLevel = RuleMaxInput49.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10196)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10188) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10192) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter10));
            // Stage 50 uses MatchesFilter11, with gate offsets 10200, 10204 and 10208.
            context.MinLevel = RuleMinInput50.Value;
            context.MaxLevel = RuleMaxInput50.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10208)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10200) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10204) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter11));
            // Stage 51 uses MatchesFilter12, with gate offsets 10212, 10216 and 10220.
            context.MinLevel = RuleMinInput51.Value;
            context.MaxLevel = RuleMaxInput51.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10220)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10212) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10216) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter12));
            // Stage 52 uses MatchesFilter13, with gate offsets 10224, 10228 and 10232.
            context.MinLevel = RuleMinInput52.Value;
            context.MaxLevel = RuleMaxInput52.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10232)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10224) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10228) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter13));
            // Stage 53 uses MatchesFilter14, with gate offsets 10236, 10240 and 10244.
            context.MinLevel = RuleMinInput53.Value;
            context.MaxLevel = RuleMaxInput53.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10244)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10236) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10240) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter14));
            // Stage 54 is the last stage, using MatchesFilter15 with gate offsets 10248, 10252 and
            // 10256. The list it leaves, or the list from before it if it is skipped, is what the
            // caller sees through the ref parameter.
            context.MinLevel = RuleMinInput54.Value;
            context.MaxLevel = RuleMaxInput54.Value;
            if((byte)(context.MinLevel != 0
            ? ResourceBinaryReader.ReadInt32(10256)
            : (context.MaxLevel == ResourceBinaryReader.ReadInt32(10248) ? 1 :
            0) == ResourceBinaryReader.ReadInt32(10252) ? 1 : 0) != 0) staffList =
            staffList.FindAll(new
            System.Predicate<Staff>(context.MatchesFilter15));
        }
    }
}
