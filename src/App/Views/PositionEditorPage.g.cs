using App.Views;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Shell;


namespace App.Views {
    /// <summary>
    /// PositionEditorPage
    /// </summary>
    internal sealed partial class PositionEditorPage : TeamPageBase, System.Windows.Markup.IComponentConnector {
        
        internal App.Views.PositionEditorPage RootPage;
        
        internal System.Windows.Controls.GroupBox PositionsGroup;
        
        internal System.Windows.Controls.Label HeaderLabel;
        
        internal System.Windows.Controls.ListBox SelectedList;
        
        internal System.Windows.Controls.TreeView AvailableTree;
        
        internal System.Windows.Controls.Button AddButton;
        
        internal System.Windows.Controls.Button RemoveButton;
        
        internal System.Windows.Controls.Label SelectedLabel;
        
        internal System.Windows.Controls.Label AvailableLabel;
        
        internal System.Windows.Controls.ListBox AdList;
        
        internal System.Windows.Controls.Button AddAdButton;
        
        internal System.Windows.Controls.Button RemoveAdButton;
        
        internal System.Windows.Controls.ComboBox PositionsCombo;
        
        private bool isContentLoaded;
        
        private Norvatec.Framework.GameObjects.EnumPlayerGeneralPositions position = Norvatec.Framework.GameObjects.EnumPlayerGeneralPositions.Forward;
        
        private System.Windows.Media.SolidColorBrush itemColor = BrushHolder.Brush;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/relationshipsplayerfilter.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.RootPage = ((App.Views.PositionEditorPage)(target));
            return;
            case 2:
            this.PositionsGroup = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 3:
            this.HeaderLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.SelectedList = ((System.Windows.Controls.ListBox)(target));
            
            this.SelectedList.PreviewKeyUp += new System.Windows.Input.KeyEventHandler(this.listSelected_PreviewKeyUp);
            
            return;
            case 5:
            this.AvailableTree = ((System.Windows.Controls.TreeView)(target));
            
            this.AvailableTree.PreviewMouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.treeAvaiable_PreviewMouseDoubleClick);
            
            return;
            case 6:
            this.AddButton = ((System.Windows.Controls.Button)(target));
            
            this.AddButton.Click += new System.Windows.RoutedEventHandler(this.btnAdd_Click);
            
            return;
            case 7:
            this.RemoveButton = ((System.Windows.Controls.Button)(target));
            
            this.RemoveButton.Click += new System.Windows.RoutedEventHandler(this.btnRemove_Click);
            
            return;
            case 8:
            this.SelectedLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.AvailableLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 10:
            this.AdList = ((System.Windows.Controls.ListBox)(target));
            
            this.AdList.PreviewKeyUp += new System.Windows.Input.KeyEventHandler(this.listSelected_PreviewKeyUp);
            
            return;
            case 11:
            this.AddAdButton = ((System.Windows.Controls.Button)(target));
            
            this.AddAdButton.Click += new System.Windows.RoutedEventHandler(this.btnAdd_Ad_Click);
            
            return;
            case 12:
            this.RemoveAdButton = ((System.Windows.Controls.Button)(target));
            
            this.RemoveAdButton.Click += new System.Windows.RoutedEventHandler(this.btnRemove_Ad_Click);
            
            return;
            case 13:
            this.PositionsCombo = ((System.Windows.Controls.ComboBox)(target));
            
            this.PositionsCombo.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbPositions_SelectionChanged);
            
            return;
            }
            this.isContentLoaded = true;
        }
    }
}
