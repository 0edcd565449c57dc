using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    internal sealed class PrizeMoneyPage : EditorControlBase, IComponentConnector {
        private League league;

        internal PrizeMoneyPage hostPage;

        internal StackPanel contentPanel;

        internal GroupBox prizeGroupBox;

        internal StackPanel summaryPanel;

        internal DataGrid prizeGrid;

        private bool isContentLoaded;

        private Style gridStyle = StyleHolder.Style;

        public PrizeMoneyPage() {
            InitializeComponent();
        }

        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(19224);
            }
        }

        public override void Load(LoadContext ptr) {
            league = ptr.GetObject<League>(((MainWindow)Window.GetWindow(this)).GameContext);
            prizeGroupBox.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(19228);
            byte? d = null;
            init(d);
        }

        private void init(byte? selection) {
            List<CompetitionStagePrizeMoneyItem> d = league.PrizeMoney;
            if (d != null && d.Count > 0) {
                prizeGrid.IsEnabled = false;
                SetupColumns(prizeGrid);
                prizeGrid.ItemsSource = d;
            }
        }

        private void SetupColumns(DataGrid grid) {
            grid.Columns.Clear();
            grid.Columns.Add(CreateColumn(ResourceStringReader.ReadString(73655), ResourceBinaryReader.ReadInt32(19244), "", ResourceBinaryReader.ReadInt32(19248) != 0));
            grid.Columns.Add(CreateColumn(ResourceStringReader.ReadString(73672), ResourceBinaryReader.ReadInt32(19252), ResourceBinaryReader.ReadInt32(19256) != 0 ? ResourceStringReader.ReadString(73683) : string.Empty, ResourceBinaryReader.ReadInt32(19260) != 0));
        }

        private DataGridColumn CreateColumn(string propertyName, int? width, string columnName = "", bool checkReadOnly = true) {
            string d = propertyName;
            if (string.IsNullOrEmpty(columnName)) {
                columnName = propertyName;
            }
            DataGridTextColumn column = new DataGridTextColumn();
            if (width.HasValue) {
                column.Width = new DataGridLength(width.Value, DataGridLengthUnitType.Pixel);
            }
            column.SetValue(GridViewSort.PropertyNameProperty, d);
            column.SetValue(GridViewSort.ShowSortGlyphProperty, true);
            if (checkReadOnly && (int)ContextProvider.GetCurrent().GetMode() == ResourceBinaryReader.ReadInt32(19268)) {
                column.IsReadOnly = true;
                column.Binding = new Binding(propertyName) {
                    Mode = BindingMode.OneWay,
                    UpdateSourceTrigger = UpdateSourceTrigger.Explicit
                 };
            } else {
                column.Binding = new Binding(propertyName);
            }
            string k = ResourceText.GetString(String.Format(ResourceStringReader.ReadString(73718), propertyName, ResourceStringReader.ReadString(9480)), propertyName);
            if (k == "") {
                k = ResourceText.GetFallbackString(propertyName);
            }
            column.Header = columnName;
            return column;
        }

        public override string Save() {
            ReflectionHelpers.SaveState(ResourceBinaryReader.ReadInt32(19296), this);
            return ResourceText.GetString(ResourceStringReader.ReadString(73801));
        }

        public override void CommitChanges() {
            base.CommitChanges();
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e) {
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
        public void InitializeComponent() {
            if (!isContentLoaded) {
                isContentLoaded = true;
                Uri d = new Uri(ResourceStringReader.ReadString(73896), UriKind.Relative);
                Application.LoadComponent(this, d);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal Delegate CreateEventDelegate(Type delegateType, string handler) {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target) {
            int num = connectionId;
            switch (num - 1) {
                case 0:
                    hostPage = (PrizeMoneyPage) target;
                    break;
                case 1:
                    contentPanel = (StackPanel) target;
                    break;
                case 2:
                    prizeGroupBox = (GroupBox) target;
                    break;
                case 3:
                    summaryPanel = (StackPanel) target;
                    break;
                case 4:
                    prizeGrid = (DataGrid) target;
                    break;
                default:
                    isContentLoaded = true;
                    break;
            }
        }
    }

    internal sealed class TaxRulePage : EditorControlBase, IComponentConnector {
        private Nation nation;

        private List<TaxRule> taxRules;

        internal TaxRulePage hostPage;

        internal DataGrid taxGrid;

        private bool isContentLoaded;

        public TaxRulePage() {
            InitializeComponent();
        }

        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(19316);
            }
        }

        public override void Load(LoadContext ptr) {
            try {
                nation = ptr.GetObject<Nation>(((MainWindow)Window.GetWindow(this)).GameContext);
                taxRules = nation.TaxRules;
                taxGrid.ItemsSource = nation.TaxRules;
            } catch (Exception d) {
                ErrorInfo errorInfo = ErrorLogger.AskUser(d.Message);
                ErrorCategories.Error.Error(d);
            }
        }

        public override string Save() {
            ReflectionHelpers.SaveState(ResourceBinaryReader.ReadInt32(19320), this);
            // The grid edits the rules themselves, which the game keeps apart from the nation.
            foreach (TaxRule rule in taxRules) {
                GameObjectManager.WriteObject(rule);
            }
            return ResourceText.GetString(ResourceStringReader.ReadString(74021));
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (!isContentLoaded) {
                isContentLoaded = true;
                Uri d = new Uri(ResourceStringReader.ReadString(74134), UriKind.Relative);
                Application.LoadComponent(this, d);
            }
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
        internal Delegate CreateEventDelegate(Type delegateType, string handler) {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target) {
            int num = connectionId;
            switch (num) {
                case 1:
                    hostPage = (TaxRulePage) target;
                    break;
                case 2:
                    taxGrid = (DataGrid) target;
                    break;
                default:
                    isContentLoaded = true;
                    break;
            }
        }
    }
}
