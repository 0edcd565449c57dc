using System;
using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector {

        private void BindPlayerActions(ref List<Player> players) {
            AttributeUpdateState state = new AttributeUpdateState();
            state.Owner = this;
            List<Player> targets = players;

            // Runs the action on every player when the rating read last exceeds the stored threshold.
            Action<int, Action<Player>> applyAbove = (key, action) => {
                if ((uint)state.Rating > (uint)ResourceBinaryReader.ReadInt32(key)) {
                    targets.ForEach(action);
                }
            };

            state.Rating = StatBox12.Value;
            state.Adjustment = StatBox12.IncrementType;
            applyAbove(12332, state.ApplyDribbling);

            state.Rating = StatBox1.Value;
            state.Adjustment = StatBox1.IncrementType;
            applyAbove(12336, state.ApplyPassing);

            state.Rating = StatBox2.Value;
            state.Adjustment = StatBox2.IncrementType;
            applyAbove(12340, state.ApplyShooting);

            state.Rating = StatBox3.Value;
            state.Adjustment = StatBox3.IncrementType;
            applyAbove(12344, state.ApplyDefending);

            state.Rating = StatBox9.Value;
            state.Adjustment = StatBox9.IncrementType;
            applyAbove(12348, state.ApplyHeading);

            state.Rating = StatBox13.Value;
            state.Adjustment = StatBox13.IncrementType;
            applyAbove(12352, state.ApplyStamina);

            state.Rating = StatBox4.Value;
            state.Adjustment = StatBox4.IncrementType;
            applyAbove(12356, state.ApplyTechnicalAttribute1);

            state.Rating = StatBox5.Value;
            state.Adjustment = StatBox5.IncrementType;
            applyAbove(12360, state.ApplyTechnicalAttribute2);

            state.Rating = StatBox14.Value;
            state.Adjustment = StatBox14.IncrementType;
            applyAbove(12364, state.ApplyTechnicalAttribute3);

            state.Rating = StatBox6.Value;
            state.Adjustment = StatBox6.IncrementType;
            applyAbove(12368, state.ApplyTechnicalAttribute4);

            state.Rating = StatBox7.Value;
            state.Adjustment = StatBox7.IncrementType;
            applyAbove(12372, state.ApplyTechnicalAttribute5);

            state.Rating = StatBox11.Value;
            state.Adjustment = StatBox11.IncrementType;
            applyAbove(12376, state.ApplyTechnicalAttribute6);

            state.Rating = StatBox8.Value;
            state.Adjustment = StatBox8.IncrementType;
            applyAbove(12380, state.ApplyTechnicalAttribute7);

            state.Rating = StatBox10.Value;
            state.Adjustment = StatBox10.IncrementType;
            applyAbove(12384, state.ApplyTechnicalAttribute8);

            state.Rating = StatBox15.Value;
            state.Adjustment = StatBox15.IncrementType;
            applyAbove(12388, state.ApplyGoalKeeperAttribute1);

            state.Rating = StatBox16.Value;
            state.Adjustment = StatBox16.IncrementType;
            applyAbove(12392, state.ApplyGoalKeeperAttribute2);

            state.Rating = StatBox17.Value;
            state.Adjustment = StatBox17.IncrementType;
            applyAbove(12396, state.ApplyGoalKeeperAttribute3);

            state.Rating = StatBox18.Value;
            state.Adjustment = StatBox18.IncrementType;
            applyAbove(12400, state.ApplyGoalKeeperAttribute4);

            state.Rating = StatBox19.Value;
            state.Adjustment = StatBox19.IncrementType;
            applyAbove(12404, state.ApplyGoalKeeperAttribute5);

            state.Rating = StatBox20.Value;
            state.Adjustment = StatBox20.IncrementType;
            applyAbove(12408, state.ApplyGoalKeeperAttribute6);

            state.Rating = StatBox21.Value;
            state.Adjustment = StatBox21.IncrementType;
            applyAbove(12412, state.ApplyGoalKeeperAttribute7);

            state.Rating = StatBox22.Value;
            state.Adjustment = StatBox22.IncrementType;
            applyAbove(12416, state.ApplyGoalKeeperAttribute8);

            state.Rating = StatBox23.Value;
            state.Adjustment = StatBox23.IncrementType;
            applyAbove(12420, state.ApplyGoalKeeperAttribute9);

            state.Rating = StatBox24.Value;
            state.Adjustment = StatBox24.IncrementType;
            applyAbove(12424, state.ApplyGoalKeeperAttribute10);

            state.Rating = StatBox25.Value;
            state.Adjustment = StatBox25.IncrementType;
            applyAbove(12428, state.ApplyGoalKeeperAttribute11);

            state.Rating = AttributeBox1.Value;
            state.Adjustment = AttributeBox1.IncrementType;
            applyAbove(12432, state.ApplyMentalAttribute1);

            state.Rating = AttributeBox2.Value;
            state.Adjustment = AttributeBox2.IncrementType;
            applyAbove(12436, state.ApplyMentalAttribute2);

            state.Rating = AttributeBox3.Value;
            state.Adjustment = AttributeBox3.IncrementType;
            applyAbove(12440, state.ApplyMentalAttribute3);

            state.Rating = AttributeBox4.Value;
            state.Adjustment = AttributeBox4.IncrementType;
            applyAbove(12444, state.UpdateMentalAttribute01);

            state.Rating = AttributeBox5.Value;
            state.Adjustment = AttributeBox5.IncrementType;
            applyAbove(12448, state.UpdateMentalAttribute02);

            state.Rating = AttributeBox6.Value;
            state.Adjustment = AttributeBox6.IncrementType;
            applyAbove(12452, state.UpdateMentalAttribute03);

            state.Rating = AttributeBox7.Value;
            state.Adjustment = AttributeBox7.IncrementType;
            applyAbove(12456, state.UpdateMentalAttribute04);

            state.Rating = AttributeBox8.Value;
            state.Adjustment = AttributeBox8.IncrementType;
            applyAbove(12460, state.UpdateMentalAttribute05);

            state.Rating = AttributeBox9.Value;
            state.Adjustment = AttributeBox9.IncrementType;
            applyAbove(12464, state.UpdateMentalAttribute06);

            state.Rating = AttributeBox10.Value;
            state.Adjustment = AttributeBox10.IncrementType;
            applyAbove(12468, state.UpdateMentalAttribute07);

            state.Rating = AttributeBox11.Value;
            state.Adjustment = AttributeBox11.IncrementType;
            applyAbove(12472, state.UpdateMentalAttribute08);

            state.Rating = AttributeBox12.Value;
            state.Adjustment = AttributeBox12.IncrementType;
            applyAbove(12476, state.UpdateMentalAttribute09);

            state.Rating = AttributeBox13.Value;
            state.Adjustment = AttributeBox13.IncrementType;
            applyAbove(12480, state.UpdateMentalAttribute10);

            state.Rating = AttributeBox14.Value;
            state.Adjustment = AttributeBox14.IncrementType;
            applyAbove(12484, state.UpdateMentalAttribute11);

            state.Rating = AttributeBox15.Value;
            state.Adjustment = AttributeBox15.IncrementType;
            applyAbove(12488, state.UpdatePersonalityAttribute01);

            state.Rating = AttributeBox16.Value;
            state.Adjustment = AttributeBox16.IncrementType;
            applyAbove(12492, state.UpdatePersonalityAttribute02);

            state.Rating = AttributeBox22.Value;
            state.Adjustment = AttributeBox22.IncrementType;
            applyAbove(12496, state.UpdatePersonalityAttribute03);

            state.Rating = AttributeBox17.Value;
            state.Adjustment = AttributeBox17.IncrementType;
            applyAbove(12500, state.UpdatePersonalityAttribute04);

            state.Rating = AttributeBox18.Value;
            state.Adjustment = AttributeBox18.IncrementType;
            applyAbove(12504, state.UpdatePersonalityAttribute05);

            state.Rating = AttributeBox19.Value;
            state.Adjustment = AttributeBox19.IncrementType;
            applyAbove(12508, state.UpdatePersonalityAttribute06);

            state.Rating = AttributeBox20.Value;
            state.Adjustment = AttributeBox20.IncrementType;
            applyAbove(12512, state.UpdatePersonalityAttribute07);

            state.Rating = AttributeBox21.Value;
            state.Adjustment = AttributeBox21.IncrementType;
            applyAbove(12516, state.UpdatePersonalityAttribute08);

            state.Rating = GoalkeepingBox1.Value;
            state.Adjustment = GoalkeepingBox1.IncrementType;
            applyAbove(12520, state.UpdatePhysicalAttribute01);

            state.Rating = GoalkeepingBox2.Value;
            state.Adjustment = GoalkeepingBox2.IncrementType;
            applyAbove(12524, state.UpdatePhysicalAttribute02);

            state.Rating = GoalkeepingBox3.Value;
            state.Adjustment = GoalkeepingBox3.IncrementType;
            applyAbove(12528, state.UpdatePhysicalAttribute03);

            state.Rating = GoalkeepingBox4.Value;
            state.Adjustment = GoalkeepingBox4.IncrementType;
            applyAbove(12532, state.ApplyPhysicalStrength);

            state.Rating = GoalkeepingBox14.Value;
            state.Adjustment = GoalkeepingBox14.IncrementType;
            applyAbove(12536, state.ApplyPhysicalAgility);

            state.Rating = GoalkeepingBox15.Value;
            state.Adjustment = GoalkeepingBox15.IncrementType;
            applyAbove(12540, state.ApplyPhysicalStamina);

            state.Rating = GoalkeepingBox5.Value;
            state.Adjustment = GoalkeepingBox5.IncrementType;
            applyAbove(12544, state.ApplyPhysicalSpeed);

            state.Rating = GoalkeepingBox6.Value;
            state.Adjustment = GoalkeepingBox6.IncrementType;
            applyAbove(12548, state.ApplyPhysicalEndurance);

            state.Rating = GoalkeepingBox7.Value;
            state.Adjustment = GoalkeepingBox7.IncrementType;
            applyAbove(12552, state.ApplyPhysicalPower);

            state.Rating = GoalkeepingBox8.Value;
            state.Adjustment = GoalkeepingBox8.IncrementType;
            applyAbove(12556, state.ApplyPhysicalReflex);

            state.Rating = GoalkeepingBox10.Value;
            state.Adjustment = GoalkeepingBox10.IncrementType;
            applyAbove(12560, state.ApplyHiddenLuck);

            state.Rating = GoalkeepingBox11.Value;
            state.Adjustment = GoalkeepingBox11.IncrementType;
            applyAbove(12564, state.ApplyHiddenIntuition);

            state.Rating = GoalkeepingBox12.Value;
            state.Adjustment = GoalkeepingBox12.IncrementType;
            applyAbove(12568, state.ApplyHiddenCharisma);

            state.Rating = GoalkeepingBox9.Value;
            state.Adjustment = GoalkeepingBox9.IncrementType;
            applyAbove(12572, state.ApplyHiddenMorale);

            state.Rating = GoalkeepingBox13.Value;
            state.Adjustment = GoalkeepingBox13.IncrementType;
            applyAbove(12576, state.ApplyHiddenLoyalty);
        }
    }
}
