using System;
using System.Windows.Controls;
using System.Windows.Markup;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed class WeatherSettingsPage : EditorControlBase, IComponentConnector
    {
        private Season originalSelectedSeason;
        private Weather originalSelectedWeather;
        public object DataSource;
        // MEMBERS


        internal GroupBox SeasonGroup1;

        internal Label SeasonLabel1;
        internal Label SeasonLabel2;
        internal Label SeasonLabel3;
        internal Label SeasonLabel4;

        internal TextBox SeasonTextBox1;
        internal TextBox SeasonTextBox2;
        internal TextBox SeasonTextBox3;

        internal GroupBox SeasonGroup2;

        internal Label SeasonLabel5;
        internal Label SeasonLabel6;
        internal Label SeasonLabel7;
        internal Label SeasonLabel8;

        internal TextBox SeasonTextBox4;
        internal TextBox SeasonTextBox5;
        internal Label SeasonLabel9;

        internal TextBox SeasonTextBox6;
        internal TextBox SeasonTextBox7;
        internal TextBox SeasonTextBox8;

        internal GroupBox WeatherGroup1;

        internal Label WeatherLabel1;
        internal Label WeatherLabel2;
        internal Label WeatherLabel3;
        internal Label WeatherLabel4;

        internal TextBox WeatherTextBox1;
        internal TextBox WeatherTextBox2;
        internal Label WeatherLabel5;

        internal TextBox WeatherTextBox3;
        internal TextBox WeatherTextBox4;
        internal TextBox WeatherTextBox5;

        internal GroupBox WeatherGroup2;

        internal Label WeatherLabel6;
        internal Label WeatherLabel7;
        internal Label WeatherLabel8;
        internal Label WeatherLabel9;
        internal Label WeatherLabel10;
        internal Label WeatherLabel11;

        internal TextBox WeatherTextBox6;
        internal TextBox WeatherTextBox7;
        internal TextBox WeatherTextBox8;
        internal TextBox WeatherTextBox9;
        internal TextBox WeatherTextBox10;
        internal TextBox WeatherTextBox11;
        internal TextBox WeatherTextBox12;
        private bool isContentLoaded;

        internal override int TrackId { get { return ResourceBinaryReader.ReadInt32(30392); } }

        public WeatherSettingsPage ()
        {
            this.InitializeComponent();
        }

        public override void Load(LoadContext ptr)
        {
            this.OnSourceChanged(ptr, DataSource);
        }

        /// <summary>
        /// Shows the values of the weather's season whose number the page was given: the
        /// temperatures and the chances of each weather.
        /// </summary>
        public override void OnSourceChanged(LoadContext context, object value)
        {
            originalSelectedWeather = context.GetObject<Weather>(GameContext.Instance);
            originalSelectedSeason = originalSelectedWeather.Seasons.Find(season => season.Number == (int)value);
            if (originalSelectedSeason == null)
                return;
            SeasonTextBox1.Text = originalSelectedSeason.MinTemperature.ToString();
            SeasonTextBox2.Text = originalSelectedSeason.AverageTemperature.ToString();
            SeasonTextBox3.Text = originalSelectedSeason.MaxTemperature.ToString();
            WeatherTextBox1.Text = originalSelectedSeason.SunChance.ToString();
            WeatherTextBox2.Text = originalSelectedSeason.CloudChance.ToString();
            WeatherTextBox3.Text = originalSelectedSeason.RainChance.ToString();
            WeatherTextBox4.Text = originalSelectedSeason.SnowChance.ToString();
            WeatherTextBox5.Text = originalSelectedSeason.FogChance.ToString();
        }

        /// <summary>
        /// Reads the boxes back into the season and writes it into the game (the tab's record is the
        /// weather); a box that holds no number leaves its value as it was.
        /// </summary>
        private void SaveSeason()
        {
            if (originalSelectedSeason == null)
                return;
            int number;
            if (int.TryParse(SeasonTextBox1.Text, out number)) originalSelectedSeason.MinTemperature = number;
            if (int.TryParse(SeasonTextBox2.Text, out number)) originalSelectedSeason.AverageTemperature = number;
            if (int.TryParse(SeasonTextBox3.Text, out number)) originalSelectedSeason.MaxTemperature = number;
            if (int.TryParse(WeatherTextBox1.Text, out number)) originalSelectedSeason.SunChance = number;
            if (int.TryParse(WeatherTextBox2.Text, out number)) originalSelectedSeason.CloudChance = number;
            if (int.TryParse(WeatherTextBox3.Text, out number)) originalSelectedSeason.RainChance = number;
            if (int.TryParse(WeatherTextBox4.Text, out number)) originalSelectedSeason.SnowChance = number;
            if (int.TryParse(WeatherTextBox5.Text, out number)) originalSelectedSeason.FogChance = number;
            GameObjectManager.WriteObject(originalSelectedSeason);
        }
        public override string Save()
        {
            try
            {
                ReflectionHelpers.Apply(ResourceBinaryReader.ReadInt32(30468), this);
                SaveSeason();
                return ResourceText.Translate(ResourceStringReader.ReadString(112386));
            } catch (Exception ex){
                ErrorInfo log = ErrorLogger.AskUser(ResourceStringReader.ReadString(6004));
                ErrorCategories.Fatal.Error(ex);
                return "";
            }
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            isContentLoaded = ResourceBinaryReader.ReadInt32(30472) != 0;
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(112483), (System.UriKind)ResourceBinaryReader.ReadInt32(30476));
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateEventDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId - ResourceBinaryReader.ReadInt32(30480))
            {
            case 0:
                this.SeasonGroup1 = ((System.Windows.Controls.GroupBox)(target));
                return;
            case 1:
                this.SeasonLabel1 = ((System.Windows.Controls.Label)(target));
                return;
            case 2:
                this.SeasonLabel2 = ((System.Windows.Controls.Label)(target));
                return;
            case 3:
                this.SeasonLabel3 = ((System.Windows.Controls.Label)(target));
                return;
            case 4:
                this.SeasonLabel4 = ((System.Windows.Controls.Label)(target));
                return;
            case 5:
                this.SeasonTextBox1 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 6:
                this.SeasonTextBox2 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 7:
                this.SeasonTextBox3 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 8:
                this.SeasonGroup2 = ((System.Windows.Controls.GroupBox)(target));
                return;
            case 9:
                this.SeasonLabel5 = ((System.Windows.Controls.Label)(target));
                return;
            case 10:
                this.SeasonLabel6 = ((System.Windows.Controls.Label)(target));
                return;
            case 11:
                this.SeasonLabel7 = ((System.Windows.Controls.Label)(target));
                return;
            case 12:
                this.SeasonLabel8 = ((System.Windows.Controls.Label)(target));
                return;
            case 13:
                this.SeasonTextBox4 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 14:
                this.SeasonTextBox5 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 15:
                this.SeasonLabel9 = ((System.Windows.Controls.Label)(target));
                return;
            case 16:
                this.SeasonTextBox6 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 17:
                this.SeasonTextBox7 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 18:
                this.SeasonTextBox8 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 19:
                this.WeatherGroup1 = ((System.Windows.Controls.GroupBox)(target));
                return;
            case 20:
                this.WeatherLabel1 = ((System.Windows.Controls.Label)(target));
                return;
            case 21:
                this.WeatherLabel2 = ((System.Windows.Controls.Label)(target));
                return;
            case 22:
                this.WeatherLabel3 = ((System.Windows.Controls.Label)(target));
                return;
            case 23:
                this.WeatherLabel4 = ((System.Windows.Controls.Label)(target));
                return;
            case 24:
                this.WeatherTextBox1 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 25:
                this.WeatherTextBox2 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 26:
                this.WeatherLabel5 = ((System.Windows.Controls.Label)(target));
                return;
            case 27:
                this.WeatherTextBox3 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 28:
                this.WeatherTextBox4 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 29:
                this.WeatherTextBox5 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 30:
                this.WeatherGroup2 = ((System.Windows.Controls.GroupBox)(target));
                return;
            case 31:
                this.WeatherLabel6 = ((System.Windows.Controls.Label)(target));
                return;
            case 32:
                this.WeatherLabel7 = ((System.Windows.Controls.Label)(target));
                return;
            case 33:
                this.WeatherLabel8 = ((System.Windows.Controls.Label)(target));
                return;
            case 34:
                this.WeatherLabel9 = ((System.Windows.Controls.Label)(target));
                return;
            case 35:
                this.WeatherLabel10 = ((System.Windows.Controls.Label)(target));
                return;
            case 36:
                this.WeatherLabel11 = ((System.Windows.Controls.Label)(target));
                return;
            case 37:
                this.WeatherTextBox6 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 38:
                this.WeatherTextBox7 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 39:
                this.WeatherTextBox8 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 40:
                this.WeatherTextBox9 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 41:
                this.WeatherTextBox10 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 42:
                this.WeatherTextBox11 = ((System.Windows.Controls.TextBox)(target));
                return;
            case 43:
                this.WeatherTextBox12 = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(30484) != 0;
        }
    }
}
