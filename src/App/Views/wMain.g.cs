namespace App.Views {

    internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector {
        private void ConnectBindings() {
            try {
                StaticHolder072.Invoke(AttributeBox01, HolderType059.Invoke(CurrentStaff));
                StaticHolder072.Invoke(AttributeBox02, StaticHolder1082.Invoke(CurrentStaff));
                StaticHolder072.Invoke(AttributeBox03, SlotHolder21.Invoke(CurrentStaff));
                ComboTextSetter.Invoke(SelectorBox2, StaticHolder114.Invoke(CurrentStaff));
                ComboTextSetter.Invoke(QualificationsComboBox, QualificationHolder.Invoke(CurrentStaff));
                StaticHolder132.Invoke(AttributeBox01, KeyLengthProbe.Invoke(SharedSlot59.Invoke(AttributeBox01)));
                StaticHolder132.Invoke(AttributeBox02, KeyLengthProbe.Invoke(SharedSlot59.Invoke(AttributeBox02)));
                StaticHolder132.Invoke(AttributeBox03, KeyLengthProbe.Invoke(SharedSlot59.Invoke(AttributeBox03)));
                StaticHolder072.Invoke(AttributeBox09, SingletonHolder922.Call(InstanceHolder0511.Invoke(CurrentStaff)));
                ComboTextSetter.Invoke(NationComboBox, InstanceHolder0511.Invoke(SharedInstanceHolder14.Invoke(CurrentStaff)));

                System.DateTime date = QueueSlot.Invoke(CurrentStaff);
                StaticHolder072.Invoke(AttributeBox08, MatchHolder.Call(ref date, ResourceStringReader.ReadString(53060), DefaultHolder33.Call(ResourceStringReader.ReadString(139))));

                BindText(AttributeBox44, CurrentStaff, 43581, 37004);
                BindText(AttributeBox43, CurrentStaff, 43616, 37008);
                BindText(AttributeBox45, CurrentStaff, 43550, 37012);
                BindText(AttributeBox46, CurrentStaff, 485, 37016);
                BindText(AttributeBox47, CurrentStaff, 490, 37020);

                byte difference = (byte)(Holder057.Invoke(CurrentStaff) - InstanceHolder005.Invoke(CurrentStaff));
                StaticHolder072.Invoke(AttributeBox48, ByteTextHolder.Call(ref difference));

                BindText(AttributeBox44, CurrentStaff, 43581, 37024);
                BindText(AttributeBox43, CurrentStaff, 43616, 37028);
                BindText(AttributeBox45, CurrentStaff, 43550, 37032);
                BindText(AttributeBox04, CurrentStaff, 421, 37036);
                BindText(AttributeBox05, CurrentStaff, 436, 37040);
                BindText(AttributeBox06, CurrentStaff, 453, 37044);
                BindText(AttributeBox07, CurrentStaff, 468, 37048);

                if ((UseAlternateLayout ? 1 : 0) == ResourceBinaryReader.ReadInt32(37052)) {
                    BindText(AttributeBox63, StateSlot029.Invoke(CurrentStaff), 91918, 37056);
                    BindText(AttributeBox64, StateSlot029.Invoke(CurrentStaff), 91943, 37060);
                    BindText(AttributeBox70, StateSlot029.Invoke(CurrentStaff), 91960, 37064);
                    BindText(AttributeBox65, StateSlot029.Invoke(CurrentStaff), 87153, 37068);
                    BindText(AttributeBox66, StateSlot029.Invoke(CurrentStaff), 91983, 37072);
                    BindText(AttributeBox67, StateSlot029.Invoke(CurrentStaff), 92000, 37076);
                    BindText(AttributeBox68, StateSlot029.Invoke(CurrentStaff), 92025, 37080);
                    BindText(AttributeBox69, StateSlot029.Invoke(CurrentStaff), 87183, 37084);

                    BindText(AttributeBox83, StaffSectionHolder.Invoke(CurrentStaff), 115263, 37088);
                    BindText(AttributeBox84, StaffSectionHolder.Invoke(CurrentStaff), 115280, 37092);
                    BindText(AttributeBox85, StaffSectionHolder.Invoke(CurrentStaff), 84714, 37096);
                    BindText(AttributeBox86, StaffSectionHolder.Invoke(CurrentStaff), 115305, 37100);

                    BindText(AttributeBox29, InstanceHolder904.Invoke(CurrentStaff), 77678, 37104);
                    BindText(AttributeBox30, InstanceHolder904.Invoke(CurrentStaff), 77697, 37108);
                    BindText(AttributeBox31, InstanceHolder904.Invoke(CurrentStaff), 77716, 37112);
                    BindText(AttributeBox39, InstanceHolder904.Invoke(CurrentStaff), 77760, 37116);
                    BindText(AttributeBox35, InstanceHolder904.Invoke(CurrentStaff), 77787, 37120);
                    BindText(AttributeBox36, InstanceHolder904.Invoke(CurrentStaff), 42081, 37124);
                    BindText(AttributeBox37, InstanceHolder904.Invoke(CurrentStaff), 77800, 37128);
                    BindText(AttributeBox38, InstanceHolder904.Invoke(CurrentStaff), 77817, 37132);
                    BindText(AttributeBox40, InstanceHolder904.Invoke(CurrentStaff), 77836, 37136);

                    BindText(AttributeBox71, GeyserHolder.Invoke(CurrentStaff), 115324, 37140);
                    BindText(AttributeBox72, GeyserHolder.Invoke(CurrentStaff), 115351, 37144);
                    BindText(AttributeBox73, GeyserHolder.Invoke(CurrentStaff), 115388, 37148);
                    BindText(AttributeBox74, GeyserHolder.Invoke(CurrentStaff), 115407, 37152);

                    BindText(AttributeBox75, InstanceHolder116.Invoke(CurrentStaff), 78320, 37156);
                    BindText(AttributeBox76, InstanceHolder116.Invoke(CurrentStaff), 78347, 37160);
                    BindText(AttributeBox77, InstanceHolder116.Invoke(CurrentStaff), 78388, 37164);
                    BindText(AttributeBox78, InstanceHolder116.Invoke(CurrentStaff), 78433, 37168);
                    BindText(AttributeBox79, InstanceHolder116.Invoke(CurrentStaff), 78468, 37172);
                    BindText(AttributeBox81, InstanceHolder116.Invoke(CurrentStaff), 115434, 37176);
                    BindText(AttributeBox82, InstanceHolder23.Invoke(CurrentStaff), 127994, 37180);
                    BindText(AttributeBox80, InstanceHolder116.Invoke(CurrentStaff), 115461, 37184);

                    BindText(AttributeBox49, StaticHolder0812.Invoke(CurrentStaff), 77678, 37188);
                    BindText(AttributeBox50, StaticHolder0812.Invoke(CurrentStaff), 86605, 37192);
                    BindText(AttributeBox51, StaticHolder0812.Invoke(CurrentStaff), 86616, 37196);
                    BindText(AttributeBox62, StaticHolder0812.Invoke(CurrentStaff), 86637, 37200);
                    BindText(AttributeBox52, StaticHolder0812.Invoke(CurrentStaff), 86660, 37204);
                    BindText(AttributeBox53, StaticHolder0812.Invoke(CurrentStaff), 86683, 37208);
                    BindText(AttributeBox54, StaticHolder0812.Invoke(CurrentStaff), 86702, 37212);
                    BindText(AttributeBox55, StaticHolder0812.Invoke(CurrentStaff), 115496, 37216);
                    BindText(AttributeBox56, StaticHolder0812.Invoke(CurrentStaff), 115511, 37220);
                    BindText(AttributeBox57, StaticHolder0812.Invoke(CurrentStaff), 86747, 37224);
                    BindText(AttributeBox58, StaticHolder0812.Invoke(CurrentStaff), 86770, 37228);
                    BindText(AttributeBox59, StaticHolder0812.Invoke(CurrentStaff), 86781, 37232);
                    BindText(AttributeBox60, StaticHolder0812.Invoke(CurrentStaff), 115528, 37236);
                    BindText(AttributeBox61, StaticHolder0812.Invoke(CurrentStaff), 86810, 37240);

                    BindText(AttributeBox87, ReputationReader.Invoke(CurrentStaff), 128021, 37244);
                    BindText(AttributeBox88, ReputationReader.Invoke(CurrentStaff), 128056, 37248);
                    BindText(AttributeBox89, ReputationReader.Invoke(CurrentStaff), 128087, 37252);
                } else {
                    BindText(AttributeBox29, InstanceHolder904.Invoke(CurrentStaff), 77678, 37256);
                    BindText(AttributeBox30, InstanceHolder904.Invoke(CurrentStaff), 77697, 37260);
                    BindText(AttributeBox31, InstanceHolder904.Invoke(CurrentStaff), 77716, 37264);
                    BindText(AttributeBox39, InstanceHolder904.Invoke(CurrentStaff), 77760, 37268);
                    BindText(AttributeBox35, InstanceHolder904.Invoke(CurrentStaff), 77787, 37272);
                    BindText(AttributeBox36, InstanceHolder904.Invoke(CurrentStaff), 42081, 37276);
                    BindText(AttributeBox37, InstanceHolder904.Invoke(CurrentStaff), 77800, 37280);
                    BindText(AttributeBox38, InstanceHolder904.Invoke(CurrentStaff), 77817, 37284);
                    BindText(AttributeBox40, InstanceHolder904.Invoke(CurrentStaff), 77836, 37288);

                    BindText(AttributeBox22, SharedInstanceHolder100.Invoke(GamerCast.ToGamer(CurrentStaff)), 77879, 37292);
                    BindText(AttributeBox23, SharedInstanceHolder100.Invoke(GamerCast.ToGamer(CurrentStaff)), 77910, 37296);
                    BindText(AttributeBox24, SharedInstanceHolder100.Invoke(GamerCast.ToGamer(CurrentStaff)), 77947, 37300);
                    BindText(AttributeBox25, SharedInstanceHolder100.Invoke(GamerCast.ToGamer(CurrentStaff)), 77986, 37304);
                    BindText(AttributeBox26, SharedInstanceHolder100.Invoke(GamerCast.ToGamer(CurrentStaff)), 78021, 37308);
                    BindText(AttributeBox27, SharedInstanceHolder100.Invoke(GamerCast.ToGamer(CurrentStaff)), 78052, 37312);
                    BindText(AttributeBox28, SharedInstanceHolder100.Invoke(GamerCast.ToGamer(CurrentStaff)), 78085, 37316);
                }

                BindText(AttributeBox32, InstanceHolder904.Invoke(CurrentStaff), 128116, 37320);
                BindText(AttributeBox33, InstanceHolder904.Invoke(CurrentStaff), 128145, 37324);
                BindText(AttributeBox34, InstanceHolder904.Invoke(CurrentStaff), 77731, 37328);
                BindText(AttributeBox41, InstanceHolder904.Invoke(CurrentStaff), 128166, 37332);
                BindText(AttributeBox42, InstanceHolder904.Invoke(CurrentStaff), 92732, 37336);

                BindText(AttributeBox10, Holder0152.Invoke(CurrentStaff), 78112, 37340);
                BindText(AttributeBox11, Holder0152.Invoke(CurrentStaff), 78145, 37344);
                BindText(AttributeBox12, Holder0152.Invoke(CurrentStaff), 78156, 37348);
                BindText(AttributeBox16, Holder0152.Invoke(CurrentStaff), 78181, 37352);
                BindText(AttributeBox13, Holder0152.Invoke(CurrentStaff), 32006, 37356);
                BindText(AttributeBox14, Holder0152.Invoke(CurrentStaff), 78214, 37360);
                BindText(AttributeBox15, Holder0152.Invoke(CurrentStaff), 78227, 37364);
                BindText(AttributeBox19, Holder0152.Invoke(CurrentStaff), 31963, 37368);
                BindText(AttributeBox18, Holder0152.Invoke(CurrentStaff), 78238, 37372);
                BindText(AttributeBox17, Holder0152.Invoke(CurrentStaff), 78283, 37376);
                BindText(AttributeBox21, Holder0152.Invoke(CurrentStaff), 128203, 37380);
                BindText(AttributeBox20, Holder0152.Invoke(CurrentStaff), 128234, 37384);
            } catch (System.Exception) {
            }
        }

        private static void BindText(System.Windows.Controls.TextBox box, object source, int pathKey, int triggerKey) {
            StaticHolder0082.Invoke(box, source);
            System.Windows.Data.Binding binding = SingletonHolder432.Call(ResourceStringReader.ReadString(pathKey));
            SlotHolder16.Invoke(binding, (System.Windows.Data.UpdateSourceTrigger)ResourceBinaryReader.ReadInt32(triggerKey));
            SharedInstanceHolder17.Invoke(box, System.Windows.Controls.TextBox.TextProperty, binding);
        }
    }
}
