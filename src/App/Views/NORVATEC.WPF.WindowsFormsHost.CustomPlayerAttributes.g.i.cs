#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// FilterView
    /// </summary>
    internal sealed class FilterView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
        #pragma warning disable 1591
        
        internal global::App.Views.FilterView rootView;
        
        internal global::System.Windows.Controls.Label categoryLabel;
        
        internal global::System.Windows.Controls.ComboBox tendencyComboBox;
        
        internal global::System.Windows.Controls.Label captionLabel;
        
        internal global::System.Windows.Controls.TextBox searchTextBox;
        
        #pragma warning restore 1591

        private bool isContentLoaded;
        
        public Norvatec.Framework.GameObjects.Tendency SelectedTendency = DeltaHolder.Tendency;
       
        public FilterView() {
            this.InitializeComponent();
        }

        public void BindData()
        {
            DropDownList_Load();
            searchTextBox.Text = SelectedTendency.Strength.ToString();
            tendencyComboBox.SelectedValue = SelectedTendency.Type;
        }

        private void DropDownList_Load()
        {
            tendencyComboBox.Items.Clear();
            for (byte i = 0; i < 6; i++)
            {
                tendencyComboBox.Items.Add(new global::System.Collections.Generic.KeyValuePair<byte, string>(i, Norvatec.Framework.Bootstrapper.Strings[$"Tendency{i}"]));
            }
            for (byte i = 10; i < 17; i++)
            {
                tendencyComboBox.Items.Add(new global::System.Collections.Generic.KeyValuePair<byte, string>(i, Norvatec.Framework.Bootstrapper.Strings[$"Tendency{i}"]));
            }

            tendencyComboBox.DisplayMemberPath = "Value";
            tendencyComboBox.SelectedValuePath = "Key";
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/norvatec.wpf.windowsformshost/customplayerattributes.xaml", System.UriKind.Relative);
            
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.rootView = ((App.Views.FilterView)(target));
            return;
            case 2:
            this.categoryLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.tendencyComboBox = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 4:
            this.captionLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.searchTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}

#pragma warning restore 1591
