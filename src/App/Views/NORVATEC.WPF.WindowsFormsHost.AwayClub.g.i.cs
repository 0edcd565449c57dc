#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// ProposalView
    /// </summary>
    internal sealed class ProposalView : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector {
        
        #pragma warning disable 1591
        
        internal global::System.Windows.Controls.Image logoImage;
        
        internal global::System.Windows.Controls.Label titleLabel;
        
        internal global::System.Windows.Controls.Label ownerLabel;
        
        internal global::System.Windows.Controls.Label valueLabel;
        
        internal global::System.Windows.Controls.Label dateLabel;
        
        internal global::System.Windows.Controls.Label statusLabel;
        
        #pragma warning restore 1591

        private Norvatec.Framework.GameObjects.TransferInfo _Proposal;
        
        private bool isContentLoaded;
        
        public ProposalView() {
            this.InitializeComponent();
        }

        public Norvatec.Framework.GameObjects.TransferInfo Proposal {
            get {
                return this._Proposal;
            }
            set {
                this._Proposal = value;
                titleLabel.Content = Norvatec.Framework.Bootstrapper.Strings["ClubProposal"];
                ownerLabel.Content = this._Proposal.Player.Name;
                valueLabel.Content = this._Proposal.FromTeam.Club.Name;
                dateLabel.Content = this._Proposal.ToTeam.Club.Name;
                statusLabel.Content = this._Proposal.Date;
            }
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
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/norvatec.wpf.windowsformshost/awayclub.xaml", System.UriKind.Relative);
            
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
            this.titleLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.ownerLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.valueLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.dateLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 6:
            this.statusLabel = ((System.Windows.Controls.Label)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}

#pragma warning restore 1591
