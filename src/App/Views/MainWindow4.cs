#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// MainWindow4
    /// </summary>
    internal sealed class MainWindow4 : System.Windows.Window, IStatusHost, System.Windows.Markup.IComponentConnector {
        private ChoiceKind im = ((ChoiceKind)(ResourceBinaryReader.ReadInt32(2912)));
        
        private LicenseService _logger = ContextProvider.GetLicenseService();
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _wasClosed;
        
        internal MainWindow4 RootWindow;
        
        internal System.Windows.Controls.Image PageImage1;
        
        internal System.Windows.Controls.Image PageImage2;
        
        internal System.Windows.Controls.Image PageImage3;
        
        internal System.Windows.Controls.Image PageImage4;
        
        internal System.Windows.Controls.Image PageImage5;
        
        internal System.Windows.Controls.Image PageImage6;
        
        internal System.Windows.Controls.Image PageImage7;

        internal System.Windows.Controls.Image PageImage8;
        
        internal System.Windows.Controls.Image PageImage9;
        
        internal System.Windows.Controls.Grid MainGrid;
        
        internal System.Windows.Controls.Button NextButton;
        
        internal System.Windows.Controls.Button DonateButton;
        
        internal System.Windows.Controls.Label StatusLabel;
        
        internal System.Windows.Controls.StackPanel ButtonPanel;
        
        internal System.Windows.Controls.Grid FooterGrid;
        
        internal System.Windows.Controls.TextBox FirstTextBox;
        
        internal System.Windows.Controls.TextBox PageNumberTextBox;
        
        private bool isContentLoaded;

        public MainWindow4() {
            this.InitializeComponent();
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            this.SetInputVisibility((ResourceBinaryReader.ReadInt32(2916)) != 0);
            this.WasClosed = ((ResourceBinaryReader.ReadInt32(2920)) != 0);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.WasClosed = ((ResourceBinaryReader.ReadInt32(2880)) != 0);
        }

        public bool WasClosed
        {
            get
            {
                return this._wasClosed;
            }
            set
            {
                this._wasClosed = value;
            }
        }

        public void SetInputVisibility(bool forAdding = true)
        {
            if ((forAdding == true))
            {
                this.PageNumberTextBox.Visibility = ((System.Windows.Visibility)(ResourceBinaryReader.ReadInt32(2884)));
            }
            else
            {
                this.PageNumberTextBox.Visibility = ((System.Windows.Visibility)(ResourceBinaryReader.ReadInt32(2888)));
            }
        }

        public void Refresh()
        {
        }

        public void Reset()
        {
        }

        public void SetStatus(string text)
        {
            this.Dispatcher.Invoke(new System.Action(() => this.StatusLabel.Content = text));
        }
        
        /// <summary>
        /// OnMouseLeftButtonDown
        /// </summary>
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            this.DragMove();
        }
        
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
        }
        
        private void btnNext_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DialogResult = new bool?((ResourceBinaryReader.ReadInt32(2892)) != 0);
        }
        
        private void btnDonate_Click(object sender, System.Windows.RoutedEventArgs e) {
            System.Diagnostics.Process.Start(ResourceStringReader.ReadString(3683));
        }

        public void ThrowUnsupported()
        {
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (this.isContentLoaded) {
                return;
            }
            this.isContentLoaded = ((ResourceBinaryReader.ReadInt32(2896)) != 0);
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(3740), ((System.UriKind)(ResourceBinaryReader.ReadInt32(2900))));
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch ((connectionId - (ResourceBinaryReader.ReadInt32(2904))))
            {
            case 0:
                this.RootWindow = ((MainWindow4)(target));
                this.RootWindow.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
                return;
            case 1:
                this.PageImage1 = ((System.Windows.Controls.Image)(target));
                return;
            case 2:
                this.PageImage2 = ((System.Windows.Controls.Image)(target));
                return;
            case (3):
                this.PageImage3 = ((System.Windows.Controls.Image)(target));
                return;
            case (4):
                this.PageImage4 = ((System.Windows.Controls.Image)(target));
                return;
            case (5):
                this.PageImage5 = ((System.Windows.Controls.Image)(target));
                return;
            case (6):
                this.PageImage6 = ((System.Windows.Controls.Image)(target));
                return;
            case (7):
                this.PageImage7 = ((System.Windows.Controls.Image)(target));
                return;
            case (8):
                this.PageImage8 = ((System.Windows.Controls.Image)(target));
                return;
            case (9):
                this.PageImage9 = ((System.Windows.Controls.Image)(target));
                return;
            case (10):
                this.MainGrid = ((System.Windows.Controls.Grid)(target));
                return;
            case (11):
                this.NextButton = ((System.Windows.Controls.Button)(target));
                this.NextButton.Click += new System.Windows.RoutedEventHandler(this.btnNext_Click);
                return;
            case (12):
                this.DonateButton = ((System.Windows.Controls.Button)(target));
                this.DonateButton.Click += new System.Windows.RoutedEventHandler(this.btnDonate_Click);
                return;
            case (13):
                this.StatusLabel = ((System.Windows.Controls.Label)(target));
                return;
            case (14):
                this.ButtonPanel = ((System.Windows.Controls.StackPanel)(target));
                return;
            case (15):
                this.FooterGrid = ((System.Windows.Controls.Grid)(target));
                return;
            case (16):
                this.FirstTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            case (17):
                this.PageNumberTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            this.isContentLoaded = ((ResourceBinaryReader.ReadInt32(2908)) != 0);
        }
    }
}

#pragma warning restore 1591
