using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Shell;
using System.Windows.Controls.Primitives;
using Norvatec.Core.ValueObjects.Database.Custom;
using Norvatec.Core.Enums;
using Norvatec.Core.Extensions;
using Norvatec.Windows.Wpf.Pages.PlayersPage;
using Norvatec.Windows.Wpf.Controls;
using Norvatec.Core.Repositories;
using Norvatec.Core.ValueObjects.Console.Constants;
using Norvatec.Windows.Wpf.Pages.ReportGenerator;
using Norvatec.Core.ValueObjects.Database.Cache;
using Norvatec.Core.FmData;
using Norvatec.Windows.Wpf.Pages.NotificationManager;
using Norvatec.Core.ValueObjects.Console.Constants.Fm13;
using Norvatec.Core.ValueObjects.Configuartion;

namespace Norvatec.Windows.Wpf.Pages.Favorites
{
}
