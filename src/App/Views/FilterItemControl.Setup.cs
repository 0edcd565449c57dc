/*
 * Builds and runs one filter row: the field chosen from the button's menu decides which value
 * controls sit in ValuePanel, and choosing a field or a club rebuilds them through
 * InitializeFilter. The list fields take their items from a GameContext2, found on the row itself
 * or on the main window. The remove button detaches the row from its panel, and the compare combo
 * stores the chosen CompareType.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class FilterItemControl
    {
        /// <summary>
        /// Builds the value controls that ReadValues reads for the selected field (two boxes for the
        /// range fields, a date picker pair for the join date, one list or box otherwise), shows the
        /// field's name, then loads the compare types, which size those controls.
        /// </summary>
        private void InitializeFilter()
        {
            ValuePanel.Children.Clear();
            // Reset so that a field with a single value control does not keep the second control
            // left by the previous field.
            SecondValueControl = null;
            switch (SelectedField)
            {
                case FilterField.Ratio:
                case FilterField.Age:
                case FilterField.Rank:
                case FilterField.Level:
                case FilterField.Rating:
                    ValueControl = new TextBox();
                    SecondValueControl = new TextBox();
                    break;
                case FilterField.JoinDate:
                    ValueControl = new DatePicker();
                    SecondValueControl = new DatePicker();
                    break;
                case FilterField.Name:
                    ValueControl = new TextBox();
                    break;
                case FilterField.Position:
                    ValueControl = NewList(Enum.GetValues(typeof(EnumPlayerGeneralPositions)));
                    break;
                case FilterField.Status:
                    ValueControl = NewList(Enum.GetValues(typeof(TeamStatus)));
                    break;
                case FilterField.Flag:
                    ValueControl = NewList(new object[] { true, false });
                    break;
                case FilterField.Club:
                    // Without a context these lists come out empty, because NewList skips a null
                    // source.
                    ValueControl = NewList(Context == null ? null : Context.Continents);
                    break;
                case FilterField.Team:
                    ValueControl = NewList(Context == null ? null : Context.Clubs);
                    break;
                case FilterField.Country:
                case FilterField.Origin:
                    ValueControl = NewList(Context == null ? null : Context.Nations);
                    break;
            }
            ValuePanel.Children.Add(ValueControl);
            if (SecondValueControl != null)
                ValuePanel.Children.Add(SecondValueControl);
            TitleLabel.Content = ResourceText.Translate(SelectedField.ToString());
            LoadCompareTypes();
        }

        /// <summary>The game lists, from this control's data context or else the main window's.</summary>
        private GameContext2 Context
        {
            get
            {
                GameContext2 context = DataContext as GameContext2;
                // Application.Current is null when no WPF application is running, and the context
                // then stays null.
                if (context == null && Application.Current != null)
                {
                    IPageHost host = Application.Current.MainWindow as IPageHost;
                    if (host != null)
                        context = host.GameContext as GameContext2;
                }
                return context;
            }
        }

        private static ComboBox NewList(System.Collections.IEnumerable items)
        {
            ComboBox list = new ComboBox();
            // Items are added one at a time rather than through ItemsSource, so OnClubSelected can
            // still call Items.Add, which WPF refuses while ItemsSource is set.
            if (items != null)
            {
                foreach (object item in items)
                    list.Items.Add(item);
            }
            return list;
        }

        /// <summary>A club picked from the menu becomes the team value.</summary>
        private void OnClubSelected(Club club)
        {
            // Switching to Team rebuilds the row, so by the time of the cast below ValueControl is
            // the ComboBox that the Team case creates.
            if (SelectedField != FilterField.Team)
            {
                SelectedField = FilterField.Team;
                InitializeFilter();
            }
            ComboBox list = (ComboBox)ValueControl;
            // Contains keeps a club from appearing twice in the list when it is picked again.
            if (!list.Items.Contains(club))
                list.Items.Add(club);
            list.SelectedItem = club;
        }

        /// <summary>Offers the fields in the filter button's menu; the one picked replaces this filter's field.</summary>
        private void btnChangeFilter(object sender, RoutedEventArgs e)
        {
            ContextMenu menu = new ContextMenu();
            // A new menu is built on every click, so IsChecked always marks the field that is
            // selected at that moment.
            foreach (FilterField field in Enum.GetValues(typeof(FilterField)))
            {
                MenuItem item = new MenuItem();
                item.Header = ResourceText.Translate(field.ToString());
                item.Tag = field;
                item.IsChecked = field == SelectedField;
                item.Click += (s, args) =>
                {
                    // The field is read back from the clicked item's Tag, where the loop stored
                    // it.
                    SelectedField = (FilterField)((MenuItem)s).Tag;
                    InitializeFilter();
                };
                menu.Items.Add(item);
            }
            FilterButton.ContextMenu = menu;
            // PlacementTarget is set before IsOpen so that the menu opens at the filter button.
            menu.PlacementTarget = FilterButton;
            menu.IsOpen = true;
        }

        /// <summary>Takes this filter out of the panel that holds it.</summary>
        private void btnRemoveMe_Click(object sender, RoutedEventArgs e)
        {
            // A row whose parent is not a Panel stays where it is.
            Panel panel = Parent as Panel;
            if (panel != null)
                panel.Children.Remove(this);
        }

        private void cmbCompareType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null value, or one that is not a CompareType, leaves SelectedCompareType
            // unchanged.
            if (CompareTypeBox.SelectedValue is CompareType)
                SelectedCompareType = (CompareType)CompareTypeBox.SelectedValue;
        }
    }
}
