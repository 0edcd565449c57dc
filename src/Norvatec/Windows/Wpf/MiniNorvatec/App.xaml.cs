using System.Windows;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    /// <summary>
    /// Parent class of Wpf Application
    /// Wpf制御の親クラス
    /// </summary>
    public partial class App : System.Windows.Application
    {
    }
}
