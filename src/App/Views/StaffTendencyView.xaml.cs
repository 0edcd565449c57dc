using Norvatec.Framework.GameObjects;
using System;
using System.Windows;

namespace App.Views {
    
    
    /// <summary>
    /// StaffTendencyView
    /// </summary>
    internal sealed class StaffTendencyView : EditorControlBase, System.Windows.Markup.IComponentConnector {
        
        private Staff currentStaff;
        
        internal System.Windows.Controls.GroupBox tendencyGroup;
        
        internal System.Windows.Controls.Label captionLabel;
        
        internal System.Windows.Controls.Label nameLabel;
        
        internal System.Windows.Controls.Label levelLabel;
        
        internal System.Windows.Controls.Label valueLabel;
        
        internal System.Windows.Controls.ComboBox firstCombo;
        
        internal System.Windows.Controls.ComboBox secondCombo;
        
        internal System.Windows.Controls.ComboBox thirdCombo;
        
        internal System.Windows.Controls.ComboBox fourthCombo;
        
        internal System.Windows.Controls.GroupBox noTendenciesGroup;
        
        internal System.Windows.Controls.StackPanel tendencyPanel;
        
        private bool isContentLoaded;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public StaffTendencyView() {
            this.InitializeComponent();
        }
        
        internal override int TrackId {
            get {
                return 30336;
            }
        }
        
        /// <summary>
        /// init
        /// </summary>
        /// <param name="ptr"></param>
        public override void Load(LoadContext ptr) {
            
            try
            {
                InitDropDowns();
                // get staff data
                currentStaff = ((GameContext2)this.DataContext).StaffList.Find(pdr => pdr.Pointer == ptr);
                if (currentStaff != null)
                {
                    firstCombo.SelectedValue = currentStaff.Arrivals;
                    secondCombo.SelectedValue = currentStaff.Consistency;
                    thirdCombo.SelectedValue = currentStaff.HitsTheBall;
                    fourthCombo.SelectedValue = currentStaff.Determination;
                    tendencyPanel.Children.Clear();

                    if((currentStaff.Tendencies != null) && (currentStaff.Tendencies.Count > 0))
                    {
                        noTendenciesGroup.Visibility = Visibility.Visible;
                        // Load tendencies
                        foreach (Tendency t in currentStaff.Tendencies)
                        {
                            if (t != null)
                            {
                                FilterView tb = new FilterView();
                                tb.SelectedTendency = t;
                                tendencyPanel.Children.Add(tb);
                                tb.Visibility = Visibility.Visible;
                                tb.BindData();
                            }

                        }
                      
                    }
                    else
                    {
                        noTendenciesGroup.Visibility = Visibility.Collapsed;
                    }

                }
            }
            catch (Exception e)
            {
                ErrorLogger.Error(MOOMessages.ERR_LOADING_DLG);
                ErrorLogger.Log(ErrorCategories.Gui, e);
            }
        }
        
        /// <summary>
        /// Writes the four chosen levels back to the staff member; a list with nothing chosen
        /// leaves its value as it is.
        /// </summary>
        public override string Save() {
            if (currentStaff == null)
                return string.Empty;
            if (firstCombo.SelectedValue != null)
                currentStaff.Arrivals = (byte)firstCombo.SelectedValue;
            if (secondCombo.SelectedValue != null)
                currentStaff.Consistency = (byte)secondCombo.SelectedValue;
            if (thirdCombo.SelectedValue != null)
                currentStaff.HitsTheBall = (byte)thirdCombo.SelectedValue;
            if (fourthCombo.SelectedValue != null)
                currentStaff.Determination = (byte)fourthCombo.SelectedValue;
            return StaffResources.Story_Done;
        }
        
        private void InitDropDowns() {
            firstCombo.Items.Clear();
            secondCombo.Items.Clear();
            fourthCombo.Items.Clear();
            thirdCombo.Items.Clear();
            for (int i = 1; (i <= 20); i++) {
                string val = ResourceText.GetText("-" + i + ")");
                firstCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>(((byte)(i)), val));
                secondCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>(((byte)(i)), val));
                fourthCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>(((byte)(i)), val));
                thirdCombo.Items.Add(new System.Collections.Generic.KeyValuePair<byte, string>(((byte)(i)), val));
            }
            firstCombo.DisplayMemberPath = "Value";
            secondCombo.DisplayMemberPath = "Value";
            fourthCombo.DisplayMemberPath = "Value";
            thirdCombo.DisplayMemberPath = "Value";
            firstCombo.SelectedValuePath = "Key";
            secondCombo.SelectedValuePath = "Key";
            fourthCombo.SelectedValuePath = "Key";
            thirdCombo.SelectedValuePath = "Key";
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/forms/detailsdialogfiles/practicedlg.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate CreateEventDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification="Generated code.")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.tendencyGroup = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 2:
            this.captionLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.nameLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.levelLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.valueLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 6:
            this.firstCombo = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 7:
            this.secondCombo = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 8:
            this.thirdCombo = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 9:
            this.fourthCombo = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 10:
            this.noTendenciesGroup = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 11:
            this.tendencyPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}
