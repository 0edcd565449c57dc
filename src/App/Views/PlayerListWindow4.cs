#pragma warning disable 1591

namespace App.Views
{
    sealed partial class PlayerListWindow4
        : EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        private System.Collections.Generic.List<Norvatec.Framework.GameObjects.Person> players;

        private System.Windows.Controls.GridViewColumnHeader lastHeaderClicked;
        internal System.Windows.Controls.ListView playerList;

        internal System.Windows.Controls.GridView playerGrid;

        private bool isContentLoaded;

        private System.ComponentModel.ListSortDirection
          lastDirection
          =
          (System.ComponentModel.ListSortDirection)ResourceBinaryReader.ReadInt32(32572);

        public PlayerListWindow4() {
            InitHolder.Call(this);
            InstanceHolder73.Invoke(InstanceHolder472.Invoke(playerGrid));
            ReflectionHelpers.AddCopyIdMenu(playerList, MenuCopyID_Click);
            ReflectionHelpers.AddShortlistMenu(playerList, MenuAddToNewShortlist_Click, MenuAddToExistingShortlist_Click, MenuPlayerAddToShortList);
        }

        private void GridViewColumnHeaderClickedHandler(object sender,
                                                        System.Windows.RoutedEventArgs e)
        {
            ReflectionHelpers.SortByColumn(sender,
                                           e,
                                           lastHeaderClicked,
                                           lastDirection,
                                           playerList,
                                           out lastHeaderClicked,
                                           out lastDirection);
        }

        private void BuildColumns()
        {
            InstanceHolder73.Invoke(InstanceHolder472.Invoke(playerGrid));
            AddStandardColumns();
            System.Windows.Controls.GridViewColumn column =
              GridViewColumnFactory.Call();
            SharedInstanceHolder011.Invoke(column,
                                           ResourceText.Translate(ResourceStringReader.ReadString(116106)));
            DisplayMemberBindingSetter.Invoke(column,
                             SingletonHolder432.Call(ResourceStringReader.ReadString(38734)));
            InstanceHolder584.Invoke(InstanceHolder472.Invoke(playerGrid),
                                     column);

            column
              =
              GridViewColumnFactory.Call();
            SharedInstanceHolder011.Invoke(column,
                                           ResourceText.Translate(ResourceStringReader.ReadString(102981)));
            DisplayMemberBindingSetter.Invoke(column,
                             SingletonHolder432.Call(ResourceStringReader.ReadString(38761)));
            InstanceHolder584.Invoke(InstanceHolder472.Invoke(playerGrid),
                                     column);

            column
              =
              GridViewColumnFactory.Call();
            SharedInstanceHolder011.Invoke(column,
                                           ResourceText.Translate(ResourceStringReader.ReadString(103060)));
            DisplayMemberBindingSetter.Invoke(column,
                             SingletonHolder432.Call(ResourceStringReader.ReadString(31850)));
            InstanceHolder584.Invoke(InstanceHolder472.Invoke(playerGrid),
                                     column);

            column
              =
              GridViewColumnFactory.Call();
            SharedInstanceHolder011.Invoke(column,
                                           ResourceText.Translate(ResourceStringReader.ReadString(116201)));
            DisplayMemberBindingSetter.Invoke(column,
                             SingletonHolder432.Call(ResourceStringReader.ReadString(38768)));
            InstanceHolder584.Invoke(InstanceHolder472.Invoke(playerGrid),
                                     column);

            column
              =
              GridViewColumnFactory.Call();
            SharedInstanceHolder011.Invoke(column,
                                           ResourceText.Translate(ResourceStringReader.ReadString(116286)));

            System.Windows.Data.Binding binding =
              SingletonHolder432.Call(ResourceStringReader.ReadString(116377));
            BindingSourceSetter.Invoke(binding,
                                       ResourceStringReader.ReadString(93090));
            DisplayMemberBindingSetter.Invoke(column,
                             binding);
            InstanceHolder584.Invoke(InstanceHolder472.Invoke(playerGrid),
                                     column);
        }

        private void button1_Click(object sender, System.Windows.RoutedEventArgs e)
        {}

