/*
 * Static helpers for WPF views: sorting a ListView's items by a column name through Dynamic LINQ,
 * clipboard copy, cleanup and checking of numeric text, and reflection over property types. Most
 * constants, loop starts and steps, flags and separators are read from ResourceBinaryReader or
 * ResourceStringReader at call time, so behaviour follows those stored values. ParseNullableInt
 * depends on StripFormatting to remove culture symbols before parsing. CollectProperties builds
 * display names from GetFilteredProperties, IsShownInGui and GetDisplayName, going one level into
 * BaseObject-derived properties, while FindProperty resolves a separator-joined path back to a
 * PropertyInfo.
 */
namespace App.Views {
    internal sealed partial class ReflectionHelpers {
        public ReflectionHelpers() {
        }
        /// <summary>
        /// Reorders listView.ItemsSource in place by building a Dynamic LINQ ordering expression
        /// from the column name; any exception is reported through ErrorLogger.Report instead of
        /// reaching the caller.
        /// </summary>
        public static void SortListView(string columnName, System.ComponentModel.ListSortDirection direction, System.Windows.Controls.ListView listView) {
            try {
                // One column header is remapped to a different property name before sorting, and
                // another makes the method return without touching the items.
                if (string.Equals(columnName, ResourceStringReader.ReadString(39003))) {
                    columnName = ResourceStringReader.ReadString(148969);
                } else if (string.Equals(columnName, ResourceStringReader.ReadString(38929))) {
                    return;
                }
                if (string.Equals(columnName, string.Empty)) {
                    // The direction's integer value is compared with a stored value to choose the
                    // branch; the other branch appends a stored suffix to the ordering expression.
                    if ((int) direction == ResourceBinaryReader.ReadInt32(45720)) {
                        // ObjectArrayHolder.Values supplies the Dynamic LINQ parameter array, and
                        // an empty array is passed when it is null.
                        listView.ItemsSource = System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(System.Linq.Queryable.AsQueryable(listView.ItemsSource), columnName, ObjectArrayHolder.Values ?? new object[0]);
                    } else {
                        listView.ItemsSource = System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(System.Linq.Queryable.AsQueryable(listView.ItemsSource), string.Concat(columnName, ResourceStringReader.ReadString(84834)), ObjectArrayHolder.Values ?? new object[0]);
                    }
                }
            } catch (System.Exception ex) {
                // The report text is the exception message, a stored separator and the stack trace
                // joined in that order.
                ErrorInfo entry = ErrorLogger.Report(string.Concat(ex.Message, ResourceStringReader.ReadString(6376), ex.StackTrace));
            }
        }
        /// <summary>
        /// Captures the element at fromIndex before the loop, then inserts elements read at an
        /// offset from the current index, walking upward when fromIndex is below toIndex and
        /// downward otherwise.
        /// </summary>
        internal static void RotateListRange(System.Collections.Generic.List<string> list, int fromIndex, int toIndex) {
            // Read before any insertion, because the inserts shift items and the slot at fromIndex
            // no longer holds the same element afterwards.
            string moved = list[fromIndex];
            if (fromIndex < toIndex) {
                for (int index = fromIndex; index < toIndex; index += ResourceBinaryReader.ReadInt32(45768)) {
                    list.Insert(index, list[index + ResourceBinaryReader.ReadInt32(45764)]);
                }
                // The captured element is placed at toIndex after the loop in both directions.
                list.Insert(toIndex, moved);
            } else {
                for (int index = fromIndex; index > toIndex; index -= ResourceBinaryReader.ReadInt32(45776)) {
                    list.Insert(index, list[index - ResourceBinaryReader.ReadInt32(45772)]);
                }
                list.Insert(toIndex, moved);
            }
        }
        /// <summary>
        /// Clipboard.SetText throws when the text is null or the clipboard cannot be opened; such
        /// failures are logged twice, as a prefixed message and through ErrorCategories.General.
        /// </summary>
        internal static void CopyToClipboard(string target) {
            try {
                System.Windows.Clipboard.SetText(target);
            } catch (System.Exception ex) {
                ErrorLogger.LogMessage(string.Concat(ResourceStringReader.ReadString(149022), ex.Message));
                ErrorCategories.General.Error(ex);
            }
        }
        internal static bool IsRegexMatch(string input, string pattern) {
            // The RegexOptions flags and both returned booleans are stored values, so this method
            // can return either result for a match.
            if (System.Text.RegularExpressions.Regex.IsMatch(input, pattern, (System.Text.RegularExpressions.RegexOptions)ResourceBinaryReader.ReadInt32(45856))) {
                return ResourceBinaryReader.ReadInt32(45860) != 0;
            } else {
                return ResourceBinaryReader.ReadInt32(45864) != 0;
            }
        }
        /// <summary>
        /// Returns null when the cleaned text does not parse as a decimal under the current
        /// culture.
        /// </summary>
        internal static System.Nullable<int> ParseNullableInt(string text) {
            text = StripFormatting(text);
            decimal number = default(decimal);
            number = default(decimal);
            System.Nullable<int> result = default(System.Nullable<int>);
            if (decimal.TryParse(text, out number)) {
                // decimal.ToInt32 truncates toward zero, so a parsed 12.7 yields 12 and -12.7
                // yields -12; a value outside the Int32 range throws OverflowException.
                return new System.Nullable<int>(decimal.ToInt32(number));
            } else {
                result = null;
                return result;
            }
        }
        /// <summary>
        /// Null or empty input returns string.Empty, never null, so callers can parse the result
        /// directly.
        /// </summary>
        internal static string StripFormatting(string text) {
            if (string.IsNullOrEmpty(text)) {
                return string.Empty;
            } else {
                // Three stored strings are removed unconditionally before the culture-specific
                // symbols.
                string cleaned = text.Replace(ResourceStringReader.ReadString(16308), "").Replace(ResourceStringReader.ReadString(39351), "").Replace(ResourceStringReader.ReadString(149328), "");
                // The emptiness test matters because string.Replace throws ArgumentException when
                // the text to replace is empty.
                if ((string.IsNullOrEmpty(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45868)) {
                    cleaned = cleaned.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                }
                if ((string.IsNullOrEmpty(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45872)) {
                    cleaned = cleaned.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
                }
                if ((string.IsNullOrEmpty(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.PercentSymbol) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45876)) {
                    cleaned = cleaned.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
                }
                return cleaned;
            }
        }
        /// <summary>
        /// Returns the names of the type's public properties in the order GetProperties reports
        /// them; the array is sized from one call and filled from later calls.
        /// </summary>
        internal static string[] GetPropertyNames(System.Type type) {
            string[] names = new string[type.GetProperties().Length];
            for (int index = ResourceBinaryReader.ReadInt32(45880); index <  type.GetProperties().Length; index += ResourceBinaryReader.ReadInt32(45884)) {
                System.Reflection.PropertyInfo property = type.GetProperties()[index];
                names[index] = property.Name;
            }
            return names;
        }
        /// <summary>
        /// Accepts text that equals any single number symbol of the current culture, such as a
        /// sign, separator, percent or NaN symbol; otherwise every character must pass
        /// char.IsDigit.
        /// </summary>
        internal static bool IsAllowedText(string text) {
            bool result = ResourceBinaryReader.ReadInt32(45888) != 0;
            // The non-short-circuit | evaluates every comparison; PositiveSign appears twice,
            // which does not change the outcome.
            if (text == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol | text == System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator | text == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator | text == System.Globalization.NumberFormatInfo.CurrentInfo.PositiveSign | text == System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator | text == System.Globalization.NumberFormatInfo.CurrentInfo.PositiveSign | text == System.Globalization.NumberFormatInfo.CurrentInfo.PercentSymbol | text == System.Globalization.NumberFormatInfo.CurrentInfo.PercentDecimalSeparator | text == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator | text == System.Globalization.NumberFormatInfo.CurrentInfo.NaNSymbol | text == System.Globalization.NumberFormatInfo.CurrentInfo.PercentGroupSeparator | text == System.Globalization.NumberFormatInfo.CurrentInfo.PerMilleSymbol | text == System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign) {
                return result;
            } else {
                // A null text reaches this line only if no symbol equals null, and then
                // text.Length throws.
                int length = text.Length;
                for (int index = ResourceBinaryReader.ReadInt32(45892); index < length; index += ResourceBinaryReader.ReadInt32(45896)) {
                    char character = text[index];
                    // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0 to 9; once
                    // one character fails, result stays false.
                    result &= char.IsDigit(character);
                }
                return result;
            }
        }
        /// <summary>
        /// A lone positive or negative sign takes the early return only when mode matches a stored
        /// value; for any other text, the stored constant decides whether the digit scan runs.
        /// </summary>
        internal static bool ValidateTextChars(string text, int mode) {
            bool result = ResourceBinaryReader.ReadInt32(45900) != 0;
            if ((!(text == System.Globalization.NumberFormatInfo.CurrentInfo.PositiveSign | text == System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign) ? ResourceBinaryReader.ReadInt32(45908) : mode == ResourceBinaryReader.ReadInt32(45904) ? 1 : 0) != 0) {
                return result;
            } else {
                int length = text.Length;
                for (int index = ResourceBinaryReader.ReadInt32(45912); index < length; index += ResourceBinaryReader.ReadInt32(45916)) {
                    char character = text[index];
                    result &= char.IsDigit(character);
                }
                return result;
            }
        }
        /// <summary>
        /// Empty text skips the loop and returns the stored starting value unchanged.
        /// </summary>
        internal static bool IsAllDigits(string text) {
            bool result = ResourceBinaryReader.ReadInt32(45920) != 0;
            int length = text.Length;
            for (int index = ResourceBinaryReader.ReadInt32(45924); index < length; index += ResourceBinaryReader.ReadInt32(45928)) {
                char character = text[index];
                result &= char.IsDigit(character);
            }
            return result;
        }
        /// <summary>
        /// Extracts an integer from text by noting a leading sign character, removing characters by
        /// their digit test, then parsing what remains.
        /// </summary>
        internal static int ParseNumber(string text) {
            int value = ResourceBinaryReader.ReadInt32(45932);
            bool negative = ResourceBinaryReader.ReadInt32(45936) != 0;
            // The sign check only looks at one stored position and compares that character with a
            // stored character code.
            if (ResourceBinaryReader.ReadInt32(45940) < text.Length && text[ResourceBinaryReader.ReadInt32(45940)] == ResourceBinaryReader.ReadInt32(45944)) {
                negative = ResourceBinaryReader.ReadInt32(45948) != 0;
            }
            for (int index = ResourceBinaryReader.ReadInt32(45952); index < text.Length; index += ResourceBinaryReader.ReadInt32(45964)) {
                if ((char.IsDigit(text[index]) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45956)) {
                    // After a removal the index is stepped back by the loop increment, so the
                    // character that slides into this slot is tested next.
                    text = text.Remove(index, ResourceBinaryReader.ReadInt32(45960));
                    index -= ResourceBinaryReader.ReadInt32(45964);
                }
            }
            // When TryParse fails, for instance on a digit run past Int32 range such as
            // 9999999999, value becomes 0 and 0 is returned.
            bool parsed = int.TryParse(text, out value);
            if (negative) {
                value *= ResourceBinaryReader.ReadInt32(45968);
            }
            return value;
        }
        /// <summary>
        /// Returns a mixed list: plain name strings for ordinary properties, and for
        /// BaseObject-derived properties a nested List&lt;object&gt; of "name, separator, child
        /// name" strings.
        /// </summary>
        internal static System.Collections.Generic.List<object> CollectProperties(System.Type rootType, System.Type[] types = null, bool filterTypes = false, string prefix = "") {
            System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>();
            System.Type currentType = rootType;
            System.Reflection.PropertyInfo[] properties = GetFilteredProperties(currentType, types);
            for (int index = ResourceBinaryReader.ReadInt32(46344); index < properties.Length; index += ResourceBinaryReader.ReadInt32(46384)) {
                System.Reflection.PropertyInfo property = properties[index];
                // A nonzero result skips the property; without filterTypes a stored constant
                // decides, with it the property's generic-ness is compared with a stored value.
                if ((!filterTypes ? ResourceBinaryReader.ReadInt32(46352) : (property.PropertyType.IsGenericType ? 1 : 0) == ResourceBinaryReader.ReadInt32(46348) ? 1 : 0) != 0) {
                } else {
                    if ((IsShownInGui(property) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46356)) {
                        continue;
                    }
                    // prefix is prepended only to top-level names; child entries inherit it
                    // through name.
                    string name = string.Concat(prefix, GetDisplayName(property));
                    currentType = property.PropertyType;
                    System.Reflection.PropertyInfo[] childProperties = GetFilteredProperties(property.PropertyType, types);
                    System.Collections.Generic.List<object> children = new System.Collections.Generic.List<object>();
                    // Only one level is expanded: children that are themselves BaseObject subtypes
                    // are left out, not recursed into.
                    if (currentType.IsSubclassOf(typeof(Norvatec.Framework.GameObjects.BaseObject))) {
                        for (int childIndex = ResourceBinaryReader.ReadInt32(46360); childIndex < childProperties.Length; childIndex += ResourceBinaryReader.ReadInt32(46376)) {
                            System.Reflection.PropertyInfo child = childProperties[childIndex];
                            if ((!filterTypes ? ResourceBinaryReader.ReadInt32(46368) : (child.PropertyType.IsGenericType ? 1 : 0) == ResourceBinaryReader.ReadInt32(46364) ? 1 : 0) != 0) {
                            } else {
                                if ((IsShownInGui(child) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46372)) {
                                    continue;
                                }
                                if (!child.PropertyType.IsSubclassOf(typeof(Norvatec.Framework.GameObjects.BaseObject))) {
                                    children.Add(string.Concat(name, ResourceStringReader.ReadString(16308), GetDisplayName(child)));
                                }
                            }
                        }
                        // The nested list is added only when its count exceeds a stored threshold,
                        // so a BaseObject property may contribute nothing.
                        if (children.Count > ResourceBinaryReader.ReadInt32(46380)) {
                            result.Add(children);
                        }
                    } else {
                        result.Add(name);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns all public properties when types equals HolderType041.Value; otherwise keeps
        /// only those accepted by the state's Matches predicate.
        /// </summary>
        private static System.Reflection.PropertyInfo[] GetFilteredProperties(System.Type type, System.Type[] types) {
            ReflectionHelpers.PropertyFilterState state = new ReflectionHelpers.PropertyFilterState();
            state.Types = types;
            if (state.Types == HolderType041.Value) {
                return type.GetProperties();
            } else {
                return System.Linq.Enumerable.ToArray<System.Reflection.PropertyInfo>(System.Linq.Enumerable.Where<System.Reflection.PropertyInfo>( type.GetProperties(), new System.Func<System.Reflection.PropertyInfo, bool>(state.Matches)));
            }
        }
        /// <summary>
        /// Starts from the CLR property name and lets each InternationalizedNameAttribute overwrite
        /// it, so when several are present the last one returned wins.
        /// </summary>
        private static string GetDisplayName(System.Reflection.PropertyInfo property) {
            string name = property.Name;
            object[] attributes = property.GetCustomAttributes(typeof(Norvatec.Framework.GameObjects.InternationalizedNameAttribute), ResourceBinaryReader.ReadInt32(46388) != 0);
            for (int index = ResourceBinaryReader.ReadInt32(46392); index <  attributes.Length; index += ResourceBinaryReader.ReadInt32(46396)) {
                Norvatec.Framework.GameObjects.InternationalizedNameAttribute attribute = (Norvatec.Framework.GameObjects.InternationalizedNameAttribute)attributes[index];
                name = attribute.Name;
            }
            return name;
        }
        /// <summary>
        /// Decides visibility in order: an explicit ShowInGUI attribute whose Show matches a stored
        /// value, then BaseObject-derived type, then read/write access together with a stored name
        /// fragment.
        /// </summary>
        private static bool IsShownInGui(System.Reflection.PropertyInfo property) {
            object[] attributes = property.GetCustomAttributes(typeof(Norvatec.Framework.GameObjects.ShowInGUI), ResourceBinaryReader.ReadInt32(46400) != 0);
            object[] items = attributes;
            for (int index = ResourceBinaryReader.ReadInt32(46404); index <  items.Length; index += ResourceBinaryReader.ReadInt32(46416)) {
                Norvatec.Framework.GameObjects.ShowInGUI attribute = (Norvatec.Framework.GameObjects.ShowInGUI)items[index];
                if ((attribute.Show ? 1 : 0) == ResourceBinaryReader.ReadInt32(46408)) {
                    return ResourceBinaryReader.ReadInt32(46412) != 0;
                }
            }
            if (property.PropertyType.IsSubclassOf(typeof(Norvatec.Framework.GameObjects.BaseObject))) {
                return ResourceBinaryReader.ReadInt32(46420) != 0;
            } else {
                int hidden;
                if (property.CanRead && property.CanWrite) {
                    // Only properties that can be both read and written are checked against the
                    // name fragment; others take a stored constant.
                    hidden = (property.Name.Contains(ResourceStringReader.ReadString(31766)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46424) ? 1 : 0;
                } else {
                    hidden = ResourceBinaryReader.ReadInt32(46428);
                }
                if ((byte) hidden != 0) {
                    return ResourceBinaryReader.ReadInt32(46432) != 0;
                } else {
                    return ResourceBinaryReader.ReadInt32(46436) != 0;
                }
            }
        }
        /// <summary>
        /// When type equals TypeHolder.Current, the first segment of path names the type, loaded
        /// with Type.GetType, and is stripped with its separator before the walk.
        /// </summary>
        internal static System.Reflection.PropertyInfo FindProperty(string path, System.Type type = null) {
            if (type == TypeHolder.Current) {
                string typePath = path;
                char[] typeSeparators = new char[ResourceBinaryReader.ReadInt32(46440)];
                typeSeparators[ResourceBinaryReader.ReadInt32(46444)] = (char) ResourceBinaryReader.ReadInt32(46448);
                type = System.Type.GetType(typePath.Split(typeSeparators)[ResourceBinaryReader.ReadInt32(46452)]);
                string source = path;
                string splitSource = path;
                char[] prefixSeparators = new char[ResourceBinaryReader.ReadInt32(46456)];
                prefixSeparators[ResourceBinaryReader.ReadInt32(46460)] = (char) ResourceBinaryReader.ReadInt32(46464);
                path = source.Replace(string.Concat(splitSource.Split(prefixSeparators)[ResourceBinaryReader.ReadInt32(46468)], ResourceStringReader.ReadString(16308)), "");
                if (type == TypeHolder.Current) {
                    // Returned when the type named in the path cannot be resolved.
                    return NullPropertyHolder.Value;
                }
            }
            System.Reflection.PropertyInfo property = NullPropertyHolder.Value;
            string remainingPath = path;
            char[] separators = new char[ResourceBinaryReader.ReadInt32(46472)];
            separators[ResourceBinaryReader.ReadInt32(46476)] = (char) ResourceBinaryReader.ReadInt32(46480);
            // Each segment must name a public property of the type reached so far; for segments A,
            // B, C the walk resolves A on the start type, B on A's property type, C on B's, and
            // returns C's PropertyInfo.
            string[] parts = remainingPath.Split(separators);
            for (int index = ResourceBinaryReader.ReadInt32(46484); index <  parts.Length; index += ResourceBinaryReader.ReadInt32(46488)) {
                string part = parts[index];
                property = type.GetProperty(part);
                type = property.PropertyType;
            }
            return property;
        }
        /// <summary>
        /// Orders key/value pairs by key through Comparer&lt;TKey&gt;.Default, which places null
        /// before any non-null reference and ignores the values.
        /// </summary>
        internal sealed class KeyComparer<TKey, TValue> : System.Collections.Generic.IComparer<System.Collections.Generic.KeyValuePair<TKey, TValue>> {
            public KeyComparer() {
            }
            public int Compare(System.Collections.Generic.KeyValuePair<TKey, TValue> x, System.Collections.Generic.KeyValuePair<TKey, TValue> y) {
                return System.Collections.Generic.Comparer<TKey>.Default.Compare(x.Key, y.Key);
            }
        }
        /// <summary>
        /// Orders key/value pairs by value through Comparer&lt;TValue&gt;.Default, ignoring keys,
        /// so pairs with equal values keep no defined order between them.
        /// </summary>
        internal sealed class ValueComparer<TKey, TValue> : System.Collections.Generic.IComparer<System.Collections.Generic.KeyValuePair<TKey, TValue>> {
            public ValueComparer() {
            }
            public int Compare(System.Collections.Generic.KeyValuePair<TKey, TValue> x, System.Collections.Generic.KeyValuePair<TKey, TValue> y) {
                return System.Collections.Generic.Comparer<TValue>.Default.Compare(x.Value, y.Value);
            }
        }
        private sealed partial class PropertyFilterState {
            /// <summary>
            /// Set by GetFilteredProperties before Matches is passed to Enumerable.Where, so the
            /// predicate sees the caller's type list.
            /// </summary>
            public System.Type[] Types;
            public PropertyFilterState() {
            }
        }
    }
}
