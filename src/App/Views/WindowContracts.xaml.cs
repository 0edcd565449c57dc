/*
 * Runs a list of Staff through a fixed sequence of handlers, one for each on-screen control, but
 * only for controls whose current value is greater than a threshold for that slot. A single
 * AttributeSyncHandlers instance holds the window reference plus the current control's Value and
 * IncrementType. BindStaffActions overwrites those two fields before each check, and when the
 * check passes it hands one of the instance's methods to List<Staff>.ForEach, so every staff entry
 * is visited with those values. Thresholds come from ResourceBinaryReader.ReadInt32, which is
 * called afresh for each slot with that slot's own fixed argument. The checks run strictly top to
 * bottom, so a passing slot's handler finishes the whole list before the next slot is examined.
 */
using Norvatec.Framework.GameObjects;
using System;
using System.Collections.Generic;

namespace App.Views
{
  internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
  {
    /// <summary>
    /// The list is taken by ref, but only the reference is read: nothing here reassigns staffList,
    /// so the caller's variable is unchanged after return. A null list is only used when some check
    /// passes, and ForEach on it then throws NullReferenceException. With an empty list, every
    /// passing check runs without invoking any handler. The method returns nothing and does not
    /// report which slots fired.
    /// </summary>
    private void BindStaffActions(ref List<Staff> staffList)
    {
      // One object is shared by all 54 slots rather than one per slot. Because List.ForEach runs
      // synchronously, each handler call sees the Rating and Filter set just above it, and the
      // next slot's assignments happen only after the previous ForEach has returned.
      PlayerFilterWindow2.AttributeSyncHandlers handlers = new PlayerFilterWindow2.AttributeSyncHandlers();
      // Owner is set to this window once and is not changed for any later slot.
      handlers.Owner = this;
      // Rating is assigned before the comparison, and the comparison reads it back from the
      // handler object. The value tested and the value the handlers see are therefore the same
      // snapshot of TrainingBox9.Value.
      handlers.Rating = TrainingBox9.Value;
      // Filter is assigned whether or not the check below passes. When the check fails, the next
      // slot overwrites it, so a failed slot's Filter never reaches a handler.
      handlers.Filter = TrainingBox9.IncrementType;
      // Both sides are cast to uint, so the test is an unsigned comparison. For example, a
      // threshold of 0 skips a Rating of 0 and runs for 5. A Rating of -1 becomes 4294967295 and
      // passes against any threshold below that. A negative threshold becomes a large unsigned
      // value that small non-negative ratings cannot exceed. Equal values never pass, because the
      // test is strictly greater.
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12580))
        staffList.ForEach(new Action<Staff>(handlers.ApplyChairmanPrestige));
      // Every following slot repeats the same three steps: copy the control's Value and
      // IncrementType, read that slot's threshold, and run one handler over the whole list if
      // Rating is larger.
      handlers.Rating = TrainingBox10.Value;
      handlers.Filter = TrainingBox10.IncrementType;
      // Each slot passes its own argument to ReadInt32, and the argument rises by 4 from one slot
      // to the next in source order. The argument follows the slot's position in this sequence,
      // not the control's number. For example, StaffDetail15 gets 12624 while StaffDetail1 gets
      // 12640.
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12584))
        staffList.ForEach(new Action<Staff>(handlers.ApplyChairmanAuthority));
      handlers.Rating = TrainingBox11.Value;
      handlers.Filter = TrainingBox11.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12588))
        staffList.ForEach(new Action<Staff>(handlers.ApplyChairmanInfluence));
      handlers.Rating = TrainingBox12.Value;
      handlers.Filter = TrainingBox12.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12592))
        staffList.ForEach(new Action<Staff>(handlers.ApplyChairmanWealth));
      handlers.Rating = TrainingBox13.Value;
      handlers.Filter = TrainingBox13.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12596))
        staffList.ForEach(new Action<Staff>(handlers.ApplyRoleDiplomacy));
      handlers.Rating = TrainingBox14.Value;
      handlers.Filter = TrainingBox14.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12600))
        staffList.ForEach(new Action<Staff>(handlers.ApplyRoleTactics));
      handlers.Rating = TrainingBox15.Value;
      handlers.Filter = TrainingBox15.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12604))
        staffList.ForEach(new Action<Staff>(handlers.ApplyRoleLogistics));
      handlers.Rating = TrainingBox16.Value;
      handlers.Filter = TrainingBox16.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12608))
        staffList.ForEach(new Action<Staff>(handlers.ApplyRoleIntelligence));
      handlers.Rating = TrainingBox17.Value;
      handlers.Filter = TrainingBox17.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12612))
        staffList.ForEach(new Action<Staff>(handlers.ApplyRoleCommand));
      handlers.Rating = TrainingBox18.Value;
      handlers.Filter = TrainingBox18.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12616))
        staffList.ForEach(new Action<Staff>(handlers.ApplyRoleSupply));
      handlers.Rating = TrainingBox19.Value;
      handlers.Filter = TrainingBox19.IncrementType;
      // ApplyRolesAttributes on TrainingBox19 closes the group of eleven slots that began at
      // TrainingBox9.
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12620))
        staffList.ForEach(new Action<Staff>(handlers.ApplyRolesAttributes));
      // The StaffDetail controls are not visited in numeric order. Controls 15 through 18 come
      // before 1 through 14, and they take the four ReadInt32 arguments that follow
      // TrainingBox19's.
      handlers.Rating = StaffDetail15.Value;
      handlers.Filter = StaffDetail15.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12624))
        staffList.ForEach(new Action<Staff>(handlers.ApplyNonTacticalAttributesOne));
      handlers.Rating = StaffDetail16.Value;
      handlers.Filter = StaffDetail16.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12628))
        staffList.ForEach(new Action<Staff>(handlers.ApplyNonTacticalAttributesTwo));
      handlers.Rating = StaffDetail17.Value;
      handlers.Filter = StaffDetail17.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12632))
        staffList.ForEach(new Action<Staff>(handlers.ApplyNonTacticalAttributesThree));
      handlers.Rating = StaffDetail18.Value;
      handlers.Filter = StaffDetail18.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12636))
        staffList.ForEach(new Action<Staff>(handlers.ApplyNonTacticalAttributesFour));
      // StaffDetail1 through StaffDetail14 map in order onto the fourteen
      // ApplyCoachTacticalAttributes handlers, One through Fourteen.
      handlers.Rating = StaffDetail1.Value;
      handlers.Filter = StaffDetail1.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12640))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesOne));
      handlers.Rating = StaffDetail2.Value;
      handlers.Filter = StaffDetail2.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12644))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesTwo));
      handlers.Rating = StaffDetail3.Value;
      handlers.Filter = StaffDetail3.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12648))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesThree));
      handlers.Rating = StaffDetail4.Value;
      handlers.Filter = StaffDetail4.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12652))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesFour));
      handlers.Rating = StaffDetail5.Value;
      handlers.Filter = StaffDetail5.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12656))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesFive));
      handlers.Rating = StaffDetail6.Value;
      handlers.Filter = StaffDetail6.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12660))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesSix));
      handlers.Rating = StaffDetail7.Value;
      handlers.Filter = StaffDetail7.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12664))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesSeven));
      handlers.Rating = StaffDetail8.Value;
      handlers.Filter = StaffDetail8.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12668))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesEight));
      handlers.Rating = StaffDetail9.Value;
      handlers.Filter = StaffDetail9.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12672))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesNine));
      handlers.Rating = StaffDetail10.Value;
      handlers.Filter = StaffDetail10.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12676))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesTen));
      handlers.Rating = StaffDetail11.Value;
      handlers.Filter = StaffDetail11.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12680))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesEleven));
      handlers.Rating = StaffDetail12.Value;
      handlers.Filter = StaffDetail12.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12684))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesTwelve));
      handlers.Rating = StaffDetail13.Value;
      handlers.Filter = StaffDetail13.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12688))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesThirteen));
      handlers.Rating = StaffDetail14.Value;
      handlers.Filter = StaffDetail14.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12692))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachTacticalAttributesFourteen));
      // StaffSkill13 to StaffSkill19 feed the three ApplyStaffMentalAttributes handlers and then
      // ApplyMentalAttribute1 to 4, seven slots in all.
      handlers.Rating = StaffSkill13.Value;
      handlers.Filter = StaffSkill13.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12696))
        staffList.ForEach(new Action<Staff>(handlers.ApplyStaffMentalAttributesOne));
      handlers.Rating = StaffSkill14.Value;
      handlers.Filter = StaffSkill14.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12700))
        staffList.ForEach(new Action<Staff>(handlers.ApplyStaffMentalAttributesTwo));
      handlers.Rating = StaffSkill15.Value;
      handlers.Filter = StaffSkill15.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12704))
        staffList.ForEach(new Action<Staff>(handlers.ApplyStaffMentalAttributesThree));
      handlers.Rating = StaffSkill16.Value;
      handlers.Filter = StaffSkill16.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12708))
        staffList.ForEach(new Action<Staff>(handlers.ApplyMentalAttribute1));
      handlers.Rating = StaffSkill17.Value;
      handlers.Filter = StaffSkill17.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12712))
        staffList.ForEach(new Action<Staff>(handlers.ApplyMentalAttribute2));
      handlers.Rating = StaffSkill18.Value;
      handlers.Filter = StaffSkill18.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12716))
        staffList.ForEach(new Action<Staff>(handlers.ApplyMentalAttribute3));
      handlers.Rating = StaffSkill19.Value;
      handlers.Filter = StaffSkill19.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12720))
        staffList.ForEach(new Action<Staff>(handlers.ApplyMentalAttribute4));
      // The ApplyCoachingAttribute handlers are numbered by position, not by control. StaffSkill3
      // to 6 give 1 to 4, StaffSkill11 gives 5, StaffSkill7 to 10 give 6 to 9, and StaffSkill12
      // gives 10.
      handlers.Rating = StaffSkill3.Value;
      handlers.Filter = StaffSkill3.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12724))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute1));
      handlers.Rating = StaffSkill4.Value;
      handlers.Filter = StaffSkill4.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12728))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute2));
      handlers.Rating = StaffSkill5.Value;
      handlers.Filter = StaffSkill5.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12732))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute3));
      handlers.Rating = StaffSkill6.Value;
      handlers.Filter = StaffSkill6.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12736))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute4));
      // StaffSkill11 sits between StaffSkill6 and StaffSkill7 here. Its value drives
      // ApplyCoachingAttribute5 and is checked against the argument that follows StaffSkill6's, so
      // this pairing comes from position, not from the control number.
      handlers.Rating = StaffSkill11.Value;
      handlers.Filter = StaffSkill11.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12740))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute5));
      handlers.Rating = StaffSkill7.Value;
      handlers.Filter = StaffSkill7.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12744))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute6));
      handlers.Rating = StaffSkill8.Value;
      handlers.Filter = StaffSkill8.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12748))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute7));
      handlers.Rating = StaffSkill9.Value;
      handlers.Filter = StaffSkill9.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12752))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute8));
      handlers.Rating = StaffSkill10.Value;
      handlers.Filter = StaffSkill10.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12756))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute9));
      handlers.Rating = StaffSkill12.Value;
      handlers.Filter = StaffSkill12.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12760))
        staffList.ForEach(new Action<Staff>(handlers.ApplyCoachingAttribute10));
      // The last eight slots use TrainingBox1 to TrainingBox8 for ApplyPersonalityAttribute1 to 8.
      // These controls are separate from the TrainingBox9 to 19 group handled first.
      handlers.Rating = TrainingBox1.Value;
      handlers.Filter = TrainingBox1.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12764))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute1));
      handlers.Rating = TrainingBox2.Value;
      handlers.Filter = TrainingBox2.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12768))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute2));
      // TrainingBox8 is checked third and drives ApplyPersonalityAttribute3. TrainingBox3 to 7
      // then map to attributes 4 to 8.
      handlers.Rating = TrainingBox8.Value;
      handlers.Filter = TrainingBox8.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12772))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute3));
      handlers.Rating = TrainingBox3.Value;
      handlers.Filter = TrainingBox3.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12776))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute4));
      handlers.Rating = TrainingBox4.Value;
      handlers.Filter = TrainingBox4.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12780))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute5));
      handlers.Rating = TrainingBox5.Value;
      handlers.Filter = TrainingBox5.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12784))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute6));
      handlers.Rating = TrainingBox6.Value;
      handlers.Filter = TrainingBox6.IncrementType;
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12788))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute7));
      handlers.Rating = TrainingBox7.Value;
      handlers.Filter = TrainingBox7.IncrementType;
      // After this final slot the handler object is no longer used. Rating and Filter are left
      // holding TrainingBox7's values, and this method does not read them again.
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12792))
        staffList.ForEach(new Action<Staff>(handlers.ApplyPersonalityAttribute8));
    }
  }
}
