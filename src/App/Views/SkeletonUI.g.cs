#pragma warning disable 1591

using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views {
    
    internal sealed partial class BindingsConnector : EditorControlBase, System.Windows.Markup.IComponentConnector {

        private void SetupTextBoxBindings()
        {
            try
            {
                FirstNameBox.Text = CurrentStaff.FirstName;
                LastNameBox.Text = CurrentStaff.LastName;
                CommonNameBox.Text = CurrentStaff.CommonName;
                FirstNameBox.CaretIndex = FirstNameBox.Text.Length;
                LastNameBox.CaretIndex = LastNameBox.Text.Length;
                CommonNameBox.CaretIndex = CommonNameBox.Text.Length;
                ComboBoxLegend.SelectedValue = CurrentStaff.Nation.Id;

                DateTime birthDate = CurrentStaff.DateOfBirth;
                BirthDateBox.Text = birthDate.ToString(ResourceStringReader.ReadString(53060), new System.Globalization.CultureInfo(ResourceStringReader.ReadString(139)));

                BindText(TextBoxValue32, CurrentStaff, 43581, 31772);
                BindText(TextBoxValue31, CurrentStaff, 43616, 31776);
                BindText(TextBoxValue33, CurrentStaff, 43550, 31780);
                BindText(TextBoxSkillA, CurrentStaff, 485, 31784);
                BindText(TextBoxSkillB, CurrentStaff, 490, 31788);

                byte difference = (byte)((byte)CurrentStaff.PotentialAbility - (byte)CurrentStaff.CurrentAbility);
                TextBoxValue16.Text = difference.ToString();

                BindText(TextBoxValue32, CurrentStaff, 43581, 31792);
                BindText(TextBoxValue31, CurrentStaff, 43616, 31796);
                BindText(TextBoxValue33, CurrentStaff, 43550, 31800);
                BindText(TextBoxValue4, CurrentStaff, 421, 31804);
                BindText(TextBoxValue5, CurrentStaff, 436, 31808);
                BindText(TextBoxValue6, CurrentStaff, 453, 31812);
                BindText(TextBoxValue7, CurrentStaff, 468, 31816);

                BindText(TextBoxValue48, CurrentStaff.PersonalityAttributes, 91918, 31820);
                BindText(TextBoxValue49, CurrentStaff.PersonalityAttributes, 91943, 31824);
                BindText(TextBoxValue54, CurrentStaff.PersonalityAttributes, 91960, 31828);
                BindText(TextBoxValue50, CurrentStaff.PersonalityAttributes, 87153, 31832);
                BindText(TextBoxValue55, CurrentStaff.PersonalityAttributes, 91983, 31836);
                BindText(TextBoxValue51, CurrentStaff.PersonalityAttributes, 92000, 31840);
                BindText(TextBoxValue52, CurrentStaff.PersonalityAttributes, 92025, 31844);
                BindText(TextBoxValue53, CurrentStaff.PersonalityAttributes, 87183, 31848);

                BindText(TextBoxValue27, CurrentStaff.ChairmanAttributes, 115263, 31852);
                BindText(TextBoxValue28, CurrentStaff.ChairmanAttributes, 115280, 31856);
                BindText(TextBoxValue29, CurrentStaff.ChairmanAttributes, 84714, 31860);
                BindText(TextBoxValue30, CurrentStaff.ChairmanAttributes, 115305, 31864);

                BindText(TextBoxValue17, CurrentStaff.CoachingAttributes, 77678, 31868);
                BindText(TextBoxValue18, CurrentStaff.CoachingAttributes, 77697, 31872);
                BindText(TextBoxValue19, CurrentStaff.CoachingAttributes, 77716, 31876);
                BindText(TextBoxValue26, CurrentStaff.CoachingAttributes, 77731, 31880);
                BindText(TextBoxValue24, CurrentStaff.CoachingAttributes, 77760, 31884);
                BindText(TextBoxValue20, CurrentStaff.CoachingAttributes, 77787, 31888);
                BindText(TextBoxValue21, CurrentStaff.CoachingAttributes, 42081, 31892);
                BindText(TextBoxValue22, CurrentStaff.CoachingAttributes, 77800, 31896);
                BindText(TextBoxValue23, CurrentStaff.CoachingAttributes, 77817, 31900);
                BindText(TextBoxValue25, CurrentStaff.CoachingAttributes, 77836, 31904);

                BindText(TextBoxValue56, CurrentStaff.NonTacticalAttributes, 115324, 31908);
                BindText(TextBoxValue57, CurrentStaff.NonTacticalAttributes, 115351, 31912);
                BindText(TextBoxValue58, CurrentStaff.NonTacticalAttributes, 115388, 31916);
                BindText(TextBoxValue59, CurrentStaff.NonTacticalAttributes, 115407, 31920);

                BindText(TextBoxValue60, CurrentStaff.StaffMentalAttributes, 78320, 31924);
                BindText(TextBoxValue61, CurrentStaff.StaffMentalAttributes, 78347, 31928);
                BindText(TextBoxValue62, CurrentStaff.StaffMentalAttributes, 78388, 31932);
                BindText(TextBoxValue66, CurrentStaff.StaffMentalAttributes, 78433, 31936);
                BindText(TextBoxValue63, CurrentStaff.StaffMentalAttributes, 78468, 31940);
                BindText(TextBoxValue64, CurrentStaff.StaffMentalAttributes, 115434, 31944);
                BindText(TextBoxValue65, CurrentStaff.StaffMentalAttributes, 115461, 31948);

                BindText(TextBoxValue34, CurrentStaff.CoachTacticalAttributes, 77678, 31952);
                BindText(TextBoxValue35, CurrentStaff.CoachTacticalAttributes, 86605, 31956);
                BindText(TextBoxValue36, CurrentStaff.CoachTacticalAttributes, 86616, 31960);
                BindText(TextBoxValue47, CurrentStaff.CoachTacticalAttributes, 86637, 31964);
                BindText(TextBoxValue37, CurrentStaff.CoachTacticalAttributes, 86660, 31968);
                BindText(TextBoxValue38, CurrentStaff.CoachTacticalAttributes, 86683, 31972);
                BindText(TextBoxValue39, CurrentStaff.CoachTacticalAttributes, 86702, 31976);
                BindText(TextBoxValue40, CurrentStaff.CoachTacticalAttributes, 115496, 31980);
                BindText(TextBoxValue41, CurrentStaff.CoachTacticalAttributes, 115511, 31984);
                BindText(TextBoxValue42, CurrentStaff.CoachTacticalAttributes, 86747, 31988);
                BindText(TextBoxValue43, CurrentStaff.CoachTacticalAttributes, 86770, 31992);
                BindText(TextBoxValue44, CurrentStaff.CoachTacticalAttributes, 86781, 31996);
                BindText(TextBoxValue45, CurrentStaff.CoachTacticalAttributes, 115528, 32000);
                BindText(TextBoxValue46, CurrentStaff.CoachTacticalAttributes, 86810, 32004);

                BindText(TextBoxValue9, CurrentStaff.RolesAttributes, 78112, 32008);
                BindText(TextBoxValue10, CurrentStaff.RolesAttributes, 78145, 32012);
                BindText(TextBoxValue11, CurrentStaff.RolesAttributes, 78156, 32016);
                BindText(TextBoxValue15, CurrentStaff.RolesAttributes, 78181, 32020);
                BindText(TextBoxValue12, CurrentStaff.RolesAttributes, 32006, 32024);
                BindText(TextBoxValue13, CurrentStaff.RolesAttributes, 78214, 32028);
                BindText(TextBoxValue14, CurrentStaff.RolesAttributes, 78227, 32032);
            }
            catch (Exception)
            {
            }
        }

        private void BindText(TextBox textBox, object source, int pathKey, int triggerKey)
        {
            textBox.DataContext = source;
            Binding binding = new Binding(ResourceStringReader.ReadString(pathKey));
            binding.UpdateSourceTrigger = (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(triggerKey);
            textBox.SetBinding(TextBox.TextProperty, binding);
        }
    }
}

#pragma warning restore 1591
