/*
 * Shows and edits the currency list kept in Assets.SeasonStart inside a draggable overlay dialog.
 * The form works on one Currency object at a time, which starts as the one held by CurrencyHolder.
 * New swaps in a fresh object and clears the boxes. Save copies the boxes into that object, then
 * either adds it or updates the entry with the same code, persists SeasonStart and reloads the
 * list. Ok and Cancel only set DialogResult. Exceptions from Refresh and Save are caught and
 * logged rather than passed to the caller.
 */
namespace App.Views {
    using System;
using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Runtime.CompilerServices;
    
    
    internal sealed partial class CurrencyEditWindow : OverlayWindow {
        
        /// <summary>
        /// Save writes into this object, so until New is clicked it edits whatever
        /// CurrencyHolder.Currency held when the window was built.
        /// </summary>
        private Norvatec.Framework.Managers.Currency currentCurrency = CurrencyHolder.Currency;
        
        public CurrencyEditWindow() {
            this.InitializeComponent();
        }
        
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e) {
            // DragMove runs inside the left-button handler, which lets a left click anywhere on
            // the window drag it.
            BaseMouseDownCall.Call(this, e);
            this.DragMove();
        }
        
        private void btnOk_Click(object sender, RoutedEventArgs e) {
            // The result comes from a resource value: any nonzero value gives true, and zero gives
            // false.
            this.DialogResult = new bool?(ResourceBinaryReader.ReadInt32(11188) != 0);
        }
        
        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = new bool?(ResourceBinaryReader.ReadInt32(11192) != 0);
        }
        
        public void Refresh() {
            try
            {
                this.ReloadCurrencies();
            }
            catch (Exception ex)
            {
                ErrorCategories.General.Error(ex);
            }
        }
        
        private void btnNew_Click(object sender, RoutedEventArgs e) {
            // The previous object is left as it was. A later Save either adds this new one or
            // copies its Rate and Name onto a currency that already has the same code.
            this.currentCurrency = new Norvatec.Framework.Managers.Currency();
            this.CodeBox.Text = "";
            this.NameBox.Text = "";
            this.RateBox.Text = ResourceStringReader.ReadString(38521);
        }
        
        private void btnSave_Click(object sender, RoutedEventArgs e) {
            try
            {
                this.currentCurrency.Code = this.CodeBox.Text;
                this.currentCurrency.Name = this.NameBox.Text;
                // TryParse always assigns its out argument, so this first read never reaches Rate.
                // When parsing fails, the rate comes from the separate read in the else branch.
                double parsedValue = ResourceBinaryReader.ReadDouble(11216);
                // TryParse follows the current culture, so whether "1,5" or "1.5" parses depends
                // on the machine's settings.
                if (double.TryParse(this.RateBox.Text, out parsedValue))
                {
                    this.currentCurrency.Rate = parsedValue;
                }
                else
                {
                    this.currentCurrency.Rate = ResourceBinaryReader.ReadDouble(11224);
                }
                
                // HasMatchingCode compares strings exactly, so "usd" and "USD" are different
                // codes. With duplicate codes, only the first match is updated.
                Norvatec.Framework.Managers.Currency existing = Assets.SeasonStart.Currencies.FirstOrDefault(this.HasMatchingCode);
                if (existing == null)
                {
                    Assets.SeasonStart.Currencies.Add(this.currentCurrency);
                }
                else
                {
                    existing.Rate = this.currentCurrency.Rate;
                    existing.Name = this.currentCurrency.Name;
                }
                
                // Persisting comes before the reload, so the list shows what was saved. A failure
                // in either step lands in the catch.
                Assets.SeasonStart.Save();
                this.ReloadCurrencies();
            }
            catch (Exception ex)
            {
                ErrorLogger.Error(ResourceStringReader.ReadString(6004));
                ErrorCategories.General.Error(ex);
            }
        }
        
        private void ShowCurrency() {
            this.CodeBox.Text = this.currentCurrency.Code;
            this.NameBox.Text = this.currentCurrency.Name;
            this.RateBox.Text = currentCurrency.Rate.ToString();
        }
        
        private bool HasMatchingCode(Norvatec.Framework.Managers.Currency currency) {
            // Reads the code box at call time. In Save it equals currentCurrency.Code, because
            // Code is assigned from the same box first.
            return currency.Code == this.CodeBox.Text;
        }
    }
}
