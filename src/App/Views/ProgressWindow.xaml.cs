#pragma warning disable CS1591

namespace App.Views
{
    internal sealed partial class ProgressWindow : App.Views.OverlayWindow, System.ComponentModel.INotifyPropertyChanged, App.Views.ICancellableView, System.Windows.Markup.IComponentConnector
    {
        private App.Views.IProgressOperation _operation;

        internal App.Views.ProgressWindow rootWindow;
        internal System.Windows.Controls.Label StatusLabel;
        internal System.Windows.Controls.TextBox DetailsBox;
        internal System.Windows.Controls.ProgressBar ProgressIndicator;
        internal System.Windows.Controls.StackPanel IndicatorPanel;
        internal System.Windows.Controls.Button CancelButton;

        private bool isContentLoaded;

        public ProgressWindow(App.Views.IProgressOperation operation)
        {
            this._operation = operation;
            this._operation.ProgressIndeterminateChanged += new System.EventHandler(this._operation_ProgressIndeterminateChanged);
            this._operation.ProgressChanged += new System.EventHandler(this._operation_ProgressChanged);
            this._operation.TotalChanged += new System.EventHandler(this._operation_TotalChanged);
            this._operation.Complete += new System.EventHandler(this._operation_Complete);
            this.InitializeComponent();
            this.Loaded += new System.Windows.RoutedEventHandler(this.ProgressWindow_Loaded);
            this.StatusLabel.Content = this._operation.Initialized();
        }

        public ProgressWindow(App.Views.IProgressOperation operation, bool cancel)
        {
            this._operation = operation;
            this._operation.ProgressChanged += new System.EventHandler(this._operation_ProgressChanged);
            this._operation.TotalChanged += new System.EventHandler(this._operation_TotalChanged);
            this._operation.Complete += new System.EventHandler(this._operation_Complete);
            this.InitializeComponent();
            this.Loaded += new System.Windows.RoutedEventHandler(this.ProgressWindow_Loaded);
            this.StatusLabel.Content = this._operation.Initialized();
            if (cancel == true)
            {
                this.CancelButton.Visibility = System.Windows.Visibility.Visible;
            }
        }

        public void BindOperation(App.Views.IProgressOperation operation)
        {
            this._operation = operation;
            this._operation.ProgressIndeterminateChanged += new System.EventHandler(this._operation_ProgressIndeterminateChanged);
            this._operation.ProgressChanged += new System.EventHandler(this._operation_ProgressChanged);
            this._operation.TotalChanged += new System.EventHandler(this._operation_TotalChanged);
            this._operation.Complete += new System.EventHandler(this._operation_Complete);
        }

        public new void ShowDialog()
        {
            if (this.CheckAccess() == true)
            {
                base.ShowDialog();
            }
            else
            {
                this.Dispatcher.Invoke(new System.Action(() =>
                {
                    base.ShowDialog();
                }));
            }
        }

        private void _operation_ProgressIndeterminateChanged(object sender, System.EventArgs e)
        {
            this.OnPropertyChanged("Indeterminate");
            if (this.IndicatorPanel.CheckAccess() == true)
            {
                if (this.ProgressIndicator.IsIndeterminate == true)
                {
                    this.IndicatorPanel.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.IndicatorPanel.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else
            {
                this.IndicatorPanel.Dispatcher.Invoke(new System.Action(() =>
                {
                    if (this.ProgressIndicator.IsIndeterminate == true)
                    {
                        this.IndicatorPanel.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        this.IndicatorPanel.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }));
            }
        }

        public void SetText(string text)
        {
            if (this.StatusLabel.CheckAccess() == true)
            {
                this.StatusLabel.Content = text;
            }
            else
            {
                this.StatusLabel.Dispatcher.Invoke(new System.Action(() =>
                {
                    this.StatusLabel.Content = text;
                }));
            }
        }

        private void ProgressWindow_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this._operation.Execute();
            this.DataContext = this;
        }

        private void _operation_ProgressChanged(object sender, System.EventArgs e)
        {
            this.OnPropertyChanged("Current");
            this.OnPropertyChanged("CurrentText");
        }

        private void _operation_TotalChanged(object sender, System.EventArgs e)
        {
            this.OnPropertyChanged("Total");
        }

        private bool Indeterminate
        {
            get
            {
                if (this._operation == null)
                {
                    return false;
                }
                else
                {
                    return this._operation.ProgressIndeterminate;
                }
            }
        }

        public string CurrentText
        {
            get
            {
                if (this._operation == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this._operation.CurrentText;
                }
            }
        }

        public int Current
        {
            get
            {
                if (this._operation == null)
                {
                    return 0;
                }
                else
                {
                    return this._operation.Current;
                }
            }
        }

        public int Total
        {
            get
            {
                if (this._operation == null)
                {
                    return 0;
                }
                else if (this.IndicatorPanel == null)
                {
                    return this._operation.Total;
                }
                else
                {
                    if (this.IndicatorPanel.CheckAccess() == true)
                    {
                        if (this._operation.Total == 0)
                        {
                            this.IndicatorPanel.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            this.IndicatorPanel.Visibility = System.Windows.Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        this.IndicatorPanel.Dispatcher.Invoke(new System.Action(() =>
                        {
                            if (this._operation.Total == 0)
                            {
                                this.IndicatorPanel.Visibility = System.Windows.Visibility.Visible;
                            }
                            else
                            {
                                this.IndicatorPanel.Visibility = System.Windows.Visibility.Collapsed;
                            }
                        }));
                    }
                    return this._operation.Total;
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (this.isContentLoaded)
            {
                return;
            }
            this.isContentLoaded = true;
            System.Uri resourceLocator = new System.Uri("/NORVATEC;component/leadtools/progress/progresswindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.rootWindow = (App.Views.ProgressWindow)target;
                    break;
                case 2:
                    this.StatusLabel = (System.Windows.Controls.Label)target;
                    break;
                case 3:
                    this.DetailsBox = (System.Windows.Controls.TextBox)target;
                    break;
                case 4:
                    this.ProgressIndicator = (System.Windows.Controls.ProgressBar)target;
                    break;
                case 5:
                    this.IndicatorPanel = (System.Windows.Controls.StackPanel)target;
                    break;
                case 6:
                    this.CancelButton = (System.Windows.Controls.Button)target;
                    this.CancelButton.Click += new System.Windows.RoutedEventHandler(this.btnCancel_Click);
                    break;
                default:
                    this.isContentLoaded = true;
                    break;
            }
        }
    }
}

#pragma warning restore CS1591
