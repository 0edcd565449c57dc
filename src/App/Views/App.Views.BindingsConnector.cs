namespace App.Views
{
    internal sealed partial class BindingsConnector : EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Shows the staff member at the record: the nation list is filled, the boxes bound to him
        /// and the groups opened or closed as last kept.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try
            {
                CurrentStaff = ptr.GetObject<Norvatec.Framework.GameObjects.Staff>(GameContext);
                ComboBoxLegend.ItemsSource = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(Host.Nations, nation => nation.Name));
                ComboBoxLegend.DisplayMemberPath = "Name";
                ComboBoxLegend.SelectedValuePath = "Id";
                SetupTextBoxBindings();
                ApplyGroupStates();
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Log(ex.Message);
            }
        }

        public override string Save()
        {
            // The bound boxes write into the staff member when they lose focus; the one being
            // edited has not yet.
            ApplyChanges(CurrentStaff);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32036), FirstNameGroup);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32040), AddressGroup);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32044), CommonNameGroup);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32048), BirthDateGroup);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32052), GroupBoxAttributes5);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32056), GroupBoxAttributes4);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32060), GroupBoxAttributes10);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32064), GroupBoxAttributes9);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32068), EmailGroup);
            ReflectionHelpers.SaveGroupState(ResourceBinaryReader.ReadInt32(32072), GroupBoxAttributes7);

            if ((string.Equals(FirstNameBox.Text, CurrentStaff.FirstName, (System.StringComparison)ResourceBinaryReader.ReadInt32(32076)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(32080))
                CurrentStaff.FirstName = FirstNameBox.Text;

            if ((string.Equals(LastNameBox.Text, CurrentStaff.FirstName, (System.StringComparison)ResourceBinaryReader.ReadInt32(32084)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(32088))
                CurrentStaff.LastName = LastNameBox.Text;

            if ((string.Equals(CommonNameBox.Text, CurrentStaff.FirstName, (System.StringComparison)ResourceBinaryReader.ReadInt32(32092)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(32096))
                CurrentStaff.CommonName = CommonNameBox.Text;

            System.DateTime d;
            if (DateParser.TryParse(BirthDateBox.Text, new System.Globalization.CultureInfo(ResourceStringReader.ReadString(139)), (System.Globalization.DateTimeStyles)ResourceBinaryReader.ReadInt32(32100), out d))
                CurrentStaff.DateOfBirth = d;

            CurrentStaff.Nation = (Norvatec.Framework.GameObjects.Nation)ComboBoxLegend.SelectedItem;

            return ResourceText.Translate(ResourceStringReader.ReadString(78489));
        }

        private void FirstName_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ButtonPlus1.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32104);
        }

        private void FirstName_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ButtonPlus1.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32108);
        }

        private void LastName_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ButtonMinus1.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32112);
        }

        private void LastName_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ButtonMinus1.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32116);
        }

        private void CommonName_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ButtonPlus2.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32120);
        }

        private void CommonName_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ButtonPlus2.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32124);
        }
        private void ApplyGroupStates()
        {
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(32128), CommonNameGroup, ResourceBinaryReader.ReadInt32(32132) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(32136), GroupBoxAttributes4, ResourceBinaryReader.ReadInt32(32140) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(32144), GroupBoxAttributes5, ResourceBinaryReader.ReadInt32(32148) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(32152), GroupBoxAttributes7, ResourceBinaryReader.ReadInt32(32156) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(32160), GroupBoxAttributes9, ResourceBinaryReader.ReadInt32(32164) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(32168), GroupBoxAttributes10, ResourceBinaryReader.ReadInt32(32172) != 0);
            ReflectionHelpers.RestoreGroupState(ResourceBinaryReader.ReadInt32(32176), EmailGroup, ResourceBinaryReader.ReadInt32(32180) != 0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (contentLoaded)
            {
                return;
            }
            contentLoaded = (ResourceBinaryReader.ReadInt32(32192) != 0);
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(115565), (System.UriKind)ResourceBinaryReader.ReadInt32(32196));
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate CreateHandler(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
    }
}
