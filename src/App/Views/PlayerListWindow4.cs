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
            this.InitializeComponent();
            playerGrid.Columns.Clear();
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
            playerGrid.Columns.Clear();
            AddStandardColumns();
            System.Windows.Controls.GridViewColumn column =
              new System.Windows.Controls.GridViewColumn();
            column.Header = ResourceText.Translate(ResourceStringReader.ReadString(116106));
            column.DisplayMemberBinding = new System.Windows.Data.Binding(ResourceStringReader.ReadString(38734));
            playerGrid.Columns.Add(column);

            column
              =
              new System.Windows.Controls.GridViewColumn();
            column.Header = ResourceText.Translate(ResourceStringReader.ReadString(102981));
            column.DisplayMemberBinding = new System.Windows.Data.Binding(ResourceStringReader.ReadString(38761));
            playerGrid.Columns.Add(column);

            column
              =
              new System.Windows.Controls.GridViewColumn();
            column.Header = ResourceText.Translate(ResourceStringReader.ReadString(103060));
            column.DisplayMemberBinding = new System.Windows.Data.Binding(ResourceStringReader.ReadString(31850));
            playerGrid.Columns.Add(column);

            column
              =
              new System.Windows.Controls.GridViewColumn();
            column.Header = ResourceText.Translate(ResourceStringReader.ReadString(116201));
            column.DisplayMemberBinding = new System.Windows.Data.Binding(ResourceStringReader.ReadString(38768));
            playerGrid.Columns.Add(column);

            column
              =
              new System.Windows.Controls.GridViewColumn();
            column.Header = ResourceText.Translate(ResourceStringReader.ReadString(116286));

            System.Windows.Data.Binding binding =
              new System.Windows.Data.Binding(ResourceStringReader.ReadString(116377));
            binding.StringFormat = ResourceStringReader.ReadString(93090);
            column.DisplayMemberBinding = binding;
            playerGrid.Columns.Add(column);
        }

        private void button1_Click(object sender, System.Windows.RoutedEventArgs e)
        {}

        public override void Load(LoadContext val)
        {
            players = StaticHolder1072.People;

            playerList.ItemsSource = SequenceHolder.Sequence;
            players = new System.Collections.Generic.List<Norvatec.Framework.GameObjects.Person>();
            BuildColumns();

            int count = ResourceBinaryReader.ReadInt32(32528);

            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Retire>.Enumerator retirements =
              ((GameContext2)System.Windows.Window.GetWindow(this).DataContext).Retirements.GetEnumerator();
            try
            {
                while (retirements.MoveNext())
                {
                    Norvatec.Framework.GameObjects.Retire retire = retirements.Current;
                    count = count + ResourceBinaryReader.ReadInt32(32532);

                    if (retire.Player != StateSlot100.Owner)
                    {
                        players.Add(retire.Player);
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

            playerList.ItemsSource = players;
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
            if ((playerList.SelectedItems == null
                   ? ResourceBinaryReader.ReadInt32(32548)
                   : playerList.SelectedItems.Count)
                > ResourceBinaryReader.ReadInt32(32544)
              ) {
                System.Collections.IList selected =
                  playerList.SelectedItems;
                System.Collections.Generic.IEnumerable<Norvatec.Framework.GameObjects.Person> people =
                  System.Linq.Enumerable
                    .Cast<Norvatec.Framework.GameObjects.Person>((System.Collections.IEnumerable)selected);
                System.String ids =
                  string.Join(ResourceStringReader.ReadString(39351), System.Linq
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
              new System.Uri(ResourceStringReader.ReadString(116408), (System.UriKind)ResourceBinaryReader.ReadInt32(32556));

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
            if (connectionId == ResourceBinaryReader.ReadInt32(32560))
            {
                playerList
                  =
                  (System.Windows.Controls.ListView)target;
                playerList.AddHandler(System.Windows.Controls.Primitives
                                              .ButtonBase.ClickEvent, new
                                            System.Windows.RoutedEventHandler(GridViewColumnHeaderClickedHandler));

                playerList.SelectionChanged += new
                                     System.Windows.Controls.SelectionChangedEventHandler(list1_SelectionChanged);
                playerList.MouseDoubleClick += new
                                           System.Windows.Input.MouseButtonEventHandler(list1_MouseDoubleClick);
            }
            else if (connectionId == ResourceBinaryReader.ReadInt32(32564))
            {
                playerGrid
                  =
                  (System.Windows.Controls.GridView)target;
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
              new PlayerListWindow4.NameSelector();

            internal string SelectName(Norvatec.Framework.GameObjects.Person person)
            {
                System.Int32 id =
                  person.Id;
                return
                  id.ToString();
            }
        }
    }
}
