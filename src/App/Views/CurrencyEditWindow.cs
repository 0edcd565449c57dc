namespace App.Views {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Runtime.CompilerServices;
    
    
    internal sealed partial class CurrencyEditWindow : OverlayWindow {
        
        /// <summary>
        /// The dialog starts on CurrencyHolder.Currency, so saving before pressing New writes the
        /// box contents into that object.
        /// </summary>
        private Norvatec.Framework.Managers.Currency currentCurrency = CurrencyHolder.Currency;
        
        public CurrencyEditWindow() {
            DefaultValueHolder020.Call(this);
        }
        
        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e) {
            BaseMouseDownCall.Call(this, e);
            SingletonHolder057.Call(this);
        }
        
        private void btnOk_Click(object sender, RoutedEventArgs e) {
            // The dialog result comes from a stored integer, and any nonzero value gives true.
            DialogResultSetter.Call(this, new bool?(ResourceBinaryReader.ReadInt32(11188) != 0));
        }
        
        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            // Same rule as OK: a nonzero stored value gives true.
            DialogResultSetter.Call(this, new bool?(ResourceBinaryReader.ReadInt32(11192) != 0));
        }
        
        public void Refresh() {
            try
            {
                this.ReloadCurrencies();
            }
            catch (Exception ex)
            {
                // Load failures are reported here and not rethrown, so callers of Refresh never
                // see them.
                Slot77.Invoke(ErrorCategories.General, ex);
            }
        }
        
        private void btnNew_Click(object sender, RoutedEventArgs e) {
            // This only swaps the working object and clears the boxes. Nothing reaches the game
            // data until Save.
            this.currentCurrency = SharedHolder25.Call();
            StaticHolder072.Invoke(this.CodeBox, "");
            StaticHolder072.Invoke(this.NameBox, "");
            StaticHolder072.Invoke(this.RateBox, ResourceStringReader.ReadString(38521));
        }
        
        private void btnSave_Click(object sender, RoutedEventArgs e) {
            try
            {
                // Code and name are written to the working object first, so a failure later in
                // Save leaves them already changed.
                InstanceHolder43.Invoke(this.currentCurrency, SharedSlot59.Invoke(this.CodeBox));
                NetSlot.Invoke(this.currentCurrency, SharedSlot59.Invoke(this.NameBox));
                // If the rate text does not parse, a stored fallback rate is written instead of
                // rejecting the save.
                double parsedValue = ResourceBinaryReader.ReadDouble(11216);
                if (StaticHolder0922.Call(SharedSlot59.Invoke(this.RateBox), ref parsedValue))
                {
                    Slot84.Invoke(this.currentCurrency, parsedValue);
                }
                else
                {
                    Slot84.Invoke(this.currentCurrency, ResourceBinaryReader.ReadDouble(11224));
                }
                
                // The lookup matches on the CodeBox text. If a currency with that code exists,
                // only its rate and name are overwritten, so an existing code is updated rather
                // than added a second time.
                Norvatec.Framework.Managers.Currency existing = SharedInstanceHolder81.Invoke(HolderType057.Invoke(Assets.SeasonStart), new Predicate<Norvatec.Framework.Managers.Currency>(this.HasMatchingCode));
                if (existing == null)
                {
                    SlotHolder111.Invoke(HolderType057.Invoke(Assets.SeasonStart), this.currentCurrency);
                }
                else
                {
                    Slot84.Invoke(existing, SingletonHolder081.Invoke(this.currentCurrency));
                    NetSlot.Invoke(existing, Holder1013.Invoke(this.currentCurrency));
                }
                
                // This runs only after the list has changed, and ReloadCurrencies then works on
                // the updated data.
                InstanceHolder633.Invoke(Assets.SeasonStart);
                this.ReloadCurrencies();
            }
            catch (Exception ex)
            {
                ErrorLogger.Error(ResourceStringReader.ReadString(6004));
                Slot77.Invoke(ErrorCategories.General, ex);
            }
        }
        
        private void ShowCurrency() {
            StaticHolder072.Invoke(this.CodeBox, CurrencyCodeReader.Invoke(this.currentCurrency));
            StaticHolder072.Invoke(this.NameBox, Holder1013.Invoke(this.currentCurrency));
            StaticHolder072.Invoke(this.RateBox, SingletonHolder922.Call((object)SingletonHolder081.Invoke(this.currentCurrency)));
        }
        
        private bool HasMatchingCode(Norvatec.Framework.Managers.Currency currency) {
            // The comparison uses the CodeBox text, not the code stored on the working object.
            return SharedHolder13.Call(CurrencyCodeReader.Invoke(currency), SharedSlot59.Invoke(this.CodeBox));
        }
    }
}
