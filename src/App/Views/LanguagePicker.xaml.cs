/*
 * Shows a language in a combo box and a numeric code in a text box. The constructor stores the
 * host, the language and the code, and empties the combo. SyncSelection fills the combo on first
 * use, selects the matching language and writes the code.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using Norvatec.Framework;
using Image = System.Windows.Controls.Image;

namespace App.Views {
    internal sealed partial class LanguagePicker : UserControl {
        public bool IsEnabled;
        public LoadContext Host;
        public Norvatec.Framework.GameObjects.Language SelectedLanguage;
        public byte LanguageId;

        public LanguagePicker(LoadContext host, Norvatec.Framework.GameObjects.Language language, byte languageId) {
            this.IsEnabled = true;
            this.InitializeComponent();

            // An empty list is what makes SyncSelection call FillLanguages on its first call.
            this.LanguageCombo.Items.Clear();

            this.Host = host;
            this.SelectedLanguage = language;
            this.LanguageId = languageId;
        }
        public void SyncSelection() {
            // With no language set, nothing is updated, not even CodeBox.
            if (this.SelectedLanguage != null) {
                if (this.LanguageCombo.Items.Count == 0) this.FillLanguages();

                for (Int32 i = 0; i < this.LanguageCombo.Items.Count; i += 1) {
                    // Items are matched by ID rather than by reference, and if none matches, the
                    // current selection stays.
                    if (((Norvatec.Framework.GameObjects.BaseObject)this.LanguageCombo.Items.GetItemAt(i)).ID == ((Norvatec.Framework.GameObjects.BaseObject)this.SelectedLanguage).ID) {
                        this.LanguageCombo.SelectedIndex = i;
                        break;
                    }
                }                

                // A code of 7 shows as "7".
                this.CodeBox.Text = this.LanguageId.ToString();
            }
        }

        private void FillLanguages() {
            foreach (Norvatec.Framework.GameObjects.Language language in Norvatec.Framework.GameObjects.Language.GetLanguages()) {
                var index = this.LanguageCombo.Items.Add(language);
            }
        }

    }
}
