#pragma warning disable 1591

namespace App.Views {
    using App.Views;
    using Norvatec.Framework.GameObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// PlayerManagerWindow
    /// </summary>
    internal sealed partial class PlayerManagerWindow : EditorControlBase, System.Windows.Markup.IComponentConnector {
        
        private Player _player;

        /// <summary>
        /// playerListGroup Name Field
        /// </summary>
        internal System.Windows.Controls.GroupBox playerListGroup;
        
        /// <summary>
        /// playerListBox Name Field
        /// </summary>
        internal System.Windows.Controls.ListBox playerListBox;
        
        /// <summary>
        /// addPlayerButton Name Field
        /// </summary>
        internal System.Windows.Controls.Button addPlayerButton;
        
        /// <summary>
        /// removePlayerButton Name Field
        /// </summary>
        internal System.Windows.Controls.Button removePlayerButton;
        
        /// <summary>
        /// clonePlayerButton Name Field
        /// </summary>
        internal System.Windows.Controls.Button clonePlayerButton;
        
        /// <summary>
        /// partyGroup Name Field
        /// </summary>
        internal System.Windows.Controls.GroupBox partyGroup;
        
        /// <summary>
        /// partyListBox Name Field
        /// </summary>
        internal System.Windows.Controls.ListBox partyListBox;
        
        private bool isContentLoaded;
        
        public PlayerManagerWindow() {
            InitializeComponent();
        }
        
        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(27820);
            }
        }
        
        public override void Load(LoadContext context) {
            _player = context.GetObject<Player>(((MainWindow)Window.GetWindow(this)).GameContext);

            populateEditor();
        }
        
        public override string Save() {
            ReflectionHelpers.Trace(ResourceBinaryReader.ReadInt32(27824), this);
            return ResourceText.Get(ResourceStringReader.ReadString(103653));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(104466), System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateEventDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.playerListGroup = ((System.Windows.Controls.GroupBox)(target));
                return;
            case 2:
                this.playerListBox = ((System.Windows.Controls.ListBox)(target));
                return;
            case 3:
                this.addPlayerButton = ((System.Windows.Controls.Button)(target));
                this.addPlayerButton.Click += new System.Windows.RoutedEventHandler(this.btnAddPlayer_Click);
                return;
            case 4:
                this.removePlayerButton = ((System.Windows.Controls.Button)(target));
                this.removePlayerButton.Click += new System.Windows.RoutedEventHandler(this.btnRemPlayer_Click);
                return;
            case 5:
                this.clonePlayerButton = ((System.Windows.Controls.Button)(target));
                this.clonePlayerButton.Click += new System.Windows.RoutedEventHandler(this.btnClone_Click);
                return;
            case 6:
                this.partyGroup = ((System.Windows.Controls.GroupBox)(target));
                return;
            case 7:
                this.partyListBox = ((System.Windows.Controls.ListBox)(target));
                return;
            }
            this.isContentLoaded = true;
        }
    }
}

#pragma warning restore 1591
