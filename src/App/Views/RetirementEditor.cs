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

        public RetirementEditor() { FitnessHolder.Call(this); }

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
              StaticHolder1122.Call(ptr,
                                    InstanceHolder1214.Invoke(SingletonHolder028.Call(this)));

            try
            {
                if (BaseObjectEqualityChecker.AreEqual(InstanceHolder59.Invoke(person),
                                                       StateSlot100.Owner))
                {
                    VisibilitySetter.Invoke(retirementGroup,
                                            (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32448));
                    return;
                }

                retire
                  =
                  InstanceHolder59.Invoke(person);
                VisibilitySetter.Invoke(retirementGroup,
                                        (System.Windows.Visibility)(byte)ResourceBinaryReader.ReadInt32(32452));
                System.Windows.Controls.TextBox dateBox = retirementDateBox;
                System.DateTime retireDate = Slot39.Invoke(retire);
                retireDate = Holder071.Call(ref retireDate);
                StaticHolder072.Invoke(dateBox,
                                       MatchHolder.Call(ref retireDate,
                                                        ResourceStringReader.ReadString(53060),
                                                        DefaultHolder33.Call(ResourceStringReader.ReadString(139))));
                SharedHolder130.SetContent(personLabel,
                                           PersonNameReader.Invoke(person));
            }
            catch (System.Exception)
            {}
        }

        public override string Save()
        {
            ReflectionHelpers.LogAction(ResourceBinaryReader.ReadInt32(32456),
                                        this);

            System.DateTime retireDate = default (System.DateTime);
            if (DateParser.Call(SharedSlot59.Invoke(retirementDateBox),
                                DefaultHolder33.Call(ResourceStringReader.ReadString(139)),
                                (System.Globalization.DateTimeStyles)ResourceBinaryReader.ReadInt32(32460),
                                ref retireDate))
            {
                RetireDateSetter.Invoke(retire,
                                        retireDate);
                SharedInstanceHolder124.Invoke(retire,
                                               InstanceHolder140.Invoke(person));
            }
            else
            {
                Holder076.Invoke(person,
                                 ResourceBinaryReader.ReadInt32(32464) != 0);

                RetireDateSetter.Invoke(retire,
                                        new System.DateTime(ResourceBinaryReader.ReadInt32(32468),
                                                            ResourceBinaryReader.ReadInt32(32472),
                                                            ResourceBinaryReader.ReadInt32(32476)));
                SingletonHolder013.Invoke(retire,
                                          new System.DateTime(ResourceBinaryReader.ReadInt32(32480),
                                                              ResourceBinaryReader.ReadInt32(32484),
                                                              ResourceBinaryReader.ReadInt32(32488)));
                SharedInstanceHolder124.Invoke(retire,
                                               ResourceBinaryReader.ReadInt32(32492));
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
              Slot40.Call(ResourceStringReader.ReadString(115983),
                          (System.UriKind)ResourceBinaryReader.ReadInt32(32516));

            ComponentLoader.Call(this,
                                 resourceLocator);
        }

        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        internal
        System.Delegate
        CreateDelegate(System.Type delegateType,
                       string handler)
        {
            return
              Holder85.Call(delegateType,
                            this,
                            handler);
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
                      GroupBoxCast.CastToGroupBox(target);
                    break;

                case 1:
                    nameLabel
                      =
                      LabelCast.ToLabel(target);
                    break;

                case 2:
                    detailLabel
                      =
                      LabelCast.ToLabel(target);
                    break;

                case 3:
                    changePlayerButton
                      =
                      ButtonCaster.CastToButton(target);
                    SharedSlot116.Invoke(changePlayerButton,
                                         new
                                         System.Windows.RoutedEventHandler(btnChangePlayer_Click));
                    break;

                case 4:
                    personLabel
                      =
                      LabelCast.ToLabel(target);
                    break;

                case 5:
                    retirementDateBox
                      =
                      TextBoxCasts.AsTextBox(target);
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
