/*
 * Fills the currency combo from the season-start settings, keeps currentCurrency in step with the
 * combo, and removes the selected currency. Any selection, whether made by the user or by
 * ReloadCurrencies, runs cmbCurrency_SelectionChanged, which records it and calls ShowCurrency.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed partial class CurrencyEditWindow
    {
        /// <summary>
        /// Lists the currencies of the settings and selects the current one.
        /// </summary>
        private void ReloadCurrencies()
        {
            List<Currency> currencies = Assets.SeasonStart.Currencies;
            // Clearing first makes the combo pick up a changed list, because assigning the same
            // list object again would not refresh its items.
            this.CurrencyCombo.ItemsSource = null;
            this.CurrencyCombo.ItemsSource = currencies;
            this.CurrencyCombo.DisplayMemberPath = "Code";
            // After a removal currentCurrency is null, so the first currency is selected; an empty
            // list leaves nothing selected.
            if (this.currentCurrency != null && currencies.Contains(this.currentCurrency))
                this.CurrencyCombo.SelectedItem = this.currentCurrency;
            else if (currencies.Count > 0)
                this.CurrencyCombo.SelectedIndex = 0;
        }

        private void cmbCurrency_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Currency selected = this.CurrencyCombo.SelectedItem as Currency;
            if (selected == null)
                return;
            this.currentCurrency = selected;
            ShowCurrency();
        }

        /// <summary>
        /// Takes the selected currency out of the settings and saves them.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            Currency selected = this.CurrencyCombo.SelectedItem as Currency;
            if (selected == null)
                return;
            Assets.SeasonStart.Currencies.Remove(selected);
            Assets.SeasonStart.Save();
            this.currentCurrency = null;
            ReloadCurrencies();
        }
    }
}
