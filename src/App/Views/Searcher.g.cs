using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Views {
    
    
    /// <summary>
    /// SearchDialog
    /// </summary>
    internal sealed partial class SearchDialog : OverlayWindow {
        
        private List<KeyValuePair<LoadContext, string>> resultEntries;
        
        public object SyncLock;
        
        private List<LoadContext> resultKeys;
        
        public SearchScope2 SearchScope;
        
        internal Label TitleLabel;
        
        internal Label SubtitleLabel;
        
        internal Label HintLabel;
        
        internal Button SearchButton;
        
        internal TextBox SearchTextBox;
        
        internal ListBox SearchResultList;
        
        internal Button OkButton;
        
        internal Button CancelButton;
        
        private bool isContentLoaded;
        
        public SearchDialog() {
            InitializeComponent();
            SyncLock = new object();
            SearchButton.IsDefault = true;
            CancelButton.IsCancel = true;
            SearchResultList.SelectionMode = SelectionMode.Single;
        }
        
        public SearchDialog(Window owner) : base(owner) {
            InitializeComponent();
            SyncLock = new object();
            SearchButton.IsDefault = true;
            CancelButton.IsCancel = true;
            SearchResultList.SelectionMode = SelectionMode.Single;
        }
        
        public SearchDialog(SearchScope2 scope, Window owner = null) : base(owner) {
            InitializeComponent();
            SearchResultList.SelectionMode = SelectionMode.Single;
            SyncLock = new object();
            SearchButton.IsDefault = true;
            CancelButton.IsCancel = true;
            SearchScope = scope;
        }
        
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }
        
        private void Button_Click(object sender, RoutedEventArgs e) {
            int found = 0;
            int id;
            try {
                if (int.TryParse(SearchTextBox.Text, out id)) {
                    found = SearchById(id);
                } else {
                    found = SearchByText(SearchTextBox.Text);
                }
            } catch (Exception ex) {
                MessageBox.Show(ResourceStringReader.ReadString(19663) + ex.Message);
            }
            if (found > 0) {
                SearchResultList.Visibility = Visibility.Visible;
            } else {
                SearchResultList.Visibility = Visibility.Collapsed;
            }
        }
        
        private int SearchById(int id) {
            int found = 0;
            switch (SearchScope) {
            case SearchScope2.Players:
                found = SearchPlayerById(id);
                break;
            }
            return found;
        }
        
        private int SearchPlayerById(int id) {
            ArrayList results = new ArrayList();
            return results.Count;
        }
        
        private bool MatchesPattern(string text, string pattern) {
            if (Regex.IsMatch(text, pattern, RegexOptions.IgnoreCase)) {
                return true;
            } else {
                return false;
            }
        }
        
        private void btnOk_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
        }
        
        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
        }
        
        private void listSearchResult_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (SearchResultList.SelectedIndex != -1) {
                SyncLock = resultKeys[SearchResultList.SelectedIndex];
            }
        }
        
        private void txtSearch_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (SearchTextBox.Text == "") {
                HintLabel.Visibility = Visibility.Visible;
            } else {
                HintLabel.Visibility = Visibility.Collapsed;
            }
        }
        
        private void txtSearch_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            HintLabel.Visibility = Visibility.Collapsed;
        }
        
        private void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = true;
            
            TitleLabel = new Label();
            SubtitleLabel = new Label();
            HintLabel = new Label();
            HintLabel.IsHitTestVisible = false;
            
            SearchButton = new Button();
            SearchButton.Click += Button_Click;
            
            SearchTextBox = new TextBox();
            SearchTextBox.PreviewLostKeyboardFocus += txtSearch_PreviewLostKeyboardFocus;
            SearchTextBox.PreviewGotKeyboardFocus += txtSearch_PreviewGotKeyboardFocus;
            
            SearchResultList = new ListBox();
            SearchResultList.SelectionChanged += listSearchResult_SelectionChanged;
            
            OkButton = new Button();
            OkButton.Click += btnOk_Click;
            
            CancelButton = new Button();
            CancelButton.Click += btnCancel_Click;
            
            Grid searchBox = new Grid();
            searchBox.ColumnDefinitions.Add(new ColumnDefinition());
            searchBox.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            searchBox.Children.Add(SearchTextBox);
            searchBox.Children.Add(HintLabel);
            Grid.SetColumn(SearchButton, 1);
            searchBox.Children.Add(SearchButton);
            
            StackPanel buttons = new StackPanel();
            buttons.Orientation = Orientation.Horizontal;
            buttons.HorizontalAlignment = HorizontalAlignment.Right;
            buttons.Children.Add(OkButton);
            buttons.Children.Add(CancelButton);
            
            StackPanel root = new StackPanel();
            root.Children.Add(TitleLabel);
            root.Children.Add(SubtitleLabel);
            root.Children.Add(searchBox);
            root.Children.Add(SearchResultList);
            root.Children.Add(buttons);
            
            Content = root;
        }
        
        public enum SearchScope2 : int {
            Players = 0,
            Staff = 1,
            Clubs = 2,
            Teams = 3,
            Injuries = 4,
            Weather = 5,
            Stadiums = 6,
            Languages = 7,
            LocalRegions = 8,
            Leagues = 9,
            Nations = 10,
            Cities = 11,
            Countries = 12,
            Coaches = 13,
            Referees = 14,
            Matches = 15,
            Seasons = 16,
            Transfers = 17,
            Contracts = 18,
            Sponsors = 19,
        }
    }
}
