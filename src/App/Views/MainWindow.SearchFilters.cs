/*
 * Nested filter classes, one per game entity, each keeping a single criterion in a public field
 * and one instance method that tests an object against it, so the method can serve as a
 * one-argument predicate. Id filters test exact equality of Id, while name filters pass the
 * object's name and the stored text to MatchesPattern. The field is read on every call, so it must
 * be assigned before the method is used, and changing it later changes later results. Callback
 * delegate types close out the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Threading;
namespace App.Views {
internal sealed partial class MainWindow {
private sealed partial class NameHolder {
/// <summary>
/// Checks an Official against this holder's Name member through MatchesPattern.
/// </summary>
internal bool IsOfficialNamed(Norvatec.Framework.GameObjects.Official official) { return MainWindow.MatchesPattern(official.Name, Name); }
}
private sealed class WeatherIdFilter {
/// <summary>
/// Stays 0 until assigned, so an unset filter matches only an object whose Id is 0.
/// </summary>
public int weatherId;
public WeatherIdFilter() {
}
internal bool IsWeatherIdMatch(Norvatec.Framework.GameObjects.Weather weather) { return weather.Id == weatherId; }
}
private sealed class WeatherNameFilter {
/// <summary>
/// Null until assigned, and passed to MatchesPattern as it stands.
/// </summary>
public string weatherName;
public WeatherNameFilter() {
}
internal bool IsWeatherNamed(Norvatec.Framework.GameObjects.Weather weather) { return MainWindow.MatchesPattern(weather.Name, weatherName); }
}
private sealed class NationIdFilter {
public int nationId;
public NationIdFilter() {
}
internal bool IsNationIdMatch(Norvatec.Framework.GameObjects.Nation nation) { return nation.Id == nationId; }
}
private sealed class NationNameFilter {
public string nationName;
public NationNameFilter() {
}
internal bool IsNationNamed(Norvatec.Framework.GameObjects.Nation nation) { return MainWindow.MatchesPattern(nation.Name, nationName); }
}
private sealed class CityIdFilter {
public int cityId;
public CityIdFilter() {
}
internal bool IsCityIdMatch(Norvatec.Framework.GameObjects.City city) { return city.Id == cityId; }
}
private sealed class CityNameFilter {
public string cityName;
public CityNameFilter() {
}
internal bool IsCityNamed(Norvatec.Framework.GameObjects.City city) { return MainWindow.MatchesPattern(city.Name, cityName); }
}
private sealed class StaffIdFilter {
public int staffId;
public StaffIdFilter() {
}
internal bool IsStaffIdMatch(Norvatec.Framework.GameObjects.Staff staff) { return staff.Id == staffId; }
}
private sealed class StaffNameFilter {
public string staffName;
public StaffNameFilter() {
}
internal bool IsStaffNamed(Norvatec.Framework.GameObjects.Staff staff) { return MainWindow.MatchesPattern(staff.Name, staffName); }
}
private sealed class AwardIdFilter {
public int awardId;
public AwardIdFilter() {
}
internal bool IsAwardIdMatch(Norvatec.Framework.GameObjects.Award award) { return award.Id == awardId; }
}
private sealed class AwardNameFilter {
public string awardName;
public AwardNameFilter() {
}
internal bool IsAwardNamed(Norvatec.Framework.GameObjects.Award award) { return MainWindow.MatchesPattern(award.Name, awardName); }
}
private sealed class MediaSourceIdFilter {
public int mediaSourceId;
public MediaSourceIdFilter() {
}
internal bool IsMediaSourceIdMatch(Norvatec.Framework.GameObjects.MediaSource mediaSource) { return mediaSource.Id == mediaSourceId; }
}
private sealed class MediaSourceNameFilter {
public string mediaSourceName;
public MediaSourceNameFilter() {
}
/// <summary>
/// Joins Name, a resource string and Title into one text before matching, so the pattern is tested
/// against the combined text and can match on Title as well as on Name.
/// </summary>
internal bool IsMediaSourceNamed(Norvatec.Framework.GameObjects.MediaSource mediaSource) { return MainWindow.MatchesPattern(string.Concat(mediaSource.Name, ResourceStringReader.ReadString(4704), mediaSource.Title), mediaSourceName); }
}
private delegate string StringProvider();
/// <summary>
/// Callback that receives a typed List.
/// </summary>
private delegate void ListHandler<T>(System.Collections.Generic.List<T> r);
public delegate void NotifyHandler();
/// <summary>
/// Callback that receives an untyped ArrayList together with a Char argument.
/// </summary>
public delegate void ArrayListHandler(ArrayList result, Char type);
}
}
