#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// BadgeView
    /// </summary>
    internal sealed class BadgeView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
        #pragma warning disable 1591
        
        internal global::App.Views.BadgeView rootView;
        
        internal global::System.Windows.Controls.Grid layoutGrid;
        
        internal global::System.Windows.Shapes.Rectangle backgroundRectangle;
        
        internal global::System.Windows.Controls.Label headerLabel;
        
        internal global::System.Windows.Controls.Label captionLabel;
        
        #pragma warning restore 1591

        private bool isContentLoaded;
        
        public BadgeView() {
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
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/norvatec.wpf.windowsformshost/homeclub.xaml", System.UriKind.Relative);
            
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.rootView = ((App.Views.BadgeView)(target));
            return;
            case 2:
            this.layoutGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.backgroundRectangle = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 4:
            this.headerLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.captionLabel = ((System.Windows.Controls.Label)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}

#pragma warning restore 1591
