#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// KeypadView
    /// </summary>
    internal sealed class KeypadView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
        #pragma warning disable 1591
        
        internal global::System.Windows.Controls.Image logoImage;
        
        internal global::System.Windows.Controls.Button confirmButton;
        
        internal global::System.Windows.Controls.Button cancelButton;
        
        #pragma warning restore 1591

        public global::System.Collections.Generic.KeyValuePair<LoadContext, char> primaryKey;
        public global::System.Collections.Generic.KeyValuePair<LoadContext, char> secondaryKey;
        private bool isContentLoaded;
        
        public KeypadView() {
            this.InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/norvatec.wpf.windowsformshost/checkclause.xaml", System.UriKind.Relative);
            
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.logoImage = ((System.Windows.Controls.Image)(target));
            return;
            case 2:
            this.confirmButton = ((System.Windows.Controls.Button)(target));
            return;
            case 3:
            this.cancelButton = ((System.Windows.Controls.Button)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}

#pragma warning restore 1591
