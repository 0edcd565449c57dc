namespace App.Views {
    
    
    internal sealed partial class MessageDialog : OverlayWindow {
        
        public MessageDialog() {
            InitializeComponent();
        }
        
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            DragMove();
            
        }
        
        private void btnOk_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DialogResult = true;
        }
        
        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DialogResult = false;
            
        }
        
        public string SetTitle { 
            set {
                this.TitleLabel.Content = value;
            }
        }
        
        public string SetText { 
            set {
                this.MessageTextBox.Text = value;
            }
        }
        
        public string SetOKButtonText { 
            set {
                this.OkButton.Content = value;
            }
        }
        
        public string SetCancelButtonText { 
            set {
                this.CancelButton.Content = value;
            }
        }
        
        public string SetBoolText { 
            set {
                this.DontShowCheckBox.Content = value;
            }
        }
        
        public bool DontShow { 
            get {
                var result = this.DontShowCheckBox.IsChecked;
                return result??false;
            }
            set {
                this.DontShowCheckBox.IsChecked = value;
            }
        }
        
        public bool EnableOKButton { 
            set {
                if (value) {
                    this.OkButton.Visibility = System.Windows.Visibility.Visible;
                }
                else {
                    this.OkButton.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        
        public bool EnableCancelButton { 
            set {
                if (value) {
                    this.CancelButton.Visibility = System.Windows.Visibility.Visible;
                }
                else {
                    this.CancelButton.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        
        public bool EnableCheckBox { 
            set {
                if (value) {
                    this.DontShowCheckBox.Visibility = System.Windows.Visibility.Visible;
                }
                else {
                    this.DontShowCheckBox.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
    }
}
