using Norvatec.Framework.GameObjects;
using System;
using System.Collections.Generic;

namespace App.Views
{
  internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
  {
    /// <summary>
    /// This method runs one gated pass over staffList for each of 54 boxes, in the fixed order
    /// below. For the box at position k, counting from 0, the gate threshold is the Int32 read at
    /// offset 12580 + 4k. The first box, TrainingBox9, uses 12580, and the last box, TrainingBox7,
    /// uses 12580 + 4 * 53 = 12792. A box added or moved must keep its own offset and its handler
    /// together. Every box, gated or not, is read on each call.
    /// </summary>
    private void BindStaffActions(ref List<Staff> staffList)
    {
      // One handlers instance serves every box. Each Action delegate is bound to that instance, so
      // a handler reads Rating and Filter when it runs, not when the delegate is created. Both
      // fields must stay unchanged until the pass over staffList for the current box has finished.
      // If the next box's values were assigned before this call, this attribute would be written
      // with them.
      PlayerFilterWindow2.AttributeSyncHandlers handlers = new PlayerFilterWindow2.AttributeSyncHandlers();
      handlers.Owner = this;
      // Rating and Filter both come from the same box before the gate, because the handler reads
      // both. When a box fails the gate, its two values are never used and are overwritten by the
      // next box.
      handlers.Rating = DualHolder135.Invoke(TrainingBox9);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox9);
      // The cast makes the comparison unsigned, and the test is strict. A Rating equal to the
      // threshold is skipped, and a Rating of 0 never passes. With a threshold of 0, every nonzero
      // Rating passes, negatives included, because their unsigned form is large: an int -1
      // compares as 4294967295.
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12580))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyChairmanPrestige));
      handlers.Rating = DualHolder135.Invoke(TrainingBox10);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox10);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12584))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyChairmanAuthority));
      handlers.Rating = DualHolder135.Invoke(TrainingBox11);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox11);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12588))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyChairmanInfluence));
      handlers.Rating = DualHolder135.Invoke(TrainingBox12);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox12);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12592))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyChairmanWealth));
      handlers.Rating = DualHolder135.Invoke(TrainingBox13);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox13);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12596))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyRoleDiplomacy));
      handlers.Rating = DualHolder135.Invoke(TrainingBox14);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox14);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12600))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyRoleTactics));
      handlers.Rating = DualHolder135.Invoke(TrainingBox15);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox15);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12604))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyRoleLogistics));
      handlers.Rating = DualHolder135.Invoke(TrainingBox16);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox16);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12608))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyRoleIntelligence));
      handlers.Rating = DualHolder135.Invoke(TrainingBox17);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox17);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12612))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyRoleCommand));
      handlers.Rating = DualHolder135.Invoke(TrainingBox18);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox18);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12616))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyRoleSupply));
      handlers.Rating = DualHolder135.Invoke(TrainingBox19);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox19);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12620))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyRolesAttributes));
      // StaffDetail15 to StaffDetail18 drive the four non-tactical passes. They run before
      // StaffDetail1 to StaffDetail14, which drive the fourteen coach tactical passes, with
      // thresholds at offsets 12624 to 12636.
      handlers.Rating = DualHolder135.Invoke(StaffDetail15);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail15);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12624))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyNonTacticalAttributesOne));
      handlers.Rating = DualHolder135.Invoke(StaffDetail16);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail16);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12628))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyNonTacticalAttributesTwo));
      handlers.Rating = DualHolder135.Invoke(StaffDetail17);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail17);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12632))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyNonTacticalAttributesThree));
      handlers.Rating = DualHolder135.Invoke(StaffDetail18);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail18);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12636))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyNonTacticalAttributesFour));
      handlers.Rating = DualHolder135.Invoke(StaffDetail1);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail1);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12640))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesOne));
      handlers.Rating = DualHolder135.Invoke(StaffDetail2);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail2);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12644))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesTwo));
      handlers.Rating = DualHolder135.Invoke(StaffDetail3);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail3);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12648))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesThree));
      handlers.Rating = DualHolder135.Invoke(StaffDetail4);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail4);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12652))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesFour));
      handlers.Rating = DualHolder135.Invoke(StaffDetail5);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail5);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12656))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesFive));
      handlers.Rating = DualHolder135.Invoke(StaffDetail6);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail6);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12660))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesSix));
      handlers.Rating = DualHolder135.Invoke(StaffDetail7);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail7);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12664))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesSeven));
      handlers.Rating = DualHolder135.Invoke(StaffDetail8);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail8);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12668))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesEight));
      handlers.Rating = DualHolder135.Invoke(StaffDetail9);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail9);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12672))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesNine));
      handlers.Rating = DualHolder135.Invoke(StaffDetail10);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail10);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12676))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesTen));
      handlers.Rating = DualHolder135.Invoke(StaffDetail11);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail11);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12680))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesEleven));
      handlers.Rating = DualHolder135.Invoke(StaffDetail12);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail12);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12684))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesTwelve));
      handlers.Rating = DualHolder135.Invoke(StaffDetail13);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail13);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12688))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesThirteen));
      handlers.Rating = DualHolder135.Invoke(StaffDetail14);
      handlers.Filter = InstanceHolder953.Invoke(StaffDetail14);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12692))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachTacticalAttributesFourteen));
      // StaffSkill13 to StaffSkill19 drive the mental passes, with thresholds at offsets 12696 to
      // 12720. StaffSkill3 to StaffSkill12 follow on the coaching passes.
      handlers.Rating = DualHolder135.Invoke(StaffSkill13);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill13);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12696))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyStaffMentalAttributesOne));
      handlers.Rating = DualHolder135.Invoke(StaffSkill14);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill14);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12700))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyStaffMentalAttributesTwo));
      handlers.Rating = DualHolder135.Invoke(StaffSkill15);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill15);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12704))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyStaffMentalAttributesThree));
      handlers.Rating = DualHolder135.Invoke(StaffSkill16);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill16);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12708))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyMentalAttribute1));
      handlers.Rating = DualHolder135.Invoke(StaffSkill17);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill17);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12712))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyMentalAttribute2));
      handlers.Rating = DualHolder135.Invoke(StaffSkill18);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill18);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12716))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyMentalAttribute3));
      handlers.Rating = DualHolder135.Invoke(StaffSkill19);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill19);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12720))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyMentalAttribute4));
      handlers.Rating = DualHolder135.Invoke(StaffSkill3);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill3);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12724))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute1));
      handlers.Rating = DualHolder135.Invoke(StaffSkill4);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill4);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12728))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute2));
      handlers.Rating = DualHolder135.Invoke(StaffSkill5);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill5);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12732))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute3));
      handlers.Rating = DualHolder135.Invoke(StaffSkill6);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill6);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12736))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute4));
      // StaffSkill11 sits between StaffSkill6 and StaffSkill7 and feeds ApplyCoachingAttribute5.
      // The pairing of box and handler decides which attribute changes, not the number in the box
      // name, so renumbering boxes in sequence would send values to the wrong attributes.
      handlers.Rating = DualHolder135.Invoke(StaffSkill11);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill11);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12740))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute5));
      handlers.Rating = DualHolder135.Invoke(StaffSkill7);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill7);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12744))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute6));
      handlers.Rating = DualHolder135.Invoke(StaffSkill8);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill8);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12748))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute7));
      handlers.Rating = DualHolder135.Invoke(StaffSkill9);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill9);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12752))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute8));
      handlers.Rating = DualHolder135.Invoke(StaffSkill10);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill10);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12756))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute9));
      handlers.Rating = DualHolder135.Invoke(StaffSkill12);
      handlers.Filter = InstanceHolder953.Invoke(StaffSkill12);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12760))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyCoachingAttribute10));
      // The last eight passes write personality attributes from TrainingBox1 to TrainingBox8, with
      // thresholds at offsets 12764 to 12792.
      handlers.Rating = DualHolder135.Invoke(TrainingBox1);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox1);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12764))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute1));
      handlers.Rating = DualHolder135.Invoke(TrainingBox2);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox2);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12768))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute2));
      // TrainingBox8 feeds ApplyPersonalityAttribute3 and runs ahead of TrainingBox3. The order
      // and pairing of these passes do not follow the box numbering.
      handlers.Rating = DualHolder135.Invoke(TrainingBox8);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox8);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12772))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute3));
      handlers.Rating = DualHolder135.Invoke(TrainingBox3);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox3);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12776))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute4));
      handlers.Rating = DualHolder135.Invoke(TrainingBox4);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox4);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12780))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute5));
      handlers.Rating = DualHolder135.Invoke(TrainingBox5);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox5);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12784))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute6));
      handlers.Rating = DualHolder135.Invoke(TrainingBox6);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox6);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12788))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute7));
      handlers.Rating = DualHolder135.Invoke(TrainingBox7);
      handlers.Filter = InstanceHolder953.Invoke(TrainingBox7);
      if ((uint) handlers.Rating > (uint) ResourceBinaryReader.ReadInt32(12792))
        Holder29.Invoke(staffList, new Action<Staff>(handlers.ApplyPersonalityAttribute8));
    }
  }
}
