using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;
using Norvatec.Framework.Managers;
using Norvatec.Framework.Settings;

namespace App.Views
{
    internal sealed partial class SettingsWindow
    {
        /// <summary>
        /// Shows the settings as they are stored: the languages and skins to choose from, the units,
        /// the wage display, the check boxes, the update check and the licence state.
        /// </summary>
        public override void Load(LoadContext record)
        {
            try
            {
                FillLanguages();
                LoadLanguages();
                FillSkins();
                LoadDistanceUnits();
                LoadWageOptions();
                Config settings = Assets.SeasonStart;
                this.ShowHintsCheck.IsChecked = settings.ShowHints;
                this.ShowTipsCheck.IsChecked = settings.ShowTips;
                this.ShowGridCheck.IsChecked = settings.ShowGrid;
                this.AutoSaveCheck.IsChecked = settings.AutoSave;
                this.UseCacheCheck.IsChecked = settings.UseCache;
                RefreshUpdateStatus();
                UpdateActivationDisplay();
            }
            catch (Exception ex)
            {
                ErrorCategories.Logger.Error(ex);
            }
        }

        /// <summary>
        /// Puts the choices into the settings and saves them (the skin is saved when it is picked).
        /// </summary>
        public override string Save()
        {
            Config settings = Assets.SeasonStart;
            LanguageInfo language = this.LanguageBox.SelectedItem as LanguageInfo;
            if (language != null)
            {
                settings.LanguageFile = Path.GetFileName(language.FileName);
                settings.Language = Path.GetFileNameWithoutExtension(language.FileName);
            }
            if (this.DistanceUnitBox.SelectedValue is EnumDistance)
                settings.Distance = (EnumDistance)this.DistanceUnitBox.SelectedValue;
            if (this.WagesBox.SelectedValue is EnumWages)
                settings.Wages = (EnumWages)this.WagesBox.SelectedValue;
            settings.ShowHints = this.ShowHintsCheck.IsChecked == true;
            settings.ShowTips = this.ShowTipsCheck.IsChecked == true;
            settings.ShowGrid = this.ShowGridCheck.IsChecked == true;
            settings.AutoSave = this.AutoSaveCheck.IsChecked == true;
            settings.UseCache = this.UseCacheCheck.IsChecked == true;
            settings.Save();
            return "";
        }

        /// <summary>
        /// One entry per language file in the languages folder (the folder LoadLanguages selects
        /// from), with the details the file's elements of the same names give.
        /// </summary>
        private void FillLanguages()
        {
            this.languages.Clear();
            string folder = string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceStringReader.ReadString(135921));
            if (!Directory.Exists(folder))
                return;
            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                try
                {
                    XElement root = XElement.Load(file);
                    this.languages.Add(new LanguageInfo
                    {
                        LangName = (string)root.Element("LangName"),
                        Author = (string)root.Element("Author"),
                        Version = (string)root.Element("Version"),
                        Contact = (string)root.Element("Contact"),
                        Description = (string)root.Element("Description"),
                        EditorVersion = (string)root.Element("EditorVersion"),
                        FileName = string.Concat(folder, Path.GetFileName(file))
                    });
                }
                catch (Exception ex)
                {
                    ErrorCategories.Logger.Error(ex);
                }
            }
        }

        /// <summary>
        /// Lists the skins (one SkinInfo file each in the Skins folder) by name and selects the
        /// skin of the settings.
        /// </summary>
        private void FillSkins()
        {
            this.SkinBox.Items.Clear();
            this.SkinBox.DisplayMemberPath = "Value";
            this.SkinBox.SelectedValuePath = "Key";
            string folder = Path.Combine(Assets.BaseDirectory, "Skins");
            if (!Directory.Exists(folder))
                return;
            string[] files = Directory.GetFiles(folder, "*.xml");
            foreach (string file in files)
                this.SkinBox.Items.Add(new KeyValuePair<string, string>(file, Path.GetFileNameWithoutExtension(file)));
            string current = Assets.SeasonStart.Skin;
            this.SkinBox.SelectedValue = files.FirstOrDefault(file => string.Equals(Path.GetFileNameWithoutExtension(file), current, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// After the currencies were edited: the wage options are listed again and the currency
        /// button names the currencies now set.
        /// </summary>
        private void RefreshCurrencyInfo()
        {
            LoadWageOptions();
            this.CurrencyManagerButton.ToolTip = string.Join(", ", Assets.SeasonStart.Currencies.Select(c => c.Code));
        }

        /// <summary>
        /// Shows the picked skin's details and makes it the skin of the settings; the windows take
        /// it on the next skin refresh.
        /// </summary>
        private void cmbSkin_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string fileName = this.SkinBox.SelectedValue as string ?? this.SkinBox.SelectedItem as string;
            if (string.IsNullOrEmpty(fileName))
                return;
            Norvatec.Windows.Wpf.Pages.SkinInfo skinInfo = File.Exists(fileName) ? LoadSkinInfo(fileName) : null;
            if (skinInfo != null)
                ShowSkinInfo(skinInfo);
            Assets.SeasonStart.Skin = Path.GetFileNameWithoutExtension(fileName);
            Assets.SeasonStart.Save();
            ScheduleSkinRefresh(true, false);
        }
    }
}
