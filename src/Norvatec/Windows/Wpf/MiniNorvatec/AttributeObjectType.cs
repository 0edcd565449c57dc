using Norvatec.Core.Repositories;
using Norvatec.Dal;
using Norvatec.Core.ValueObjects.Database.Custom;
using System.Windows.Controls;
using System.Windows;
using Norvatec.Core.FmData;
using Norvatec.Core.ValueObjects.Database.Cache;
using Norvatec.Core.ValueObjects.Database;
using Norvatec.Core.Services;
using Norvatec.Core.ValueObjects.Console.Constants;
using Microsoft.Win32;
using Norvatec.Core.ValueObjects.Configuartion;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    /// <summary>
    /// Members take implicit values from Player=0 to Gamer=3, so inserting one in the middle
    /// renumbers the rest.
    /// </summary>
    public enum AttributeObjectType { Player, Coach, Club, Gamer }
}
