#pragma warning disable 1591

namespace App.Views
{
    sealed partial class RetirementEditor
        : EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        private Norvatec.Framework.GameObjects.Person person;

        private Norvatec.Framework.GameObjects.Retire retire;
        internal System.Windows.Controls.GroupBox retirementGroup;

        internal System.Windows.Controls.Label nameLabel;

        internal System.Windows.Controls.Label detailLabel;

        internal System.Windows.Controls.Button changePlayerButton;

        internal System.Windows.Controls.Label personLabel;

        internal System.Windows.Controls.TextBox retirementDateBox;

        private bool isContentLoaded;

        public RetirementEditor() { this.InitializeComponent(); }

        internal override int TrackId {
            get {
                return
                  ResourceBinaryReader.ReadInt32(32444);
            }
        }

        public override void Load(LoadContext ptr)
        {
            person
              =
              ptr.GetObject<Norvatec.Framework.GameObjects.Person>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);

            try
            {
                if (person.Retire == (object)StateSlot100.Owner)
                {
                    retirementGroup.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32448);
                    return;
                }

                retire
                  =
                  person.Retire;
                retirementGroup.Visibility = (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32452);
                System.Windows.Controls.TextBox dateBox = retirementDateBox;
                System.DateTime retireDate = retire.RetirementDate;
                retireDate = retireDate.Date;
                dateBox.Text = retireDate.ToString(ResourceStringReader.ReadString(53060), new System.Globalization.CultureInfo(ResourceStringReader.ReadString(139)));
                personLabel.Content = person.Name;
            }
            catch (System.Exception)
            {}
        }

        public override string Save()
        {
            ReflectionHelpers.LogAction(ResourceBinaryReader.ReadInt32(32456),
                                        this);

            System.DateTime retireDate = default (System.DateTime);
            if (System.DateTime.TryParse(retirementDateBox.Text, new System.Globalization.CultureInfo(ResourceStringReader.ReadString(139)), (System.Globalization.DateTimeStyles)ResourceBinaryReader.ReadInt32(32460), out retireDate))
            {
                retire.RetirementDate = retireDate;
                retire.Age = person.Age;
            }
            else
            {
                person.IsRetiring = ResourceBinaryReader.ReadInt32(32464) != 0;

                retire.RetirementDate = new System.DateTime(ResourceBinaryReader.ReadInt32(32468),
                                                            ResourceBinaryReader.ReadInt32(32472),
                                                            ResourceBinaryReader.ReadInt32(32476));
                retire.AnnouncedDate = new System.DateTime(ResourceBinaryReader.ReadInt32(32480),
                                                              ResourceBinaryReader.ReadInt32(32484),
                                                              ResourceBinaryReader.ReadInt32(32488));
                retire.Age = ResourceBinaryReader.ReadInt32(32492);
            }
            // The retirement is an object of its own (the tab's record is the person).
            Norvatec.Framework.GameObjects.GameObjectManager.WriteObject(retire);

            return
              ResourceText.Translate(ResourceStringReader.ReadString(115878));
        }

        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (isContentLoaded) { return; }

            isContentLoaded = ResourceBinaryReader.ReadInt32(32512)
                                !=
                                0;

            System.Uri resourceLocator =
              new System.Uri(ResourceStringReader.ReadString(115983), (System.UriKind)ResourceBinaryReader.ReadInt32(32516));

            System.Windows.Application.LoadComponent(this, resourceLocator);
        }

        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        internal
        System.Delegate
        CreateDelegate(System.Type delegateType,
                       string handler)
        {
            return
              System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId,
                                                               object target)
        {
            switch (connectionId - ResourceBinaryReader.ReadInt32(32520))
            {
                case 0:
                    retirementGroup
                      =
                      (System.Windows.Controls.GroupBox)target;
                    break;

                case 1:
                    nameLabel
                      =
                      (System.Windows.Controls.Label)target;
                    break;

                case 2:
                    detailLabel
                      =
                      (System.Windows.Controls.Label)target;
                    break;

                case 3:
                    changePlayerButton
                      =
                      (System.Windows.Controls.Button)target;
                    changePlayerButton.Click += new
                                         System.Windows.RoutedEventHandler(btnChangePlayer_Click);
                    break;

                case 4:
                    personLabel
                      =
                      (System.Windows.Controls.Label)target;
                    break;

                case 5:
                    retirementDateBox
                      =
                      target as System.Windows.Controls.TextBox;
                    break;

                default:
                    isContentLoaded
                      =
                      ResourceBinaryReader.ReadInt32(32524) != 0;
                    break;
            }
        }
    }
}
