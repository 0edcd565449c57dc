using Norvatec.Framework.GameObjects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Microsoft.Win32;





namespace App.Views
{
    /// <summary>
    /// This Class is used to display Players within the System 
    /// </summary>
    internal sealed partial class PlayerListPage : EditorControlBase, IComponentConnector
    {
        private Agent agent;
        private LoadContext loadContext;
        private GridViewColumnHeader lastHeaderClicked;
        internal GroupBox nameGroupBox;
        internal Grid firstNameGrid;
        internal TextBox firstNameBox;
        internal Button changeFirstNameButton;
        internal Label firstNameLabel;
        internal Grid lastNameGrid;
        internal Button changeLastNameButton;
        internal TextBox lastNameBox;
        internal Label lastNameLabel;
        internal Grid commonNameGrid;
        internal Button changeCommonNameButton;
        internal TextBox commonNameBox;
        internal Label commonNameLabel;
        internal Label nationLabel;
        internal ComboBox nationComboBox;
        internal Label secondNationLabel;
        internal TextBox birthDateBox;
        internal TextBox heightBox;
        internal GroupBox detailsGroupBox;
        internal ComboBox secondNationComboBox;
        internal TextBox weightBox;
        internal TextBox positionBox;
        internal TextBox footBox;
        internal GroupBox playersGroupBox;
        internal ListView listPlayers;
        internal GridView playerGridView;
        private bool isContentLoaded;
        private readonly ObservableCollection<Player> players = new ObservableCollection<Player>();
        private ListSortDirection lastDirection = ListSortDirection.Ascending;

        public PlayerListPage()
        {
            InitializeComponent();
            ReflectionHelpers.AddCopyIdMenu(listPlayers, MenuCopyID_Click);
            ReflectionHelpers.AddShortlistMenu(listPlayers, MenuAddToNewShortlist_Click, MenuAddToExistingShortlist_Click, MenuPlayerAddToShortList);
            nationComboBox.Items.Clear();
            playerGridView.Columns.CollectionChanged += PlayerColumns_CollectionChanged;
        }

        internal override int TrackId
        {
            get
            {
                return ResourceBinaryReader.ReadInt32(22112);
            }
        }

        public override string Save()
        {
            ReflectionHelpers.TrackAction(ResourceBinaryReader.ReadInt32(22140), this);
            if (!string.Equals(firstNameBox.Text, agent.Name, StringComparison.Ordinal))
                agent.FirstName = firstNameBox.Text;
            if (!string.Equals(lastNameBox.Text, agent.Name, StringComparison.Ordinal))
                agent.LastName = lastNameBox.Text;
            if (!string.Equals(commonNameBox.Text, agent.Name, StringComparison.Ordinal))
                agent.CommonName = commonNameBox.Text;
            DateTime birthDate;
            if (DateTime.TryParse(birthDateBox.Text, new CultureInfo(ResourceStringReader.ReadString(139)), DateTimeStyles.None, out birthDate))
                agent.DateOfBirth = birthDate;
            agent.Nation = (Nation)nationComboBox.SelectedItem;
            agent.SecondNation = (Nation)secondNationComboBox.SelectedItem;
            return StringLocalizer.GetString(ResourceStringReader.ReadString(84731));
        }

