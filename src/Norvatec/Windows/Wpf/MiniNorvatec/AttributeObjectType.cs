/*
 * Declares AttributeObjectType, whose three TYPE_ names alias Player, Coach and Club.
 */
using System.Windows.Controls;
using System.Windows;
using Microsoft.Win32;

namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    public enum AttributeObjectType { Player, Coach, Club, Gamer, TYPE_DOCUMENT_TEXT_FORMATTING = Player, TYPE_HTML_FORMAT = Coach, TYPE_MARKUP_DOCUMENT_STRUCTURE = Club }
}
