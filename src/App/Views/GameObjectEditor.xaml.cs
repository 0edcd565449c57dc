using System;
using System.Collections.Generic;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class NationSetupPage : EditorControlBase
    {
        NationGeneratedPlayers current;
        public NationSetupPage()
        {
            this.InitializeComponent();
        }

        internal override int TrackId
        {
            get
            {
                return ResourceBinaryReader.ReadInt32(18684);
            }
        }

        /// <summary>
        /// Finds the nation whose DataPointer is identical to ptr, then fills the eight lists with
        /// choices before applying the nation's stored values to them. If anything fails, the user
        /// sees a message, the error is logged under General, and the lists keep whatever was set
        /// before the failure.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            try
            {
                Nation nat = InstanceHolder036.Invoke(((GameContext2)ObjectAccessor.Call(this)).Nations, n => ObjectIdentityChecker.AreIdentical(n.DataPointer, ptr));
                current = Slot75.Invoke(nat);
                // This must run before the calls below, so each list already holds its five
                // choices when its value is applied.
                LoadOptions();

                ComboTextSetter.Invoke(PlayerOneComboBox, SingletonHolder32.Invoke(current));
                ComboTextSetter.Invoke(PlayerTwoComboBox, SingletonHolder086.Invoke(current));
                // PlayerThreeComboBox is the only list filled from intel; the other seven use rep.
                ComboTextSetter.Invoke(PlayerThreeComboBox, PlayerValueReader3.Invoke(current));
                ComboTextSetter.Invoke(PlayerFourComboBox, SlotHolder116.Invoke(current));

                ComboTextSetter.Invoke(PlayerFiveComboBox, Slot08.Invoke(current));
                ComboTextSetter.Invoke(PlayerSixComboBox, RecoilSlot.Invoke(current));
                ComboTextSetter.Invoke(PlayerSevenComboBox, PlayerValueReader7.Invoke(current));
                ComboTextSetter.Invoke(PlayerEightComboBox, InstanceHolder079.Invoke(current));
            }
            catch (Exception ex)
            {
                ErrorLogger.Show(ResourceStringReader.ReadString(6004));
                Slot77.Invoke(ErrorCategories.General, ex);
            }
        }

        /// <summary>
        /// Builds two lists of five byte-keyed choices. The seven boxes other than
        /// PlayerThreeComboBox share one rep list instance, so a change to rep affects all seven.
        /// </summary>
        void LoadOptions()
        {
            List<KeyValuePair<byte, string>> rep = KeyValueListFactory.Call();
            // In the default unchecked context, the byte cast keeps only the low 8 bits, so a
            // stored 300 becomes 44. Keys stay distinct only if the stored values differ in their
            // low byte.
            StateSlot017.Invoke(rep, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18688), ResourceText.Translate(ResourceStringReader.ReadString(68816), ResourceStringReader.ReadString(68956))));
            StateSlot017.Invoke(rep, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18692), ResourceText.Translate(ResourceStringReader.ReadString(68977), ResourceStringReader.ReadString(69133))));
            StateSlot017.Invoke(rep, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18696), ResourceText.Translate(ResourceStringReader.ReadString(69172), ResourceStringReader.ReadString(69318))));
            StateSlot017.Invoke(rep, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18700), ResourceText.Translate(ResourceStringReader.ReadString(69349), ResourceStringReader.ReadString(69505))));
            StateSlot017.Invoke(rep, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18704), ResourceText.Translate(ResourceStringReader.ReadString(69548), ResourceStringReader.ReadString(69688))));

            List<KeyValuePair<byte, string>> intel = KeyValueListFactory.Call();
            StateSlot017.Invoke(intel, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18708), ResourceText.Translate(ResourceStringReader.ReadString(69713), ResourceStringReader.ReadString(69857))));
            StateSlot017.Invoke(intel, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18712), ResourceText.Translate(ResourceStringReader.ReadString(69878), ResourceStringReader.ReadString(70038))));
            StateSlot017.Invoke(intel, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18716), ResourceText.Translate(ResourceStringReader.ReadString(70077), ResourceStringReader.ReadString(69318))));
            StateSlot017.Invoke(intel, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18720), ResourceText.Translate(ResourceStringReader.ReadString(70227), ResourceStringReader.ReadString(70387))));
            StateSlot017.Invoke(intel, new KeyValuePair<byte, string>((byte)ResourceBinaryReader.ReadInt32(18724), ResourceText.Translate(ResourceStringReader.ReadString(70430), ResourceStringReader.ReadString(70574))));
            SingletonHolder882.Invoke(PlayerThreeComboBox, intel);
            SingletonHolder882.Invoke(PlayerEightComboBox, rep);
            SingletonHolder882.Invoke(PlayerSixComboBox, rep);
            SingletonHolder882.Invoke(PlayerFiveComboBox, rep);
            SingletonHolder882.Invoke(PlayerFourComboBox, rep);

            SingletonHolder882.Invoke(PlayerTwoComboBox, rep);
            SingletonHolder882.Invoke(PlayerOneComboBox, rep);
            SingletonHolder882.Invoke(PlayerSevenComboBox, rep);

            // The same string is applied to all eight boxes, and the order of the boxes here has
            // no effect.
            Holder0842.Invoke(PlayerEightComboBox, ResourceStringReader.ReadString(393));
            Holder0842.Invoke(PlayerSixComboBox, ResourceStringReader.ReadString(393));
            Holder0842.Invoke(PlayerFiveComboBox, ResourceStringReader.ReadString(393));
            Holder0842.Invoke(PlayerFourComboBox, ResourceStringReader.ReadString(393));
            Holder0842.Invoke(PlayerThreeComboBox, ResourceStringReader.ReadString(393));
            Holder0842.Invoke(PlayerTwoComboBox, ResourceStringReader.ReadString(393));
            Holder0842.Invoke(PlayerOneComboBox, ResourceStringReader.ReadString(393));
            Holder0842.Invoke(PlayerSevenComboBox, ResourceStringReader.ReadString(393));

            // As above, one shared string goes to every box.
            ComboBoxDefaults.Invoke(PlayerEightComboBox, ResourceStringReader.ReadString(31614));
            ComboBoxDefaults.Invoke(PlayerSixComboBox, ResourceStringReader.ReadString(31614));
            ComboBoxDefaults.Invoke(PlayerFiveComboBox, ResourceStringReader.ReadString(31614));
            ComboBoxDefaults.Invoke(PlayerFourComboBox, ResourceStringReader.ReadString(31614));
            ComboBoxDefaults.Invoke(PlayerThreeComboBox, ResourceStringReader.ReadString(31614));
            ComboBoxDefaults.Invoke(PlayerTwoComboBox, ResourceStringReader.ReadString(31614));
            ComboBoxDefaults.Invoke(PlayerOneComboBox, ResourceStringReader.ReadString(31614));
            ComboBoxDefaults.Invoke(PlayerSevenComboBox, ResourceStringReader.ReadString(31614));
        }
    }
}
