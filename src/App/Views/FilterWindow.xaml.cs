namespace App.Views {
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            int id = connectionId;
            switch (id - ResourceBinaryReader.ReadInt32(13156)) {
                case 0:
                TitleLabel = LabelCast.ToLabel(target);
                break;
                case 1:
                FilterButton = ButtonCaster.CastToButton(target);
                SharedSlot116.Attach(FilterButton, new System.Windows.RoutedEventHandler(btnSaveFilter_Click));
                break;
                case 2:
                MainTabs = TabControlExplicitCast.ToTabControl(target);
                SharedSlot101.Attach(MainTabs, new System.Windows.Controls.SelectionChangedEventHandler(mainTabControl_SelectionChanged));
                break;
                case 3:
                PlayerGrid = IconTabItemCaster.CastToIconTabItem(target);
                break;
                case 4:
                DetailTabs = TabControlExplicitCast.ToTabControl(target);
                break;
                case 5:
                PlayerGrid2 = CastToGrid.AsGrid(target);
                break;
                case 6:
                PlayerNameLabel = LabelCast.ToLabel(target);
                break;
                case 7:
                PlayerAgeLabel = LabelCast.ToLabel(target);
                break;
                case 8:
                PlayerNationLabel = LabelCast.ToLabel(target);
                break;
                case 9:
                PlayerPositionLabel = LabelCast.ToLabel(target);
                break;
                case 10:
                PlayerClubLabel = LabelCast.ToLabel(target);
                break;
                case 11:
                OverallStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 12:
                PositionCombo = ComboBoxCaster.CastToComboBox(target);
                break;
                case 13:
                CaptainCheck = CheckBoxCast.CastToCheckBox(target);
                break;
                case 14:
                PaceStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 15:
                ShootingStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 16:
                PassingLabel = LabelCast.ToLabel(target);
                break;
                case 17:
                DribblingLabel = LabelCast.ToLabel(target);
                break;
                case 18:
                DefendingLabel = LabelCast.ToLabel(target);
                break;
                case 19:
                PhysicalStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 20:
                StaminaStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 21:
                StrengthStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 22:
                WageLabel = LabelCast.ToLabel(target);
                break;
                case 23:
                ContractLabel = LabelCast.ToLabel(target);
                break;
                case 24:
                ValueLabel = LabelCast.ToLabel(target);
                break;
                case 25:
                MoraleStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 26:
                FitnessStat = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 27:
                InjuredCheck = CheckBoxCast.CastToCheckBox(target);
                break;
                case 28:
                Commands = BidPanelCast.ToBidPanel(target);
                break;
                case 29:
                SkillsPanel = CastToGrid.AsGrid(target);
                break;
                case 30:
                SkillLabel1 = LabelCast.ToLabel(target);
                break;
                case 31:
                SkillLabel2 = LabelCast.ToLabel(target);
                break;
                case 32:
                SkillLabel3 = LabelCast.ToLabel(target);
                break;
                case 33:
                SkillLabel4 = LabelCast.ToLabel(target);
                break;
                case 34:
                SkillLabel5 = LabelCast.ToLabel(target);
                break;
                case 35:
                SkillCombo1 = ComboBoxCaster.CastToComboBox(target);
                break;
                case 36:
                SkillCombo2 = ComboBoxCaster.CastToComboBox(target);
                break;
                case 37:
                SkillCombo3 = ComboBoxCaster.CastToComboBox(target);
                break;
                case 38:
                NotesBorder = CastToBorder.AsBorder(target);
                break;
                case 39:
                NotesLabel = LabelCast.ToLabel(target);
                break;
                case 40:
                NotesBox = TextBoxCasts.AsTextBox(target);
                Holder0362.Attach(NotesBox, new System.Windows.Controls.TextChangedEventHandler(textBoxCurrencyValue_TextChanged));
                break;
                case 41:
                SearchBorder = CastToBorder.AsBorder(target);
                break;
                case 42:
                SearchLabel = LabelCast.ToLabel(target);
                break;
                case 43:
                SearchBox = TextBoxCasts.AsTextBox(target);
                Holder0362.Attach(SearchBox, new System.Windows.Controls.TextChangedEventHandler(textBoxCurrencyValue_TextChanged));
                break;
                case 44:
                ClubGrid = CastToGrid.AsGrid(target);
                break;
                case 45:
                StatBox1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 46:
                StatBox2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 47:
                StatBox3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 48:
                StatBox4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 49:
                StatBox5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 50:
                StatBox6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 51:
                StatBox7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 52:
                StatBox8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 53:
                StatBox9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 54:
                StatBox10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 55:
                StatBox11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 56:
                StatBox12 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 57:
                StatBox13 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 58:
                StatBox14 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 59:
                StatBox15 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 60:
                StatBox16 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 61:
                StatBox17 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 62:
                StatBox18 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 63:
                StatBox19 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 64:
                StatBox20 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 65:
                StatBox21 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 66:
                StatBox22 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 67:
                StatBox23 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 68:
                StatBox24 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 69:
                StatBox25 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 70:
                AttributesPanel = CastToGrid.AsGrid(target);
                break;
                case 71:
                AttributeBox1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 72:
                AttributeBox2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 73:
                AttributeBox3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 74:
                AttributeBox4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 75:
                AttributeBox5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 76:
                AttributeBox6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 77:
                AttributeBox7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 78:
                AttributeBox8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 79:
                AttributeBox9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 80:
                AttributeBox10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 81:
                AttributeBox11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 82:
                AttributeBox12 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 83:
                AttributeBox13 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 84:
                AttributeBox14 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 85:
                AttributeBox15 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 86:
                AttributeBox16 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 87:
                AttributeBox17 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 88:
                AttributeBox18 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 89:
                AttributeBox19 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 90:
                AttributeBox20 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 91:
                AttributeBox21 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 92:
                AttributeBox22 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 93:
                GoalkeepingPanel = CastToGrid.AsGrid(target);
                break;
                case 94:
                GoalkeepingBox1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 95:
                GoalkeepingBox2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 96:
                GoalkeepingBox3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 97:
                GoalkeepingBox4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 98:
                GoalkeepingBox5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 99:
                GoalkeepingBox6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 100:
                GoalkeepingBox7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 101:
                GoalkeepingBox8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 102:
                GoalkeepingBox9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 103:
                GoalkeepingBox10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 104:
                GoalkeepingBox11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 105:
                GoalkeepingBox12 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 106:
                GoalkeepingBox13 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 107:
                GoalkeepingBox14 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 108:
                GoalkeepingBox15 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 109:
                ListPanel = CastToGrid.AsGrid(target);
                break;
                case 110:
                ClubList = ListBoxCast.ToListBox(target);
                break;
                case 111:
                AddButton = ButtonCaster.CastToButton(target);
                SharedSlot116.Attach(AddButton, new System.Windows.RoutedEventHandler(btnPlayerPPMClear_Click));
                break;
                case 112:
                RemoveButton = ButtonCaster.CastToButton(target);
                SharedSlot116.Attach(RemoveButton, new System.Windows.RoutedEventHandler(btnPlayerPPMSelectAll_Click));
                break;
                case 113:
                StaffGrid = IconTabItemCaster.CastToIconTabItem(target);
                break;
                case 114:
                StaffTabs = TabControlExplicitCast.ToTabControl(target);
                break;
                case 115:
                SearchGrid = CastToGrid.AsGrid(target);
                break;
                case 116:
                StaffNameLabel = LabelCast.ToLabel(target);
                break;
                case 117:
                StaffAgeLabel = LabelCast.ToLabel(target);
                break;
                case 118:
                StaffRoleLabel = LabelCast.ToLabel(target);
                break;
                case 119:
                StaffNationLabel = LabelCast.ToLabel(target);
                break;
                case 120:
                StaffClubLabel = LabelCast.ToLabel(target);
                break;
                case 121:
                StaffRating = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 122:
                StaffRoleCombo = ComboBoxCaster.CastToComboBox(target);
                break;
                case 123:
                StaffActiveCheck = CheckBoxCast.CastToCheckBox(target);
                break;
                case 124:
                StaffSkill1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 125:
                StaffSkill2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 126:
                StaffSalaryLabel = LabelCast.ToLabel(target);
                break;
                case 127:
                StaffContractCheck = CheckBoxCast.CastToCheckBox(target);
                break;
                case 128:
                StaffStartLabel = LabelCast.ToLabel(target);
                break;
                case 129:
                StaffEndLabel = LabelCast.ToLabel(target);
                break;
                case 130:
                StaffBonusLabel = LabelCast.ToLabel(target);
                break;
                case 131:
                StaffStat1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 132:
                StaffStat2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 133:
                StaffStat3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 134:
                StaffInfoLabel1 = LabelCast.ToLabel(target);
                break;
                case 135:
                StaffInfoLabel2 = LabelCast.ToLabel(target);
                break;
                case 136:
                StaffInfoLabel3 = LabelCast.ToLabel(target);
                break;
                case 137:
                StaffStat4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 138:
                StaffStat5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 139:
                StaffVisibleCheck = CheckBoxCast.CastToCheckBox(target);
                break;
                case 140:
                StaffStat6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 141:
                StaffStat7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 142:
                StaffStat8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 143:
                StaffStat9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 144:
                StaffStat10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 145:
                StaffStat11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 146:
                StaffStat12 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 147:
                StaffStat13 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 148:
                StaffStat14 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 149:
                ResultGrid = CastToGrid.AsGrid(target);
                break;
                case 150:
                StaffSkill3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 151:
                StaffSkill4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 152:
                StaffSkill5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 153:
                StaffSkill6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 154:
                StaffSkill7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 155:
                StaffSkill8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 156:
                StaffSkill9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 157:
                StaffSkill10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 158:
                StaffSkill11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 159:
                StaffSkill12 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 160:
                StaffSkill13 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 161:
                StaffSkill14 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 162:
                StaffSkill15 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 163:
                StaffSkill16 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 164:
                StaffSkill17 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 165:
                StaffSkill18 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 166:
                StaffSkill19 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 167:
                SortGrid = CastToGrid.AsGrid(target);
                break;
                case 168:
                StaffDetail1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 169:
                StaffDetail2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 170:
                StaffDetail3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 171:
                StaffDetail4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 172:
                StaffDetail5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 173:
                StaffDetail6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 174:
                StaffDetail7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 175:
                StaffDetail8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 176:
                StaffDetail9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 177:
                StaffDetail10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 178:
                StaffDetail11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 179:
                StaffDetail12 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 180:
                StaffDetail13 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 181:
                StaffDetail14 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 182:
                StaffDetail15 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 183:
                StaffDetail16 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 184:
                StaffDetail17 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 185:
                StaffDetail18 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 186:
                StaffTrainingPanel = CastToGrid.AsGrid(target);
                break;
                case 187:
                TrainingBox1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 188:
                TrainingBox2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 189:
                TrainingBox3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 190:
                TrainingBox4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 191:
                TrainingBox5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 192:
                TrainingBox6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 193:
                TrainingBox7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 194:
                TrainingBox8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 195:
                TrainingBox9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 196:
                TrainingBox10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 197:
                TrainingBox11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 198:
                TrainingBox12 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 199:
                TrainingBox13 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 200:
                TrainingBox14 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 201:
                TrainingBox15 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 202:
                TrainingBox16 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 203:
                TrainingBox17 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 204:
                TrainingBox18 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 205:
                TrainingBox19 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 206:
                ClubGridView = IconTabItemCaster.CastToIconTabItem(target);
                break;
                case 207:
                ClubPanel = CastToGrid.AsGrid(target);
                break;
                case 208:
                ClubNameLabel = LabelCast.ToLabel(target);
                break;
                case 209:
                ClubCityLabel = LabelCast.ToLabel(target);
                break;
                case 210:
                ClubLeagueLabel = LabelCast.ToLabel(target);
                break;
                case 211:
                ClubStadiumLabel = LabelCast.ToLabel(target);
                break;
                case 212:
                ClubFoundedLabel = LabelCast.ToLabel(target);
                break;
                case 213:
                ClubBudgetLabel = LabelCast.ToLabel(target);
                break;
                case 214:
                ClubRepLabel = LabelCast.ToLabel(target);
                break;
                case 215:
                ClubFanLabel = LabelCast.ToLabel(target);
                break;
                case 216:
                ClubFormLabel = LabelCast.ToLabel(target);
                break;
                case 217:
                ClubKitCombo = ComboBoxCaster.CastToComboBox(target);
                break;
                case 218:
                ClubLeagueCombo = ComboBoxCaster.CastToComboBox(target);
                break;
                case 219:
                ClubStat1 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 220:
                ClubStat2 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 221:
                ClubStat3 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 222:
                ClubStat4 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 223:
                ClubStat5 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 224:
                ClubStat6 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 225:
                ClubStat7 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 226:
                ClubInfoLabel1 = LabelCast.ToLabel(target);
                break;
                case 227:
                ClubInfoLabel2 = LabelCast.ToLabel(target);
                break;
                case 228:
                ClubInfoLabel3 = LabelCast.ToLabel(target);
                break;
                case 229:
                ClubInfoLabel4 = LabelCast.ToLabel(target);
                break;
                case 230:
                ClubStat8 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 231:
                ClubStat9 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 232:
                ClubStat10 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 233:
                ClubStat11 = NumericSpinnerCasts.AsNumericSpinner(target);
                break;
                case 234:
                ClubDetailLabel1 = LabelCast.ToLabel(target);
                break;
                case 235:
                ClubDetailLabel2 = LabelCast.ToLabel(target);
                break;
                case 236:
                ClubDetailLabel3 = LabelCast.ToLabel(target);
                break;
                case 237:
                ClubDetailLabel4 = LabelCast.ToLabel(target);
                break;
                case 238:
                ClubDetailLabel5 = LabelCast.ToLabel(target);
                break;
                case 239:
                ClubNotesBorder = CastToBorder.AsBorder(target);
                break;
                case 240:
                ClubNotesLabel = LabelCast.ToLabel(target);
                break;
                case 241:
                ClubNotesBox = TextBoxCasts.AsTextBox(target);
                Holder0362.Attach(ClubNotesBox, new System.Windows.Controls.TextChangedEventHandler(textBoxCurrencyValue_TextChanged));
                break;
                case 242:
                ClubSearchBorder = CastToBorder.AsBorder(target);
                break;
                case 243:
                ClubSearchLabel = LabelCast.ToLabel(target);
                break;
                case 244:
                ClubSearchBox = TextBoxCasts.AsTextBox(target);
                Holder0362.Attach(ClubSearchBox, new System.Windows.Controls.TextChangedEventHandler(textBoxCurrencyValue_TextChanged));
                break;
                case 245:
                ClubRenameBorder = CastToBorder.AsBorder(target);
                break;
                case 246:
                ClubRenameLabel = LabelCast.ToLabel(target);
                break;
                case 247:
                ClubRenameBox = TextBoxCasts.AsTextBox(target);
                Holder0362.Attach(ClubRenameBox, new System.Windows.Controls.TextChangedEventHandler(textBoxCurrencyValue_TextChanged));
                break;
                case 248:
                ClubCodeBorder = CastToBorder.AsBorder(target);
                break;
                case 249:
                ClubCodeLabel = LabelCast.ToLabel(target);
                break;
                case 250:
                ClubCodeBox = TextBoxCasts.AsTextBox(target);
                Holder0362.Attach(ClubCodeBox, new System.Windows.Controls.TextChangedEventHandler(textBoxCurrencyValue_TextChanged));
                break;
                case 251:
                ClubTypeCombo = ComboBoxCaster.CastToComboBox(target);
                break;
                case 252:
                ClubSaveButton = ButtonCaster.CastToButton(target);
                SharedSlot116.Attach(ClubSaveButton, new System.Windows.RoutedEventHandler(btnSearch_Click));
                break;
                case 253:
                ClubResetButton = ButtonCaster.CastToButton(target);
                SharedSlot116.Attach(ClubResetButton, new System.Windows.RoutedEventHandler(btnCancel_Click));
                break;
                case 254:
                ClubDeleteButton = ButtonCaster.CastToButton(target);
                SharedSlot116.Attach(ClubDeleteButton, new System.Windows.RoutedEventHandler(btnApplyTo_Click));
                break;
                case 255:
                chkHideAllQueries = CheckBoxCast.CastToCheckBox(target);
                break;
                default:
                isLoaded = ResourceBinaryReader.ReadInt32(13160) != 0;
                break;
            }
        }
    }
}