        public override void Load(LoadContext val)
        {
            players = StaticHolder1072.People;

            SingletonHolder882.Invoke(playerList,
                                      SequenceHolder.Sequence);
            players = ChampionHolder.Call();
            BuildColumns();

            int count = ResourceBinaryReader.ReadInt32(32528);

            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Retire>.Enumerator retirements =
              Holder019.Invoke(((GameContext2)ObjectAccessor.Call(this)).Retirements);
            try
            {
                while (RetireEnumeratorMover.Call(ref retirements))
                {
                    Norvatec.Framework.GameObjects.Retire retire = StaticHolder0492.Call(ref retirements);
                    count = count + ResourceBinaryReader.ReadInt32(32532);

                    if (BaseObjectInequality.AreDifferent(StaticHolder061.Invoke(retire),
                                                    StateSlot100.Owner))
                    {
                        SingletonHolder050.Invoke(players,
                                                  StaticHolder061.Invoke(retire));
                    }
                    if (count > ResourceBinaryReader.ReadInt32(32536))
                    {
                        break;
                    }
                }
            }
            finally
            {
                retirements.Dispose();
            }

            SingletonHolder882.Invoke(playerList,
                                      players);
        }

        private void list1_SelectionChanged(object sender,
                                            System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        private void MenuPlayerAddToShortList
          (object sender, System.Windows.RoutedEventArgs e)
        {
            ReflectionHelpers.AddToShortlist(playerList,
                                             e);
        }

        private void MenuAddToExistingShortlist_Click
          (object sender, System.Windows.RoutedEventArgs e)
        {
            System.String result =
              ReflectionHelpers.AddToExistingShortlist(playerList);
        }

        private void MenuAddToNewShortlist_Click
          (object sender, System.Windows.RoutedEventArgs e)
        {
            System.String result =
              ReflectionHelpers.AddToNewShortlist(playerList);
        }

        private
        void MenuCopyID_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if ((HolderType088.Invoke(playerList) == null
                   ? ResourceBinaryReader.ReadInt32(32548)
                   : InstanceHolder049.Invoke(HolderType088.Invoke(playerList)))
                > ResourceBinaryReader.ReadInt32(32544)
              ) {
                System.Collections.IList selected =
                  HolderType088.Invoke(playerList);
                System.Collections.Generic.IEnumerable<Norvatec.Framework.GameObjects.Person> people =
                  System.Linq.Enumerable
                    .Cast<Norvatec.Framework.GameObjects.Person>((System.Collections.IEnumerable)selected);
                System.String ids =
                  DefaultHolder04.Call(ResourceStringReader.ReadString(39351),
                                       System.Linq
                                         .Enumerable
                                         .Select<Norvatec.Framework.GameObjects.Person, string
                                                 >(people,
                                                   PlayerListWindow4
                                                     .NameSelector
                                                     .CachedSelector ??
                                                   (PlayerListWindow4
                                                      .NameSelector
                                                      .CachedSelector
                                                   =
                                                     new
                                                       System.Func<Norvatec.Framework.GameObjects.Person,
                                                           string
                                                           >(PlayerListWindow4
                                                               .NameSelector
                                                               .Instance
                                                               .SelectName))));

                ReflectionHelpers.CopyToClipboard(ids);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (isContentLoaded) { return; }

            isContentLoaded = ResourceBinaryReader.ReadInt32(32552)
                                !=
                                0;

            System.Uri resourceLocator =
              Slot40.Call(ResourceStringReader.ReadString(116408),
                          (System.UriKind)ResourceBinaryReader.ReadInt32(32556));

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
            if (connectionId == ResourceBinaryReader.ReadInt32(32560))
            {
                playerList
                  =
                  ListViewCaster.CastToListView(target);
                ClickBinder.AddClickHandler(playerList,
                                            System.Windows.Controls.Primitives
                                              .ButtonBase.ClickEvent,
                                            new
                                            System.Windows.RoutedEventHandler(GridViewColumnHeaderClickedHandler));

                SharedSlot101.Invoke(playerList,
                                     new
                                     System.Windows.Controls.SelectionChangedEventHandler(list1_SelectionChanged));
                SingletonHolder1312.Invoke(playerList,
                                           new
                                           System.Windows.Input.MouseButtonEventHandler(list1_MouseDoubleClick));
            }
            else if (connectionId == ResourceBinaryReader.ReadInt32(32564))
            {
                playerGrid
                  =
                  GridViewCast.CastToGridView(target);
            }
            else
            {
                isContentLoaded
                  =
                  ResourceBinaryReader.ReadInt32(32568) != 0;
            }
        }

        [System.Serializable]
        internal sealed class NameSelector
        {
            public static System.Func<Norvatec.Framework.GameObjects.Person, string> CachedSelector;

            public static readonly
            PlayerListWindow4.NameSelector
              Instance
              =
              JettyHolder.Call();

            internal string SelectName(Norvatec.Framework.GameObjects.Person person)
            {
                System.Int32 id =
                  InstanceHolder0511.Invoke(person);
                return
                  IntFormatter.Call(ref
                                    id);
            }
        }
    }
}