        private void PlayerColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                ReflectionHelpers.RotateListRange(Assets.SeasonStart.PlayerColumns, e.OldStartingIndex, e.NewStartingIndex);
                Assets.SeasonStart.Save();
            }
        }

        private void listPlayers_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
        }

        public void ClearPlayers()
        {
            listPlayers.ItemsSource = null;
            listPlayers.Items.Clear();
        }

        private void SortPlayers(string sortBy, ListSortDirection direction, object sender)
        {
            try
            {
                ListView view = (ListView)sender;
                if (direction == ListSortDirection.Ascending)
                    view.ItemsSource = view.ItemsSource.AsQueryable().OrderBy(sortBy);
                else
                    view.ItemsSource = view.ItemsSource.AsQueryable().OrderBy(sortBy + ResourceStringReader.ReadString(84834));
            }
            catch (Exception ex)
            {
                Logger.LogError(ErrorCategories.UI, ex);
            }
        }

        private void MenuStaffApplyCommand(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.ApplyStaffCommand(listPlayers, e);
        }

        private void MenuPlayerApplyCommand(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.ApplyPlayerCommand(listPlayers, e);
        }

        private void MenuPlayerAddToShortList(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.AddPlayerToShortList(listPlayers, e);
        }

        private void MenuAddToExistingShortlist_Click(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.AddToExistingShortlist(listPlayers);
        }

        private void MenuAddToNewShortlist_Click(object sender, RoutedEventArgs e)
        {
            ReflectionHelpers.AddToNewShortlist(listPlayers);
        }

        private void MenuCopyID_Click(object sender, RoutedEventArgs e)
        {
            if (listPlayers.SelectedItems != null && listPlayers.SelectedItems.Count > 0)
            {
                System.Collections.IList selected = listPlayers.SelectedItems;
                IEnumerable<Person> people = selected.Cast<Person>();
                string text = string.Join(ResourceStringReader.ReadString(39351), people.Select(p => p.ID.ToString()));
                ReflectionHelpers.CopyToClipboard(text);
            }
        }

        private void FirstName_MouseEnter(object sender, MouseEventArgs e)
        {
            changeFirstNameButton.Visibility = Visibility.Visible;
        }

        private void FirstName_MouseLeave(object sender, MouseEventArgs e)
        {
            changeFirstNameButton.Visibility = Visibility.Hidden;
        }

        private void LastName_MouseEnter(object sender, MouseEventArgs e)
        {
            changeLastNameButton.Visibility = Visibility.Visible;
        }

        private void LastName_MouseLeave(object sender, MouseEventArgs e)
        {
            changeLastNameButton.Visibility = Visibility.Hidden;
        }

        private void CommonName_MouseEnter(object sender, MouseEventArgs e)
        {
            changeCommonNameButton.Visibility = Visibility.Visible;
        }

        private void CommonName_MouseLeave(object sender, MouseEventArgs e)
        {
            changeCommonNameButton.Visibility = Visibility.Hidden;
        }

        private void LoadNations()
        {
            nationComboBox.ItemsSource = null;
            nationComboBox.Items.Clear();
            ComboBox combo = nationComboBox;
            List<Nation> nations = ((HostView)Window.GetWindow(this)).Nations;
            combo.ItemsSource = nations.OrderBy(n => n.NationName).ToList();
            secondNationComboBox.ItemsSource = null;
            secondNationComboBox.Items.Clear();
            secondNationComboBox.ItemsSource = ((HostView)Window.GetWindow(this)).Nations.OrderBy(n => n.NationName).ToList();
            nationComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            nationComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
            secondNationComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            secondNationComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
        }

        /// <summary>
        /// This method is used to initiate the component
        /// </summary>
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            isContentLoaded = true;
            var k = new Uri("/NORVATEC;component/playerprediction.xaml", UriKind.Relative);
            Application.LoadComponent(this, k);
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        internal Delegate CreateEventDelegate(Type delegateType, string handler)
        {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            int k = connectionId;
            switch (k - 1)
            {
                case 0:
                    nameGroupBox = (GroupBox)target;
                    break;
                case 1:
                    ((Rectangle)target).MouseEnter += LastName_MouseEnter;
                    ((Rectangle)target).MouseLeave += LastName_MouseLeave;
                    break;
                case 2:
                    ((Rectangle)target).MouseEnter += CommonName_MouseEnter;
                    ((Rectangle)target).MouseLeave += CommonName_MouseLeave;
                    break;
                case 3:
                    ((Rectangle)target).MouseEnter += FirstName_MouseEnter;
                    ((Rectangle)target).MouseLeave += FirstName_MouseLeave;
                    break;
                case 4:
                    firstNameGrid = (Grid)target;
                    break;
                case 5:
                    firstNameBox = (TextBox)target;
                    firstNameBox.MouseEnter += FirstName_MouseEnter;
                    firstNameBox.MouseLeave += FirstName_MouseLeave;
                    break;
                case 6:
                    changeFirstNameButton = (Button)target;
                    changeFirstNameButton.MouseEnter += FirstName_MouseEnter;
                    changeFirstNameButton.MouseLeave += FirstName_MouseLeave;
                    changeFirstNameButton.Click += btnChangeFirstName_Click;
                    break;
                case 7:
                    firstNameLabel = (Label)target;
                    break;
                case 8:
                    lastNameGrid = (Grid)target;
                    break;
                case 9:
                    changeLastNameButton = (Button)target;
                    changeLastNameButton.MouseEnter += LastName_MouseEnter;
                    changeLastNameButton.MouseLeave += LastName_MouseLeave;
                    changeLastNameButton.Click += btnChangeLastName_Click;
                    break;
                case 10:
                    lastNameBox = (TextBox)target;
                    lastNameBox.MouseEnter += LastName_MouseEnter;
                    lastNameBox.MouseLeave += LastName_MouseLeave;
                    break;
                case 11:
                    lastNameLabel = (Label)target;
                    break;
                case 12:
                    commonNameGrid = (Grid)target;
                    break;
                case 13:
                    changeCommonNameButton = (Button)target;
                    changeCommonNameButton.MouseEnter += CommonName_MouseEnter;
                    changeCommonNameButton.MouseLeave += CommonName_MouseLeave;
                    changeCommonNameButton.Click += btnChangeCommonName_Click;
                    break;
                case 14:
                    commonNameBox = (TextBox)target;
                    commonNameBox.MouseEnter += CommonName_MouseEnter;
                    commonNameBox.MouseLeave += CommonName_MouseLeave;
                    break;
                case 15:
                    commonNameLabel = (Label)target;
                    break;
                case 16:
                    nationLabel = (Label)target;
                    break;
                case 17:
                    nationComboBox = (ComboBox)target;
                    break;
                case 18:
                    secondNationLabel = (Label)target;
                    break;
                case 19:
                    birthDateBox = (TextBox)target;
                    break;
                case 20:
                    heightBox = (TextBox)target;
                    break;
                case 21:
                    detailsGroupBox = (GroupBox)target;
                    break;
                case 22:
                    ((Rectangle)target).MouseEnter += FirstName_MouseEnter;
                    ((Rectangle)target).MouseLeave += FirstName_MouseLeave;
                    break;
                case 23:
                    secondNationComboBox = (ComboBox)target;
                    break;
                case 24:
                    weightBox = (TextBox)target;
                    break;
                case 25:
                    positionBox = (TextBox)target;
                    break;
                case 26:
                    footBox = (TextBox)target;
                    break;
                case 27:
                    playersGroupBox = (GroupBox)target;
                    break;
                case 28:
                    listPlayers = (ListView)target;
                    this.listPlayers.PreviewMouseDoubleClick += this.listPlayers_PreviewMouseDoubleClick;
                    this.listPlayers.PreviewMouseWheel += this.listPlayers_PreviewMouseWheel;
                    this.listPlayers.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(this.GridViewPlayerColumnHeaderClickedHandler)); 
                    break;
                case 29:
                    playerGridView = (GridView)target;
                    break;
                default:
                    isContentLoaded = true;
                    break;
            }
        }

        public delegate void RefreshAction();

        public delegate void CharEntryHandler(KeyValuePair<int, char> item);


    }
}
