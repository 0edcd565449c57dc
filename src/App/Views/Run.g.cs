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
                    PlayerDispatcher.Invoke(targets, action);
                }
            };

            state.Rating = DualHolder135.Invoke(StatBox12);
            state.Adjustment = InstanceHolder953.Invoke(StatBox12);
            applyAbove(12332, state.ApplyDribbling);

            state.Rating = DualHolder135.Invoke(StatBox1);
            state.Adjustment = InstanceHolder953.Invoke(StatBox1);
            applyAbove(12336, state.ApplyPassing);

            state.Rating = DualHolder135.Invoke(StatBox2);
            state.Adjustment = InstanceHolder953.Invoke(StatBox2);
            applyAbove(12340, state.ApplyShooting);

            state.Rating = DualHolder135.Invoke(StatBox3);
            state.Adjustment = InstanceHolder953.Invoke(StatBox3);
            applyAbove(12344, state.ApplyDefending);

            state.Rating = DualHolder135.Invoke(StatBox9);
            state.Adjustment = InstanceHolder953.Invoke(StatBox9);
            applyAbove(12348, state.ApplyHeading);

            state.Rating = DualHolder135.Invoke(StatBox13);
            state.Adjustment = InstanceHolder953.Invoke(StatBox13);
            applyAbove(12352, state.ApplyStamina);

            state.Rating = DualHolder135.Invoke(StatBox4);
            state.Adjustment = InstanceHolder953.Invoke(StatBox4);
            applyAbove(12356, state.ApplyTechnicalAttribute1);

            state.Rating = DualHolder135.Invoke(StatBox5);
            state.Adjustment = InstanceHolder953.Invoke(StatBox5);
            applyAbove(12360, state.ApplyTechnicalAttribute2);

            state.Rating = DualHolder135.Invoke(StatBox14);
            state.Adjustment = InstanceHolder953.Invoke(StatBox14);
            applyAbove(12364, state.ApplyTechnicalAttribute3);

            state.Rating = DualHolder135.Invoke(StatBox6);
            state.Adjustment = InstanceHolder953.Invoke(StatBox6);
            applyAbove(12368, state.ApplyTechnicalAttribute4);

            state.Rating = DualHolder135.Invoke(StatBox7);
            state.Adjustment = InstanceHolder953.Invoke(StatBox7);
            applyAbove(12372, state.ApplyTechnicalAttribute5);

            state.Rating = DualHolder135.Invoke(StatBox11);
            state.Adjustment = InstanceHolder953.Invoke(StatBox11);
            applyAbove(12376, state.ApplyTechnicalAttribute6);

            state.Rating = DualHolder135.Invoke(StatBox8);
            state.Adjustment = InstanceHolder953.Invoke(StatBox8);
            applyAbove(12380, state.ApplyTechnicalAttribute7);

            state.Rating = DualHolder135.Invoke(StatBox10);
            state.Adjustment = InstanceHolder953.Invoke(StatBox10);
            applyAbove(12384, state.ApplyTechnicalAttribute8);

            state.Rating = DualHolder135.Invoke(StatBox15);
            state.Adjustment = InstanceHolder953.Invoke(StatBox15);
            applyAbove(12388, state.ApplyGoalKeeperAttribute1);

            state.Rating = DualHolder135.Invoke(StatBox16);
            state.Adjustment = InstanceHolder953.Invoke(StatBox16);
            applyAbove(12392, state.ApplyGoalKeeperAttribute2);

            state.Rating = DualHolder135.Invoke(StatBox17);
            state.Adjustment = InstanceHolder953.Invoke(StatBox17);
            applyAbove(12396, state.ApplyGoalKeeperAttribute3);

            state.Rating = DualHolder135.Invoke(StatBox18);
            state.Adjustment = InstanceHolder953.Invoke(StatBox18);
            applyAbove(12400, state.ApplyGoalKeeperAttribute4);

            state.Rating = DualHolder135.Invoke(StatBox19);
            state.Adjustment = InstanceHolder953.Invoke(StatBox19);
            applyAbove(12404, state.ApplyGoalKeeperAttribute5);

            state.Rating = DualHolder135.Invoke(StatBox20);
            state.Adjustment = InstanceHolder953.Invoke(StatBox20);
            applyAbove(12408, state.ApplyGoalKeeperAttribute6);

            state.Rating = DualHolder135.Invoke(StatBox21);
            state.Adjustment = InstanceHolder953.Invoke(StatBox21);
            applyAbove(12412, state.ApplyGoalKeeperAttribute7);

            state.Rating = DualHolder135.Invoke(StatBox22);
            state.Adjustment = InstanceHolder953.Invoke(StatBox22);
            applyAbove(12416, state.ApplyGoalKeeperAttribute8);

            state.Rating = DualHolder135.Invoke(StatBox23);
            state.Adjustment = InstanceHolder953.Invoke(StatBox23);
            applyAbove(12420, state.ApplyGoalKeeperAttribute9);

            state.Rating = DualHolder135.Invoke(StatBox24);
            state.Adjustment = InstanceHolder953.Invoke(StatBox24);
            applyAbove(12424, state.ApplyGoalKeeperAttribute10);

            state.Rating = DualHolder135.Invoke(StatBox25);
            state.Adjustment = InstanceHolder953.Invoke(StatBox25);
            applyAbove(12428, state.ApplyGoalKeeperAttribute11);

            state.Rating = DualHolder135.Invoke(AttributeBox1);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox1);
            applyAbove(12432, state.ApplyMentalAttribute1);

            state.Rating = DualHolder135.Invoke(AttributeBox2);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox2);
            applyAbove(12436, state.ApplyMentalAttribute2);

            state.Rating = DualHolder135.Invoke(AttributeBox3);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox3);
            applyAbove(12440, state.ApplyMentalAttribute3);

            state.Rating = DualHolder135.Invoke(AttributeBox4);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox4);
            applyAbove(12444, state.UpdateMentalAttribute01);

            state.Rating = DualHolder135.Invoke(AttributeBox5);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox5);
            applyAbove(12448, state.UpdateMentalAttribute02);

            state.Rating = DualHolder135.Invoke(AttributeBox6);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox6);
            applyAbove(12452, state.UpdateMentalAttribute03);

            state.Rating = DualHolder135.Invoke(AttributeBox7);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox7);
            applyAbove(12456, state.UpdateMentalAttribute04);

            state.Rating = DualHolder135.Invoke(AttributeBox8);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox8);
            applyAbove(12460, state.UpdateMentalAttribute05);

            state.Rating = DualHolder135.Invoke(AttributeBox9);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox9);
            applyAbove(12464, state.UpdateMentalAttribute06);

            state.Rating = DualHolder135.Invoke(AttributeBox10);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox10);
            applyAbove(12468, state.UpdateMentalAttribute07);

            state.Rating = DualHolder135.Invoke(AttributeBox11);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox11);
            applyAbove(12472, state.UpdateMentalAttribute08);

            state.Rating = DualHolder135.Invoke(AttributeBox12);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox12);
            applyAbove(12476, state.UpdateMentalAttribute09);

            state.Rating = DualHolder135.Invoke(AttributeBox13);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox13);
            applyAbove(12480, state.UpdateMentalAttribute10);

            state.Rating = DualHolder135.Invoke(AttributeBox14);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox14);
            applyAbove(12484, state.UpdateMentalAttribute11);

            state.Rating = DualHolder135.Invoke(AttributeBox15);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox15);
            applyAbove(12488, state.UpdatePersonalityAttribute01);

            state.Rating = DualHolder135.Invoke(AttributeBox16);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox16);
            applyAbove(12492, state.UpdatePersonalityAttribute02);

            state.Rating = DualHolder135.Invoke(AttributeBox22);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox22);
            applyAbove(12496, state.UpdatePersonalityAttribute03);

            state.Rating = DualHolder135.Invoke(AttributeBox17);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox17);
            applyAbove(12500, state.UpdatePersonalityAttribute04);

            state.Rating = DualHolder135.Invoke(AttributeBox18);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox18);
            applyAbove(12504, state.UpdatePersonalityAttribute05);

            state.Rating = DualHolder135.Invoke(AttributeBox19);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox19);
            applyAbove(12508, state.UpdatePersonalityAttribute06);

            state.Rating = DualHolder135.Invoke(AttributeBox20);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox20);
            applyAbove(12512, state.UpdatePersonalityAttribute07);

            state.Rating = DualHolder135.Invoke(AttributeBox21);
            state.Adjustment = InstanceHolder953.Invoke(AttributeBox21);
            applyAbove(12516, state.UpdatePersonalityAttribute08);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox1);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox1);
            applyAbove(12520, state.UpdatePhysicalAttribute01);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox2);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox2);
            applyAbove(12524, state.UpdatePhysicalAttribute02);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox3);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox3);
            applyAbove(12528, state.UpdatePhysicalAttribute03);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox4);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox4);
            applyAbove(12532, state.ApplyPhysicalStrength);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox14);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox14);
            applyAbove(12536, state.ApplyPhysicalAgility);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox15);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox15);
            applyAbove(12540, state.ApplyPhysicalStamina);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox5);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox5);
            applyAbove(12544, state.ApplyPhysicalSpeed);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox6);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox6);
            applyAbove(12548, state.ApplyPhysicalEndurance);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox7);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox7);
            applyAbove(12552, state.ApplyPhysicalPower);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox8);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox8);
            applyAbove(12556, state.ApplyPhysicalReflex);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox10);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox10);
            applyAbove(12560, state.ApplyHiddenLuck);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox11);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox11);
            applyAbove(12564, state.ApplyHiddenIntuition);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox12);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox12);
            applyAbove(12568, state.ApplyHiddenCharisma);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox9);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox9);
            applyAbove(12572, state.ApplyHiddenMorale);

            state.Rating = DualHolder135.Invoke(GoalkeepingBox13);
            state.Adjustment = InstanceHolder953.Invoke(GoalkeepingBox13);
            applyAbove(12576, state.ApplyHiddenLoyalty);
        }
    }
}
