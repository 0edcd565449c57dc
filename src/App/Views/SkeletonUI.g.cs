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
                StaticHolder072.Invoke(FirstNameBox, HolderType059.Invoke(CurrentStaff));
                StaticHolder072.Invoke(LastNameBox, StaticHolder1082.Invoke(CurrentStaff));
                StaticHolder072.Invoke(CommonNameBox, SlotHolder21.Invoke(CurrentStaff));
                StaticHolder132.Invoke(FirstNameBox, KeyLengthProbe.Invoke(SharedSlot59.Invoke(FirstNameBox)));
                StaticHolder132.Invoke(LastNameBox, KeyLengthProbe.Invoke(SharedSlot59.Invoke(LastNameBox)));
                StaticHolder132.Invoke(CommonNameBox, KeyLengthProbe.Invoke(SharedSlot59.Invoke(CommonNameBox)));
                ComboTextSetter.Invoke(ComboBoxLegend, (object)InstanceHolder0511.Invoke(SharedInstanceHolder14.Invoke(CurrentStaff)));

                DateTime birthDate = QueueSlot.Invoke(CurrentStaff);
                StaticHolder072.Invoke(BirthDateBox, MatchHolder.Call(ref birthDate, ResourceStringReader.ReadString(53060), DefaultHolder33.Call(ResourceStringReader.ReadString(139))));

                BindText(TextBoxValue32, CurrentStaff, 43581, 31772);
                BindText(TextBoxValue31, CurrentStaff, 43616, 31776);
                BindText(TextBoxValue33, CurrentStaff, 43550, 31780);
                BindText(TextBoxSkillA, CurrentStaff, 485, 31784);
                BindText(TextBoxSkillB, CurrentStaff, 490, 31788);

                byte difference = (byte)(Holder057.Invoke(CurrentStaff) - InstanceHolder005.Invoke(CurrentStaff));
                StaticHolder072.Invoke(TextBoxValue16, ByteTextHolder.Call(ref difference));

                BindText(TextBoxValue32, CurrentStaff, 43581, 31792);
                BindText(TextBoxValue31, CurrentStaff, 43616, 31796);
                BindText(TextBoxValue33, CurrentStaff, 43550, 31800);
                BindText(TextBoxValue4, CurrentStaff, 421, 31804);
                BindText(TextBoxValue5, CurrentStaff, 436, 31808);
                BindText(TextBoxValue6, CurrentStaff, 453, 31812);
                BindText(TextBoxValue7, CurrentStaff, 468, 31816);

                BindText(TextBoxValue48, StateSlot029.Invoke(CurrentStaff), 91918, 31820);
                BindText(TextBoxValue49, StateSlot029.Invoke(CurrentStaff), 91943, 31824);
                BindText(TextBoxValue54, StateSlot029.Invoke(CurrentStaff), 91960, 31828);
                BindText(TextBoxValue50, StateSlot029.Invoke(CurrentStaff), 87153, 31832);
                BindText(TextBoxValue55, StateSlot029.Invoke(CurrentStaff), 91983, 31836);
                BindText(TextBoxValue51, StateSlot029.Invoke(CurrentStaff), 92000, 31840);
                BindText(TextBoxValue52, StateSlot029.Invoke(CurrentStaff), 92025, 31844);
                BindText(TextBoxValue53, StateSlot029.Invoke(CurrentStaff), 87183, 31848);

                BindText(TextBoxValue27, SectionHolder.Invoke(CurrentStaff), 115263, 31852);
                BindText(TextBoxValue28, SectionHolder.Invoke(CurrentStaff), 115280, 31856);
                BindText(TextBoxValue29, SectionHolder.Invoke(CurrentStaff), 84714, 31860);
                BindText(TextBoxValue30, SectionHolder.Invoke(CurrentStaff), 115305, 31864);

                BindText(TextBoxValue17, InstanceHolder904.Invoke(CurrentStaff), 77678, 31868);
                BindText(TextBoxValue18, InstanceHolder904.Invoke(CurrentStaff), 77697, 31872);
                BindText(TextBoxValue19, InstanceHolder904.Invoke(CurrentStaff), 77716, 31876);
                BindText(TextBoxValue26, InstanceHolder904.Invoke(CurrentStaff), 77731, 31880);
                BindText(TextBoxValue24, InstanceHolder904.Invoke(CurrentStaff), 77760, 31884);
                BindText(TextBoxValue20, InstanceHolder904.Invoke(CurrentStaff), 77787, 31888);
                BindText(TextBoxValue21, InstanceHolder904.Invoke(CurrentStaff), 42081, 31892);
                BindText(TextBoxValue22, InstanceHolder904.Invoke(CurrentStaff), 77800, 31896);
                BindText(TextBoxValue23, InstanceHolder904.Invoke(CurrentStaff), 77817, 31900);
                BindText(TextBoxValue25, InstanceHolder904.Invoke(CurrentStaff), 77836, 31904);

                BindText(TextBoxValue56, GeyserHolder.Invoke(CurrentStaff), 115324, 31908);
                BindText(TextBoxValue57, GeyserHolder.Invoke(CurrentStaff), 115351, 31912);
                BindText(TextBoxValue58, GeyserHolder.Invoke(CurrentStaff), 115388, 31916);
                BindText(TextBoxValue59, GeyserHolder.Invoke(CurrentStaff), 115407, 31920);

                BindText(TextBoxValue60, InstanceHolder116.Invoke(CurrentStaff), 78320, 31924);
                BindText(TextBoxValue61, InstanceHolder116.Invoke(CurrentStaff), 78347, 31928);
                BindText(TextBoxValue62, InstanceHolder116.Invoke(CurrentStaff), 78388, 31932);
                BindText(TextBoxValue66, InstanceHolder116.Invoke(CurrentStaff), 78433, 31936);
                BindText(TextBoxValue63, InstanceHolder116.Invoke(CurrentStaff), 78468, 31940);
                BindText(TextBoxValue64, InstanceHolder116.Invoke(CurrentStaff), 115434, 31944);
                BindText(TextBoxValue65, InstanceHolder116.Invoke(CurrentStaff), 115461, 31948);

                BindText(TextBoxValue34, StaticHolder0812.Invoke(CurrentStaff), 77678, 31952);
                BindText(TextBoxValue35, StaticHolder0812.Invoke(CurrentStaff), 86605, 31956);
                BindText(TextBoxValue36, StaticHolder0812.Invoke(CurrentStaff), 86616, 31960);
                BindText(TextBoxValue47, StaticHolder0812.Invoke(CurrentStaff), 86637, 31964);
                BindText(TextBoxValue37, StaticHolder0812.Invoke(CurrentStaff), 86660, 31968);
                BindText(TextBoxValue38, StaticHolder0812.Invoke(CurrentStaff), 86683, 31972);
                BindText(TextBoxValue39, StaticHolder0812.Invoke(CurrentStaff), 86702, 31976);
                BindText(TextBoxValue40, StaticHolder0812.Invoke(CurrentStaff), 115496, 31980);
                BindText(TextBoxValue41, StaticHolder0812.Invoke(CurrentStaff), 115511, 31984);
                BindText(TextBoxValue42, StaticHolder0812.Invoke(CurrentStaff), 86747, 31988);
                BindText(TextBoxValue43, StaticHolder0812.Invoke(CurrentStaff), 86770, 31992);
                BindText(TextBoxValue44, StaticHolder0812.Invoke(CurrentStaff), 86781, 31996);
                BindText(TextBoxValue45, StaticHolder0812.Invoke(CurrentStaff), 115528, 32000);
                BindText(TextBoxValue46, StaticHolder0812.Invoke(CurrentStaff), 86810, 32004);

                BindText(TextBoxValue9, Holder0152.Invoke(CurrentStaff), 78112, 32008);
                BindText(TextBoxValue10, Holder0152.Invoke(CurrentStaff), 78145, 32012);
                BindText(TextBoxValue11, Holder0152.Invoke(CurrentStaff), 78156, 32016);
                BindText(TextBoxValue15, Holder0152.Invoke(CurrentStaff), 78181, 32020);
                BindText(TextBoxValue12, Holder0152.Invoke(CurrentStaff), 32006, 32024);
                BindText(TextBoxValue13, Holder0152.Invoke(CurrentStaff), 78214, 32028);
                BindText(TextBoxValue14, Holder0152.Invoke(CurrentStaff), 78227, 32032);
            }
            catch (Exception)
            {
            }
        }

        private void BindText(TextBox textBox, object source, int pathKey, int triggerKey)
        {
            StaticHolder0082.Invoke(textBox, source);
            Binding binding = SingletonHolder432.Call(ResourceStringReader.ReadString(pathKey));
            SlotHolder16.Invoke(binding, (UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(triggerKey));
            SharedInstanceHolder17.Invoke(textBox, TextBox.TextProperty, binding);
        }
    }
}

#pragma warning restore 1591
