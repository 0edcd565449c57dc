    using System.Windows.Media;

namespace App.Views {

    /// <summary>
    /// Internal extensions, visible only inside this assembly and only where App.Views is imported.
    /// </summary>
    internal static class ColorConversions {
        public static Color ToColor(this HsvColor col) {

            return SingletonHolder402.Invoke(StaticHolder0222.Call(col), InstanceHolder772.Call(col), BrambleHolder.Call(col));
        }

        public static HsvColor ToHsv(this Color col) {
            return HsvColor.FromComponents(SharedSlot33.Invoke(ref col), SingletonHolder101.Invoke(ref col), SlotHolder102.Invoke(ref col));
        }
    }

}
