namespace App.Views
{
    using Norvatec.Framework.GameObjects;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;
    
    internal sealed partial class BonusClauseEditor : UserControl, IComponentConnector
    {
        
        public BonusAndClause Clause;
        
        internal BonusClauseEditor RootEditor;
        
        internal System.Windows.Controls.Label AmountLabel;

        internal System.Windows.Controls.ComboBox TypeComboBox;
        
        internal System.Windows.Controls.Grid AmountGrid;
        
        internal System.Windows.Controls.Label DescriptionLabel;
        
        internal System.Windows.Controls.TextBox AmountTextBox;
        
        internal System.Windows.Controls.StackPanel NumberPanel;
        
        internal System.Windows.Controls.Label NumberLabel;
        
        internal System.Windows.Controls.TextBox NumberTextBox;
        
        private bool isContentLoaded;

        public BonusClauseEditor()
        {
            this.InitializeComponent();
        }
        public void BindClause()
        {
            this.Init();
            this.AmountTextBox.DataContext = Clause;
            this.AmountTextBox.SetBinding(TextBox.TextProperty, new Binding(nameof(BonusAndClause.Value)) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            this.NumberTextBox.DataContext = Clause;
            this.NumberTextBox.SetBinding(TextBox.TextProperty, new Binding(nameof(BonusAndClause.AltValue)) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            this.TypeComboBox.SelectedValue = Clause.Type;
            this.UpdateVisibility(Clause.Type);
        }
        private void Init()
        {
            this.TypeComboBox.Items.Clear();
            foreach (BonusAndClauseType type in Enum.GetValues(typeof(BonusAndClauseType)))
            {
                if (BonusAndClause.EditableTypes.Contains(type))
                {
                    var enumVal = type.ToString();
                    var text = ResourceText.Translate($"BonusConditionView_{enumVal}", enumVal);
                    this.TypeComboBox.Items.Add(new KeyValuePair<BonusAndClauseType, string>(type, text));
                }
            }
            this.TypeComboBox.DisplayMemberPath = $"Value";
            this.TypeComboBox.SelectedValuePath = $"Key";
        }
        private void UpdateVisibility(BonusAndClauseType type)
        {
            var amountType = BonusAndClause.GetAmountType(type);
            var numberType = BonusAndClause.GetNumberType(type);
            if (amountType == BonusAndClauseAmountType.Percent_Field)
            {
                this.AmountLabel.Visibility = Visibility.Visible;
                this.AmountGrid.Visibility = Visibility.Visible;
            }
            else
            {
                this.AmountLabel.Visibility = Visibility.Collapsed;
                if (amountType == BonusAndClauseAmountType.Normal_Field_Plus)
                {
                    this.DescriptionLabel.Visibility = Visibility.Visible;
                }
                else
                {
                    if (amountType == BonusAndClauseAmountType.Normal_Field)
                    {
                        this.DescriptionLabel.Content = "";
                    }
                    else 
                    {
                        this.DescriptionLabel.Content = "";
                    }
                }
                this.AmountGrid.Visibility = Visibility.Hidden;
            }
            if (numberType == BonusAndClauseNumberType.Fixed)
            {
                this.NumberPanel.Visibility = Visibility.Collapsed;
            }
            else
            {
                var numberName = numberType.ToString();
                this.NumberLabel.Content = ResourceText.Translate($"BonusConditionView_{numberName}", numberName);
                this.NumberPanel.Visibility = Visibility.Visible;
            }
        }
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            this.isContentLoaded = true;
            Uri resourceLocater = new Uri("/NORVATEC;component/tab/records/bonusandclauseview.xaml", UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.RootEditor = ((BonusClauseEditor)(target));
                    return;
                case 2:
                    this.AmountLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 3:
                    this.TypeComboBox = ((System.Windows.Controls.ComboBox)(target));
                    this.TypeComboBox.SelectionChanged += cmbType_SelectionChanged;
                    return;
                case 4:
                    this.AmountGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 5:
                    this.DescriptionLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 6:
                    this.AmountTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 7:
                    this.NumberPanel = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 8:
                    this.NumberLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 9:
                    this.NumberTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
            }
            this.isContentLoaded = true;
        }
    }
}
