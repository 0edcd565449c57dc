namespace App.Views {

    internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector {
        private void ConnectBindings() {
            try {
                AttributeBox01.Text = CurrentStaff.FirstName;
                AttributeBox02.Text = CurrentStaff.LastName;
                AttributeBox03.Text = CurrentStaff.CommonName;
                SelectorBox2.SelectedValue = CurrentStaff.Sex;
                QualificationsComboBox.SelectedValue = CurrentStaff.Qualifications;
                AttributeBox01.CaretIndex = AttributeBox01.Text.Length;
                AttributeBox02.CaretIndex = AttributeBox02.Text.Length;
                AttributeBox03.CaretIndex = AttributeBox03.Text.Length;
                AttributeBox09.Text = CurrentStaff.Id.ToString();
                NationComboBox.SelectedValue = CurrentStaff.Nation.Id;

                System.DateTime date = CurrentStaff.DateOfBirth;
                AttributeBox08.Text = date.ToString(ResourceStringReader.ReadString(53060), new System.Globalization.CultureInfo(ResourceStringReader.ReadString(139)));

                BindText(AttributeBox44, CurrentStaff, 43581, 37004);
                BindText(AttributeBox43, CurrentStaff, 43616, 37008);
                BindText(AttributeBox45, CurrentStaff, 43550, 37012);
                BindText(AttributeBox46, CurrentStaff, 485, 37016);
                BindText(AttributeBox47, CurrentStaff, 490, 37020);

                byte difference = (byte)((byte)CurrentStaff.PotentialAbility - (byte)CurrentStaff.CurrentAbility);
                AttributeBox48.Text = difference.ToString();

                BindText(AttributeBox44, CurrentStaff, 43581, 37024);
                BindText(AttributeBox43, CurrentStaff, 43616, 37028);
                BindText(AttributeBox45, CurrentStaff, 43550, 37032);
                BindText(AttributeBox04, CurrentStaff, 421, 37036);
                BindText(AttributeBox05, CurrentStaff, 436, 37040);
                BindText(AttributeBox06, CurrentStaff, 453, 37044);
                BindText(AttributeBox07, CurrentStaff, 468, 37048);

                if ((UseAlternateLayout ? 1 : 0) == ResourceBinaryReader.ReadInt32(37052)) {
                    BindText(AttributeBox63, CurrentStaff.PersonalityAttributes, 91918, 37056);
                    BindText(AttributeBox64, CurrentStaff.PersonalityAttributes, 91943, 37060);
                    BindText(AttributeBox70, CurrentStaff.PersonalityAttributes, 91960, 37064);
                    BindText(AttributeBox65, CurrentStaff.PersonalityAttributes, 87153, 37068);
                    BindText(AttributeBox66, CurrentStaff.PersonalityAttributes, 91983, 37072);
                    BindText(AttributeBox67, CurrentStaff.PersonalityAttributes, 92000, 37076);
                    BindText(AttributeBox68, CurrentStaff.PersonalityAttributes, 92025, 37080);
                    BindText(AttributeBox69, CurrentStaff.PersonalityAttributes, 87183, 37084);

                    BindText(AttributeBox83, CurrentStaff.ChairmanAttributes, 115263, 37088);
                    BindText(AttributeBox84, CurrentStaff.ChairmanAttributes, 115280, 37092);
                    BindText(AttributeBox85, CurrentStaff.ChairmanAttributes, 84714, 37096);
                    BindText(AttributeBox86, CurrentStaff.ChairmanAttributes, 115305, 37100);

                    BindText(AttributeBox29, CurrentStaff.CoachingAttributes, 77678, 37104);
                    BindText(AttributeBox30, CurrentStaff.CoachingAttributes, 77697, 37108);
                    BindText(AttributeBox31, CurrentStaff.CoachingAttributes, 77716, 37112);
                    BindText(AttributeBox39, CurrentStaff.CoachingAttributes, 77760, 37116);
                    BindText(AttributeBox35, CurrentStaff.CoachingAttributes, 77787, 37120);
                    BindText(AttributeBox36, CurrentStaff.CoachingAttributes, 42081, 37124);
                    BindText(AttributeBox37, CurrentStaff.CoachingAttributes, 77800, 37128);
                    BindText(AttributeBox38, CurrentStaff.CoachingAttributes, 77817, 37132);
                    BindText(AttributeBox40, CurrentStaff.CoachingAttributes, 77836, 37136);

                    BindText(AttributeBox71, CurrentStaff.NonTacticalAttributes, 115324, 37140);
                    BindText(AttributeBox72, CurrentStaff.NonTacticalAttributes, 115351, 37144);
                    BindText(AttributeBox73, CurrentStaff.NonTacticalAttributes, 115388, 37148);
                    BindText(AttributeBox74, CurrentStaff.NonTacticalAttributes, 115407, 37152);

                    BindText(AttributeBox75, CurrentStaff.StaffMentalAttributes, 78320, 37156);
                    BindText(AttributeBox76, CurrentStaff.StaffMentalAttributes, 78347, 37160);
                    BindText(AttributeBox77, CurrentStaff.StaffMentalAttributes, 78388, 37164);
                    BindText(AttributeBox78, CurrentStaff.StaffMentalAttributes, 78433, 37168);
                    BindText(AttributeBox79, CurrentStaff.StaffMentalAttributes, 78468, 37172);
                    BindText(AttributeBox81, CurrentStaff.StaffMentalAttributes, 115434, 37176);
                    BindText(AttributeBox82, CurrentStaff.MentalAttributes, 127994, 37180);
                    BindText(AttributeBox80, CurrentStaff.StaffMentalAttributes, 115461, 37184);

                    BindText(AttributeBox49, CurrentStaff.CoachTacticalAttributes, 77678, 37188);
                    BindText(AttributeBox50, CurrentStaff.CoachTacticalAttributes, 86605, 37192);
                    BindText(AttributeBox51, CurrentStaff.CoachTacticalAttributes, 86616, 37196);
                    BindText(AttributeBox62, CurrentStaff.CoachTacticalAttributes, 86637, 37200);
                    BindText(AttributeBox52, CurrentStaff.CoachTacticalAttributes, 86660, 37204);
                    BindText(AttributeBox53, CurrentStaff.CoachTacticalAttributes, 86683, 37208);
                    BindText(AttributeBox54, CurrentStaff.CoachTacticalAttributes, 86702, 37212);
                    BindText(AttributeBox55, CurrentStaff.CoachTacticalAttributes, 115496, 37216);
                    BindText(AttributeBox56, CurrentStaff.CoachTacticalAttributes, 115511, 37220);
                    BindText(AttributeBox57, CurrentStaff.CoachTacticalAttributes, 86747, 37224);
                    BindText(AttributeBox58, CurrentStaff.CoachTacticalAttributes, 86770, 37228);
                    BindText(AttributeBox59, CurrentStaff.CoachTacticalAttributes, 86781, 37232);
                    BindText(AttributeBox60, CurrentStaff.CoachTacticalAttributes, 115528, 37236);
                    BindText(AttributeBox61, CurrentStaff.CoachTacticalAttributes, 86810, 37240);

                    BindText(AttributeBox87, CurrentStaff.PersonReputation, 128021, 37244);
                    BindText(AttributeBox88, CurrentStaff.PersonReputation, 128056, 37248);
                    BindText(AttributeBox89, CurrentStaff.PersonReputation, 128087, 37252);
                } else {
                    BindText(AttributeBox29, CurrentStaff.CoachingAttributes, 77678, 37256);
                    BindText(AttributeBox30, CurrentStaff.CoachingAttributes, 77697, 37260);
                    BindText(AttributeBox31, CurrentStaff.CoachingAttributes, 77716, 37264);
                    BindText(AttributeBox39, CurrentStaff.CoachingAttributes, 77760, 37268);
                    BindText(AttributeBox35, CurrentStaff.CoachingAttributes, 77787, 37272);
                    BindText(AttributeBox36, CurrentStaff.CoachingAttributes, 42081, 37276);
                    BindText(AttributeBox37, CurrentStaff.CoachingAttributes, 77800, 37280);
                    BindText(AttributeBox38, CurrentStaff.CoachingAttributes, 77817, 37284);
                    BindText(AttributeBox40, CurrentStaff.CoachingAttributes, 77836, 37288);

                    BindText(AttributeBox22, ((Norvatec.Framework.GameObjects.Gamer)(object)CurrentStaff).PersonalAttributes, 77879, 37292);
                    BindText(AttributeBox23, ((Norvatec.Framework.GameObjects.Gamer)(object)CurrentStaff).PersonalAttributes, 77910, 37296);
                    BindText(AttributeBox24, ((Norvatec.Framework.GameObjects.Gamer)(object)CurrentStaff).PersonalAttributes, 77947, 37300);
                    BindText(AttributeBox25, ((Norvatec.Framework.GameObjects.Gamer)(object)CurrentStaff).PersonalAttributes, 77986, 37304);
                    BindText(AttributeBox26, ((Norvatec.Framework.GameObjects.Gamer)(object)CurrentStaff).PersonalAttributes, 78021, 37308);
                    BindText(AttributeBox27, ((Norvatec.Framework.GameObjects.Gamer)(object)CurrentStaff).PersonalAttributes, 78052, 37312);
                    BindText(AttributeBox28, ((Norvatec.Framework.GameObjects.Gamer)(object)CurrentStaff).PersonalAttributes, 78085, 37316);
                }

                BindText(AttributeBox32, CurrentStaff.CoachingAttributes, 128116, 37320);
                BindText(AttributeBox33, CurrentStaff.CoachingAttributes, 128145, 37324);
                BindText(AttributeBox34, CurrentStaff.CoachingAttributes, 77731, 37328);
                BindText(AttributeBox41, CurrentStaff.CoachingAttributes, 128166, 37332);
                BindText(AttributeBox42, CurrentStaff.CoachingAttributes, 92732, 37336);

                BindText(AttributeBox10, CurrentStaff.RolesAttributes, 78112, 37340);
                BindText(AttributeBox11, CurrentStaff.RolesAttributes, 78145, 37344);
                BindText(AttributeBox12, CurrentStaff.RolesAttributes, 78156, 37348);
                BindText(AttributeBox16, CurrentStaff.RolesAttributes, 78181, 37352);
                BindText(AttributeBox13, CurrentStaff.RolesAttributes, 32006, 37356);
                BindText(AttributeBox14, CurrentStaff.RolesAttributes, 78214, 37360);
                BindText(AttributeBox15, CurrentStaff.RolesAttributes, 78227, 37364);
                BindText(AttributeBox19, CurrentStaff.RolesAttributes, 31963, 37368);
                BindText(AttributeBox18, CurrentStaff.RolesAttributes, 78238, 37372);
                BindText(AttributeBox17, CurrentStaff.RolesAttributes, 78283, 37376);
                BindText(AttributeBox21, CurrentStaff.RolesAttributes, 128203, 37380);
                BindText(AttributeBox20, CurrentStaff.RolesAttributes, 128234, 37384);
            } catch (System.Exception) {
            }
        }

        private static void BindText(System.Windows.Controls.TextBox box, object source, int pathKey, int triggerKey) {
            box.DataContext = source;
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding(ResourceStringReader.ReadString(pathKey));
            binding.UpdateSourceTrigger = (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(triggerKey);
            box.SetBinding(System.Windows.Controls.TextBox.TextProperty, binding);
        }
    }
}
