namespace App.Views {
    using Norvatec.Framework.GameObjects;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;
    
    
    /// <summary>
    /// BidPanel
    /// </summary>
    internal sealed class BidPanel : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        public Norvatec.Framework.GameObjects.Positions Positions = Holder0932.Positions093;
        public sbyte AmCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16296)));
        public sbyte AmlCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16300)));
        public sbyte AmrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16304)));
        public sbyte DcCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16308)));
        public sbyte DlCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16312)));
        public sbyte DmcCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16316)));
        public sbyte DrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16320)));
        public sbyte FcCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16324)));
        public sbyte GkCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16328)));
        public sbyte McCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16332)));
        public sbyte MlCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16336)));
        public sbyte MrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16340)));
        public sbyte SwCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16344)));
        public sbyte WblCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16348)));
        public sbyte WbrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16352)));
        public bool IsReady = (ResourceBinaryReader.ReadInt32(16356) != 0);
        internal BidPanel RootPanel;
        internal System.Windows.Controls.Grid TableGrid;
        internal System.Windows.Controls.Image TableImage;
        internal System.Windows.Controls.Image Seat14Image;
        internal System.Windows.Controls.Image Seat12Image;
        internal System.Windows.Controls.Image Seat11Image;
        internal System.Windows.Controls.Image Seat13Image;
        internal System.Windows.Controls.Image Seat9Image;
        internal System.Windows.Controls.Image Seat8Image;
        internal System.Windows.Controls.Image Seat10Image;
        internal System.Windows.Controls.Image Seat7Image;
        internal System.Windows.Controls.Image Seat5Image;
        internal System.Windows.Controls.Image Seat6Image;
        internal System.Windows.Controls.Image Seat3Image;
        internal System.Windows.Controls.Image Seat2Image;
        internal System.Windows.Controls.Image Seat4Image;
        internal System.Windows.Controls.Image Seat1Image;
        internal System.Windows.Controls.Image Seat0Image;
        internal System.Windows.Controls.Button FcButton;
        internal System.Windows.Controls.Button AmlButton;
        internal System.Windows.Controls.Button AmButton;
        internal System.Windows.Controls.Button AmrButton;
        internal System.Windows.Controls.Button MlButton;
        internal System.Windows.Controls.Button McButton;
        internal System.Windows.Controls.Button MrButton;
        internal System.Windows.Controls.Button WblButton;
        internal System.Windows.Controls.Button DmcButton;
        internal System.Windows.Controls.Button WbrButton;
        internal System.Windows.Controls.Button DrButton;
        internal System.Windows.Controls.Button DcButton;
        internal System.Windows.Controls.Button DlButton;
        internal System.Windows.Controls.Button SwButton;
        internal System.Windows.Controls.Button GkButton;
        private bool isContentLoaded;
        
        public BidPanel() {
            this.InitializeComponent();
            this.ResetView();
        }
        
        public void ResetView() {
            this.ClearSeatImages();
        }
        
        private void ResetCounts() {
            this.AmCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16108)));
            this.AmlCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16112)));
            this.AmrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16116)));
            this.DcCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16120)));
            this.DlCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16124)));
            this.DmcCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16128)));
            this.DrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16132)));
            this.FcCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16136)));
            this.GkCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16140)));
            this.McCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16144)));
            this.MlCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16148)));
            this.MrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16152)));
            this.SwCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16156)));
            this.WblCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16160)));
            this.WbrCount = ((sbyte)(ResourceBinaryReader.ReadInt32(16164)));
        }
        
        private void ClearSeatImages() {
            this.Seat12Image.Source = ImageHolder.Image;
            this.Seat11Image.Source = ImageHolder.Image;
            this.Seat13Image.Source = ImageHolder.Image;
            this.Seat3Image.Source = ImageHolder.Image;
            this.Seat2Image.Source = ImageHolder.Image;
            this.Seat7Image.Source = ImageHolder.Image;
            this.Seat4Image.Source = ImageHolder.Image;
            this.Seat14Image.Source = ImageHolder.Image;
            this.Seat0Image.Source = ImageHolder.Image;
            this.Seat9Image.Source = ImageHolder.Image;
            this.Seat8Image.Source = ImageHolder.Image;
            this.Seat10Image.Source = ImageHolder.Image;
            this.Seat1Image.Source = ImageHolder.Image;
            this.Seat5Image.Source = ImageHolder.Image;
            this.Seat6Image.Source = ImageHolder.Image;
        }
        
        public void RefreshSeats() {
            this.ClearSeatImages();
            this.UpdateToolTips();
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.GK, this.GkCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.SW, this.SwCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.DC, this.DcCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.DL, this.DlCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.DR, this.DrCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.DMC, this.DmcCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.WBL, this.WblCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.WBR, this.WbrCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.MC, this.McCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.ML, this.MlCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.MR, this.MrCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.AMC, this.AmCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.AML, this.AmlCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.AMR, this.AmrCount);
            this.SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions.FC, this.FcCount);
        }
        
        private void UpdateToolTips() {
            this.FcButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(58549)), ResourceStringReader.ReadString(6376), ((object)(this.FcCount)));
            this.AmButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(58628)), ResourceStringReader.ReadString(6376), ((object)(this.AmCount)));
            this.AmlButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(58709)), ResourceStringReader.ReadString(6376), ((object)(this.AmlCount)));
            this.AmrButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(58790)), ResourceStringReader.ReadString(6376), ((object)(this.AmrCount)));
            this.McButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(58871)), ResourceStringReader.ReadString(6376), ((object)(this.McCount)));
            this.MlButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(58950)), ResourceStringReader.ReadString(6376), ((object)(this.MlCount)));
            this.MrButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59029)), ResourceStringReader.ReadString(6376), ((object)(this.MrCount)));
            this.DmcButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59108)), ResourceStringReader.ReadString(6376), ((object)(this.DmcCount)));
            this.WblButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59187)), ResourceStringReader.ReadString(6376), ((object)(this.WblCount)));
            this.WbrButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59268)), ResourceStringReader.ReadString(6376), ((object)(this.WbrCount)));
            this.DcButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59349)), ResourceStringReader.ReadString(6376), ((object)(this.DcCount)));
            this.DlButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59428)), ResourceStringReader.ReadString(6376), ((object)(this.DlCount)));
            this.DrButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59507)), ResourceStringReader.ReadString(6376), ((object)(this.DrCount)));
            this.SwButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59586)), ResourceStringReader.ReadString(6376), ((object)(this.SwCount)));
            this.GkButton.ToolTip = string.Concat(ResourceText.Translate(ResourceStringReader.ReadString(59659)), ResourceStringReader.ReadString(6376), ((object)(this.GkCount)));
        }
        
        public void Reload() {
            this.ResetCounts();
            this.RefreshSeats();
        }
        
        private void SetPositionData(Norvatec.Framework.GameObjects.EnumPlayerPositions position, sbyte count) {
            string path = LanguageSettings.ImagePath;
            BitmapImage bi = new BitmapImage();
            bi.BeginInit();
            if ((count == ResourceBinaryReader.ReadInt32(16228))) {
                bi.UriSource = new System.Uri(string.Concat(path, ResourceStringReader.ReadString(59732)), ((System.UriKind)(ResourceBinaryReader.ReadInt32(16232))));
            }
            else if ((count == ResourceBinaryReader.ReadInt32(16236))) {
                bi.UriSource = new System.Uri(string.Concat(path, ResourceStringReader.ReadString(57295)), ((System.UriKind)(ResourceBinaryReader.ReadInt32(16240))));
            }
            else if ((count == ResourceBinaryReader.ReadInt32(16244))) {
                bi.UriSource = new System.Uri(string.Concat(path, ResourceStringReader.ReadString(57346)), ((System.UriKind)(ResourceBinaryReader.ReadInt32(16248))));
            }
            else if ((count == ResourceBinaryReader.ReadInt32(16252))) {
                bi.UriSource = new System.Uri(string.Concat(path, ResourceStringReader.ReadString(57397)), ((System.UriKind)(ResourceBinaryReader.ReadInt32(16256))));
            }
            else if ((count == ResourceBinaryReader.ReadInt32(16260))) {
                bi.UriSource = new System.Uri(string.Concat(path, ResourceStringReader.ReadString(57454)), ((System.UriKind)(ResourceBinaryReader.ReadInt32(16264))));
            }
            bi.EndInit();
            switch (position) {
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.GK:
                    this.Seat0Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.SW:
                    this.Seat1Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.DL:
                    this.Seat3Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.DC:
                    this.Seat2Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.DR:
                    this.Seat4Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.WBR:
                    this.Seat7Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.DMC:
                    this.Seat5Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.WBL:
                    this.Seat6Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.ML:
                    this.Seat9Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.MC:
                    this.Seat8Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.MR:
                    this.Seat10Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.AML:
                    this.Seat12Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.AMC:
                    this.Seat11Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.AMR:
                    this.Seat13Image.Source = bi;
                    break;
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.FC:
                case Norvatec.Framework.GameObjects.EnumPlayerPositions.ST:
                    this.Seat14Image.Source = bi;
                    break;
            }
        }
        
        internal void Refresh() {
            this.RefreshSeats();
        }
        
        /// <summary>Starts the panel afresh: counts reset, seats and tool tips drawn.</summary>
        internal void Initialize() {
            this.Reload();
        }
        
        private void btnFC_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.FcCount);
        }
        
        private void IncreaseCount(ref sbyte count) {
            if ((count < ResourceBinaryReader.ReadInt32(16268))) {
                count = ((sbyte)((count + ResourceBinaryReader.ReadInt32(16272))));
            }
            else {
                count = ((sbyte)(ResourceBinaryReader.ReadInt32(16276)));
            }
            this.RefreshSeats();
        }
        
        private void btnAMR_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.AmrCount);
        }
        
        private void btnAM_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.AmCount);
        }
        
        private void btnAML_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.AmlCount);
        }
        
        private void btnML_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.MlCount);
        }
        
        private void btnMC_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.McCount);
        }
        
        private void btnMR_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.MrCount);
        }
        
        private void btnDMC_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.DmcCount);
        }
        
        private void btnWBR_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.WbrCount);
        }
        
        private void btnWBL_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.WblCount);
        }
        
        private void btnDR_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.DrCount);
        }
        
        private void btnDC_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.DcCount);
        }
        
        private void btnDL_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.DlCount);
        }
        
        private void btnSW_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.SwCount);
        }
        
        private void btnGK_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.IncreaseCount(ref this.GkCount);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (this.isContentLoaded) {
                return;
            }
            this.isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(59779), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.RootPanel = ((BidPanel)(target));
            return;
            case 2:
            this.TableGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.TableImage = ((System.Windows.Controls.Image)(target));
            return;
            case 4:
            this.Seat14Image = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.Seat12Image = ((System.Windows.Controls.Image)(target));
            return;
            case 6:
            this.Seat11Image = ((System.Windows.Controls.Image)(target));
            return;
            case 7:
            this.Seat13Image = ((System.Windows.Controls.Image)(target));
            return;
            case 8:
            this.Seat9Image = ((System.Windows.Controls.Image)(target));
            return;
            case 9:
            this.Seat8Image = ((System.Windows.Controls.Image)(target));
            return;
            case 10:
            this.Seat10Image = ((System.Windows.Controls.Image)(target));
            return;
            case 11:
            this.Seat7Image = ((System.Windows.Controls.Image)(target));
            return;
            case 12:
            this.Seat5Image = ((System.Windows.Controls.Image)(target));
            return;
            case 13:
            this.Seat6Image = ((System.Windows.Controls.Image)(target));
            return;
            case 14:
            this.Seat3Image = ((System.Windows.Controls.Image)(target));
            return;
            case 15:
            this.Seat2Image = ((System.Windows.Controls.Image)(target));
            return;
            case 16:
            this.Seat4Image = ((System.Windows.Controls.Image)(target));
            return;
            case 17:
            this.Seat1Image = ((System.Windows.Controls.Image)(target));
            return;
            case 18:
            this.Seat0Image = ((System.Windows.Controls.Image)(target));
            return;
            case 19:
            this.FcButton = ((System.Windows.Controls.Button)(target));
            this.FcButton.Click += new System.Windows.RoutedEventHandler(this.btnFC_Click);
            return;
            case 20:
            this.AmlButton = ((System.Windows.Controls.Button)(target));
            this.AmlButton.Click += new System.Windows.RoutedEventHandler(this.btnAML_Click);
            return;
            case 21:
            this.AmButton = ((System.Windows.Controls.Button)(target));
            this.AmButton.Click += new System.Windows.RoutedEventHandler(this.btnAM_Click);
            return;
            case 22:
            this.AmrButton = ((System.Windows.Controls.Button)(target));
            this.AmrButton.Click += new System.Windows.RoutedEventHandler(this.btnAMR_Click);
            return;
            case 23:
            this.MlButton = ((System.Windows.Controls.Button)(target));
            this.MlButton.Click += new System.Windows.RoutedEventHandler(this.btnML_Click);
            return;
            case 24:
            this.McButton = ((System.Windows.Controls.Button)(target));
            this.McButton.Click += new System.Windows.RoutedEventHandler(this.btnMC_Click);
            return;
            case 25:
            this.MrButton = ((System.Windows.Controls.Button)(target));
            this.MrButton.Click += new System.Windows.RoutedEventHandler(this.btnMR_Click);
            return;
            case 26:
            this.WblButton = ((System.Windows.Controls.Button)(target));
            this.WblButton.Click += new System.Windows.RoutedEventHandler(this.btnWBL_Click);
            return;
            case 27:
            this.DmcButton = ((System.Windows.Controls.Button)(target));
            this.DmcButton.Click += new System.Windows.RoutedEventHandler(this.btnDMC_Click);
            return;
            case 28:
            this.WbrButton = ((System.Windows.Controls.Button)(target));
            this.WbrButton.Click += new System.Windows.RoutedEventHandler(this.btnWBR_Click);
            return;
            case 29:
            this.DrButton = ((System.Windows.Controls.Button)(target));
            this.DrButton.Click += new System.Windows.RoutedEventHandler(this.btnDR_Click);
            return;
            case 30:
            this.DcButton = ((System.Windows.Controls.Button)(target));
            this.DcButton.Click += new System.Windows.RoutedEventHandler(this.btnDC_Click);
            return;
            case 31:
            this.DlButton = ((System.Windows.Controls.Button)(target));
            this.DlButton.Click += new System.Windows.RoutedEventHandler(this.btnDL_Click);
            return;
            case 32:
            this.SwButton = ((System.Windows.Controls.Button)(target));
            this.SwButton.Click += new System.Windows.RoutedEventHandler(this.btnSW_Click);
            return;
            case 33:
            this.GkButton = ((System.Windows.Controls.Button)(target));
            this.GkButton.Click += new System.Windows.RoutedEventHandler(this.btnGK_Click);
            return;
            }
            this.isContentLoaded = true;
        }
    }
}
