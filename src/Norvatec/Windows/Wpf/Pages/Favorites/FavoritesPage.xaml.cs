using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Shell;
using System.Windows.Controls.Primitives;
using Norvatec.Windows.Wpf.Pages.NotificationManager;

namespace Norvatec.Windows.Wpf.Pages.Favorites
{
}
