namespace App.Views
{
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// The markup compiler's part of CharacterCreationPage, kept by hand: it loads
    /// app/views/charactercreationpage.xaml, whose elements stand in the order of their connection ids.
    /// </summary>
    internal sealed partial class CharacterCreationPage : EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        private bool contentLoaded;

        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (contentLoaded)
            {
                return;
            }
            contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/app/views/charactercreationpage.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// The root is of a type of this assembly, so the loader wires its Unloaded through this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1: this.RootPage = (CharacterCreationPage)target; return;
                case 2: this.RootGrid = (Grid)target; return;
                case 3: this.AttributesGroupBox = (GroupBox)target; return;
                case 4: this.AttributesPanel = (StackPanel)target; return;
                case 5: this.AttributesLabel = (Label)target; return;
                case 6: this.DutyPanel = (StackPanel)target; return;
                case 7: this.NameTextBox = (TextBox)target; return;
                case 8: this.AgeTextBox = (TextBox)target; return;
                case 9: this.label1 = (Label)target; return;
                case 10: this.label2 = (Label)target; return;
                case 11: this.label3 = (Label)target; return;
                case 12: this.label4 = (Label)target; return;
                case 13: this.label5 = (Label)target; return;
                case 14: this.label6 = (Label)target; return;
                case 15: this.label7 = (Label)target; return;
                case 16: this.label8 = (Label)target; return;
                case 17: this.label9 = (Label)target; return;
                case 18: this.label10 = (Label)target; return;
                case 19: this.label11 = (Label)target; return;
                case 20: this.label12 = (Label)target; return;
                case 21: this.label13 = (Label)target; return;
                case 22: this.ClassComboBox = (ComboBox)target; return;
                case 23: this.firstNameGrid = (Grid)target; this.firstNameGrid.MouseEnter += this.FirstName_MouseEnter; this.firstNameGrid.MouseLeave += this.FirstName_MouseLeave; return;
                case 24: this.firstNameTextBox = (TextBox)target; return;
                case 25: this.FirstNameButton = (Button)target; this.FirstNameButton.Click += this.btnChangeFirstName_Click; return;
                case 26: this.lastNameGrid = (Grid)target; this.lastNameGrid.MouseEnter += this.LastName_MouseEnter; this.lastNameGrid.MouseLeave += this.LastName_MouseLeave; return;
                case 27: this.lastNameTextBox = (TextBox)target; return;
                case 28: this.LastNameButton = (Button)target; this.LastNameButton.Click += this.btnChangeLastName_Click; return;
                case 29: this.commonNameGrid = (Grid)target; this.commonNameGrid.MouseEnter += this.CommonName_MouseEnter; this.commonNameGrid.MouseLeave += this.CommonName_MouseLeave; return;
                case 30: this.commonNameTextBox = (TextBox)target; return;
                case 31: this.CommonNameButton = (Button)target; this.CommonNameButton.Click += this.btnChangeCommonName_Click; return;
                case 32: this.textBox1 = (TextBox)target; return;
                case 33: this.NationComboBox = (ComboBox)target; return;
                case 34: this.cityOfBirthPanel = (StackPanel)target; this.cityOfBirthPanel.MouseEnter += this.txtCityOfBirth_MouseEnter; this.cityOfBirthPanel.MouseLeave += this.txtCityOfBirth_MouseLeave; return;
                case 35: this.CityOfBirthButton = (Button)target; this.CityOfBirthButton.Click += this.btnChangeCityOfBirth_Click; return;
                case 36: this.textBox2 = (TextBox)target; return;
                case 37: this.textBox3 = (TextBox)target; return;
                case 38: this.textBox4 = (TextBox)target; return;
                case 39: this.textBox5 = (TextBox)target; return;
                case 40: this.textBox6 = (TextBox)target; return;
                case 41: this.RaceComboBox = (ComboBox)target; return;
                case 42: this.GenderComboBox = (ComboBox)target; return;
                case 43: this.label14 = (Label)target; return;
                case 44: this.textBox7 = (TextBox)target; return;
                case 45: this.label15 = (Label)target; return;
                case 46: this.textBox8 = (TextBox)target; return;
                case 47: this.textBox9 = (TextBox)target; return;
                case 48: this.textBox10 = (TextBox)target; return;
                case 49: this.textBox11 = (TextBox)target; return;
                case 50: this.textBox12 = (TextBox)target; return;
                case 51: this.NotesTextBox = (TextBox)target; return;
                case 52: this.DetailTextBox = (TextBox)target; return;
                case 53: this.GameKeyAttributesGroup = (GroupBox)target; return;
                case 54: this.border1 = (Border)target; return;
                case 55: this.border2 = (Border)target; return;
                case 56: this.border3 = (Border)target; return;
                case 57: this.border4 = (Border)target; return;
                case 58: this.border5 = (Border)target; return;
                case 59: this.border6 = (Border)target; return;
                case 60: this.border7 = (Border)target; return;
                case 61: this.border8 = (Border)target; return;
                case 62: this.border9 = (Border)target; return;
                case 63: this.border10 = (Border)target; return;
                case 64: this.border11 = (Border)target; return;
                case 65: this.border12 = (Border)target; return;
                case 66: this.border13 = (Border)target; return;
                case 67: this.border14 = (Border)target; return;
                case 68: this.textBox13 = (TextBox)target; return;
                case 69: this.textBox14 = (TextBox)target; return;
                case 70: this.textBox15 = (TextBox)target; return;
                case 71: this.textBox16 = (TextBox)target; return;
                case 72: this.textBox17 = (TextBox)target; return;
                case 73: this.textBox18 = (TextBox)target; return;
                case 74: this.textBox19 = (TextBox)target; return;
                case 75: this.textBox20 = (TextBox)target; return;
                case 76: this.textBox21 = (TextBox)target; return;
                case 77: this.textBox22 = (TextBox)target; return;
                case 78: this.textBox23 = (TextBox)target; return;
                case 79: this.textBox24 = (TextBox)target; return;
                case 80: this.textBox25 = (TextBox)target; return;
                case 81: this.textBox26 = (TextBox)target; return;
                case 82: this.StatsGroup = (GroupBox)target; return;
                case 83: this.LegendTextOne = (TextBox)target; return;
                case 84: this.LegendTextTwo = (TextBox)target; return;
                case 85: this.LegendTextThree = (TextBox)target; return;
                case 86: this.CraftAttributesGroup = (GroupBox)target; return;
                case 87: this.textBox27 = (TextBox)target; return;
                case 88: this.textBox28 = (TextBox)target; return;
                case 89: this.textBox29 = (TextBox)target; return;
                case 90: this.textBox30 = (TextBox)target; return;
                case 91: this.textBox31 = (TextBox)target; return;
                case 92: this.textBox32 = (TextBox)target; return;
                case 93: this.AverageTextOne = (TextBox)target; return;
                case 94: this.ResultTextOne = (TextBox)target; return;
                case 95: this.SkillsGroup = (GroupBox)target; return;
                case 96: this.textBox33 = (TextBox)target; return;
                case 97: this.textBox34 = (TextBox)target; return;
                case 98: this.textBox35 = (TextBox)target; return;
                case 99: this.textBox36 = (TextBox)target; return;
                case 100: this.checkBox1 = (CheckBox)target; return;
                case 101: this.checkBox2 = (CheckBox)target; return;
                case 102: this.textBox37 = (TextBox)target; return;
                case 103: this.textBox38 = (TextBox)target; return;
                case 104: this.checkBox3 = (CheckBox)target; return;
                case 105: this.checkBox4 = (CheckBox)target; return;
                case 106: this.DietGroup = (GroupBox)target; return;
                case 107: this.textBox39 = (TextBox)target; return;
                case 108: this.textBox40 = (TextBox)target; return;
                case 109: this.textBox41 = (TextBox)target; return;
                case 110: this.textBox42 = (TextBox)target; return;
                case 111: this.textBox43 = (TextBox)target; return;
                case 112: this.textBox44 = (TextBox)target; return;
                case 113: this.textBox45 = (TextBox)target; return;
                case 114: this.textBox46 = (TextBox)target; return;
                case 115: this.textBox47 = (TextBox)target; return;
                case 116: this.textBox48 = (TextBox)target; return;
                case 117: this.textBox49 = (TextBox)target; return;
                case 118: this.textBox50 = (TextBox)target; return;
                case 119: this.textBox51 = (TextBox)target; return;
                case 120: this.textBox52 = (TextBox)target; return;
                case 121: this.CombatAttributesGroup = (GroupBox)target; return;
                case 122: this.ReservedTextBox = (TextBox)target; return;
                case 123: this.textBox53 = (TextBox)target; return;
                case 124: this.textBox54 = (TextBox)target; return;
                case 125: this.textBox55 = (TextBox)target; return;
                case 126: this.textBox56 = (TextBox)target; return;
                case 127: this.textBox57 = (TextBox)target; return;
                case 128: this.textBox58 = (TextBox)target; return;
                case 129: this.textBox59 = (TextBox)target; return;
                case 130: this.ResultTextTwo = (TextBox)target; return;
                case 131: this.GroupFour = (GroupBox)target; return;
                case 132: this.textBox60 = (TextBox)target; return;
                case 133: this.ResultTextThree = (TextBox)target; return;
                case 134: this.textBox61 = (TextBox)target; return;
                case 135: this.textBox62 = (TextBox)target; return;
                case 136: this.ShowAttributesCheckBox = (CheckBox)target; this.ShowAttributesCheckBox.Checked += this.chkShowGKAttributes_Checked; this.ShowAttributesCheckBox.Unchecked += this.chkShowGKAttributes_Unchecked; return;
                case 137: this.GroupOne = (GroupBox)target; return;
                case 138: this.textBox63 = (TextBox)target; return;
                case 139: this.textBox64 = (TextBox)target; return;
                case 140: this.textBox65 = (TextBox)target; return;
                case 141: this.textBox66 = (TextBox)target; return;
                case 142: this.textBox67 = (TextBox)target; return;
                case 143: this.textBox68 = (TextBox)target; return;
                case 144: this.textBox69 = (TextBox)target; return;
                case 145: this.textBox70 = (TextBox)target; return;
                case 146: this.textBox71 = (TextBox)target; return;
                case 147: this.textBox72 = (TextBox)target; return;
                case 148: this.textBox73 = (TextBox)target; return;
                case 149: this.MainMenu = (Menu)target; return;
                case 150: this.IncreaseButton = (Button)target; this.IncreaseButton.Click += this.btnPlayerPlus_Click; return;
                case 151: this.DecreaseButton = (Button)target; this.DecreaseButton.Click += this.btnPlayerMinus_Click; return;
                case 152: this.button1 = (Button)target; this.button1.Click += this.button1_Click; return;
                case 153: this.button2 = (Button)target; this.button2.Click += this.btnPlayerLegend_Click; return;
                case 154: this.button3 = (Button)target; this.button3.Click += this.btnPlayerInternational_Click; return;
                case 155: this.button4 = (Button)target; this.button4.Click += this.btnPlayerAverage_Click; return;
                case 156: this.button5 = (Button)target; this.button5.Click += this.btnPlayerPoor_Click; return;
                case 157: this.button6 = (Button)target; this.button6.Click += this.btnPlayerVeryPoor_Click; return;
                case 158: this.button7 = (Button)target; this.button7.Click += this.btnNewHistoryPoint_Click; return;
                case 159: this.button8 = (Button)target; this.button8.Click += this.btnRegUEFA_click; return;
                case 160: this.button9 = (Button)target; this.button9.Click += this.btnMakeHomeGrown_Click; return;
                case 161: this.button10 = (Button)target; this.button10.Click += this.btnMakeCountryGrown_Click; return;
                case 162: this.button11 = (Button)target; this.button11.Click += this.btnRemIntWithdrawal_Click; return;
                case 163: this.button12 = (Button)target; this.button12.Click += this.btnCopyID_Click; return;
                case 164: this.button13 = (Button)target; this.button13.Click += this.btnUpload_Click; return;
                case 165: this.button14 = (Button)target; return;
                case 166: this.button15 = (Button)target; return;
                case 167: this.FreezeStatusButton = (Button)target; this.FreezeStatusButton.Click += this.btnFreeze_Click; return;
                case 168: this.button16 = (Button)target; this.button16.Click += this.btnUnfreeze_Click; return;
                case 169: this.button17 = (Button)target; return;
                case 170: this.FavoritesToggle = (ToggleButton)target; this.FavoritesToggle.Checked += this.btnFavorites_Changed; this.FavoritesToggle.Unchecked += this.btnFavorites_Changed; return;
            }
            this.contentLoaded = true;
        }
    }
}
