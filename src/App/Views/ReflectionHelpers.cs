namespace App.Views {
    internal sealed partial class ReflectionHelpers {
        public ReflectionHelpers() {
        }
        public static void SortListView(string columnName, System.ComponentModel.ListSortDirection direction, System.Windows.Controls.ListView listView) {
            try {
                // One column name is mapped to another before sorting, and another stops the
                // method without any sort.
                if (SharedSlot10.Invoke(columnName, ResourceStringReader.ReadString(39003))) {
                    columnName = ResourceStringReader.ReadString(148969);
                } else if (SharedSlot10.Invoke(columnName, ResourceStringReader.ReadString(38929))) {
                    return;
                }
                if (StateSlot052.Call(columnName, string.Empty)) {
                    if ((int) direction == ResourceBinaryReader.ReadInt32(45720)) {
                        SingletonHolder882.Invoke(listView, KayakHolder.Call(InstanceHolder653.Call(SingletonHolder040.Invoke(listView)), columnName, ObjectArrayHolder.Values));
                    } else {
                        // The other direction sorts on columnName joined with a stored suffix
                        // rather than on the column name alone.
                        SingletonHolder882.Invoke(listView, KayakHolder.Call(InstanceHolder653.Call(SingletonHolder040.Invoke(listView)), InstanceHolder092.Call(columnName, ResourceStringReader.ReadString(84834)), ObjectArrayHolder.Values));
                    }
                }
            } catch (System.Exception ex) {
                // Failures are reported and swallowed, so a failed sort never reaches the caller.
                ErrorInfo entry = ErrorLogger.Report(StaticHolder0802.FormatString(StateSlot123.Invoke(ex), ResourceStringReader.ReadString(6376), ErrorDetailsFormatter.Invoke(ex)));
            }
        }
        /// <summary>
        /// Moves one entry from fromIndex to toIndex and shifts the entries in between to close the
        /// gap. Both indices must lie inside the list. When they are equal, neither loop body runs
        /// and the entry is written back where it was.
        /// </summary>
        internal static void RotateListRange(System.Collections.Generic.List<string> list, int fromIndex, int toIndex) {
            // The entry is read before either loop because the first pass writes over the slot at
            // fromIndex. It is only put back, at toIndex, once the others have shifted.
            string moved = StaticHolder113.Invoke(list, fromIndex);
            if (fromIndex < toIndex) {
                for (int index = fromIndex; index < toIndex; index += ResourceBinaryReader.ReadInt32(45768)) {
                    Holder0372.Invoke(list, index, StaticHolder113.Invoke(list, index + ResourceBinaryReader.ReadInt32(45764)));
                }
                Holder0372.Invoke(list, toIndex, moved);
            } else {
                for (int index = fromIndex; index > toIndex; index -= ResourceBinaryReader.ReadInt32(45776)) {
                    Holder0372.Invoke(list, index, StaticHolder113.Invoke(list, index - ResourceBinaryReader.ReadInt32(45772)));
                }
                Holder0372.Invoke(list, toIndex, moved);
            }
        }
        internal static void CopyToClipboard(string target) {
            try {
                HolderType133.Call(target);
            } catch (System.Exception ex) {
                // The exception is logged once as a message and again under the General category.
                // It is not rethrown.
                ErrorLogger.LogMessage(InstanceHolder092.Call(ResourceStringReader.ReadString(149022), StateSlot123.Invoke(ex)));
                Slot77.Invoke(ErrorCategories.General, ex);
            }
        }
        internal static bool IsRegexMatch(string input, string pattern) {
            if (SingletonHolder1382.Call(input, pattern, (System.Text.RegularExpressions.RegexOptions)ResourceBinaryReader.ReadInt32(45856))) {
                return ResourceBinaryReader.ReadInt32(45860) != 0;
            } else {
                return ResourceBinaryReader.ReadInt32(45864) != 0;
            }
        }
        internal static System.Nullable<int> ParseNullableInt(string text) {
            // Formatting is stripped before parsing, so input carrying the removed characters
            // parses as the bare number.
            text = StripFormatting(text);
            decimal number = default(decimal);
            DecimalResetter.ResetDecimal(ref number);
            System.Nullable<int> result = default(System.Nullable<int>);
            // A failed parse returns result after the reset, not a value converted from number.
            if (SharedSlot56.Call(text, ref number)) {
                return new System.Nullable<int>(SlotHolder11.Call(number));
            } else {
                NullableIntResetter.ResetNullableInt(ref result);
                return result;
            }
        }
        internal static string StripFormatting(string text) {
            if (StringEmptyCheck.Call(text)) {
                return string.Empty;
            } else {
                string cleaned = StateSlot117.Invoke(StateSlot117.Invoke(StateSlot117.Invoke(text, ResourceStringReader.ReadString(16308), ""), ResourceStringReader.ReadString(39351), ""), ResourceStringReader.ReadString(149328), "");
                // Each format-dependent value is removed only when its empty-string check matches
                // the stored flag. The format object is fetched again for every check and every
                // removal.
                if ((StringEmptyCheck.Call(InstanceHolder623.Invoke(StaticHolder121.Invoke(Holder0772.Call()))) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45868)) {
                    cleaned = StateSlot117.Invoke(cleaned, InstanceHolder623.Invoke(StaticHolder121.Invoke(Holder0772.Call())), "");
                }
                if ((StringEmptyCheck.Call(StateSlot025.Invoke(StaticHolder121.Invoke(Holder0772.Call()))) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45872)) {
                    cleaned = StateSlot117.Invoke(cleaned, StateSlot025.Invoke(StaticHolder121.Invoke(Holder0772.Call())), "");
                }
                if ((StringEmptyCheck.Call(UplandHolder.Invoke(StaticHolder121.Invoke(Holder0772.Call()))) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45876)) {
                    cleaned = StateSlot117.Invoke(cleaned, UplandHolder.Invoke(StaticHolder121.Invoke(Holder0772.Call())), "");
                }
                return cleaned;
            }
        }
        internal static string[] GetPropertyNames(System.Type type) {
            // The property list is fetched again for the size, for the loop bound and for each
            // element. names lines up with it only while every call returns the same properties in
            // the same order.
            string[] names = StringArrayFactory.NewStringArray((int) PropertyInfoArrayLengthReader.GetPropertyInfoCount(StateSlot122.Invoke(type)));
            for (int index = ResourceBinaryReader.ReadInt32(45880); index < (int) PropertyInfoArrayLengthReader.GetPropertyInfoCount(StateSlot122.Invoke(type)); index += ResourceBinaryReader.ReadInt32(45884)) {
                System.Reflection.PropertyInfo property = StateSlot122.Invoke(type)[index];
                names[index] = InstanceHolder1003.Invoke(property);
            }
            return names;
        }
        internal static bool IsAllowedText(string text) {
            bool result = ResourceBinaryReader.ReadInt32(45888) != 0;
            // The checks are joined with a non-short-circuit |, so all thirteen format values are
            // fetched and compared on every call, even after one matches. A match returns the
            // starting value without scanning any characters.
            if (SharedHolder13.Call(text, InstanceHolder623.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, StateSlot025.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, FormatHolder21.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, FormatHolder49.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, InstanceHolder1262.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, SingletonHolder60.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, UplandHolder.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, SharedInstanceHolder74.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, InstanceHolder110.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, FormatHolder23.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, InstanceHolder1114.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, GameLogHolder.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, SharedSlot130.Invoke(SingletonHolder02.Call()))) {
                return result;
            } else {
                int length = KeyLengthProbe.Invoke(text);
                for (int index = ResourceBinaryReader.ReadInt32(45892); index < length; index += ResourceBinaryReader.ReadInt32(45896)) {
                    char character = SharedSlot44.Invoke(text, index);
                    // &= keeps scanning after a failing character. Empty text skips the loop and
                    // returns the starting value.
                    result &= SharedHolder20.Call(character);
                }
                return result;
            }
        }
        internal static bool ValidateTextChars(string text, int mode) {
            bool result = ResourceBinaryReader.ReadInt32(45900) != 0;
            // mode is consulted only when text matches one of the two format values. Otherwise the
            // stored value alone decides between returning early and running the character scan.
            if ((!(SharedHolder13.Call(text, FormatHolder49.Invoke(SingletonHolder02.Call())) | SharedHolder13.Call(text, SharedSlot130.Invoke(SingletonHolder02.Call()))) ? ResourceBinaryReader.ReadInt32(45908) : mode == ResourceBinaryReader.ReadInt32(45904) ? 1 : 0) != 0) {
                return result;
            } else {
                int length = KeyLengthProbe.Invoke(text);
                for (int index = ResourceBinaryReader.ReadInt32(45912); index < length; index += ResourceBinaryReader.ReadInt32(45916)) {
                    char character = SharedSlot44.Invoke(text, index);
                    result &= SharedHolder20.Call(character);
                }
                return result;
            }
        }
        /// <summary>
        /// This is the same per-character scan as in IsAllowedText but without the format-value
        /// shortcut. Empty text returns the starting value.
        /// </summary>
        internal static bool IsAllDigits(string text) {
            bool result = ResourceBinaryReader.ReadInt32(45920) != 0;
            int length = KeyLengthProbe.Invoke(text);
            for (int index = ResourceBinaryReader.ReadInt32(45924); index < length; index += ResourceBinaryReader.ReadInt32(45928)) {
                char character = SharedSlot44.Invoke(text, index);
                result &= SharedHolder20.Call(character);
            }
            return result;
        }
        internal static int ParseNumber(string text) {
            int value = ResourceBinaryReader.ReadInt32(45932);
            bool negative = ResourceBinaryReader.ReadInt32(45936) != 0;
            // The sign is taken from the text before the loop below can remove characters from it.
            if (ResourceBinaryReader.ReadInt32(45940) < KeyLengthProbe.Invoke(text) && SharedSlot44.Invoke(text, ResourceBinaryReader.ReadInt32(45940)) == ResourceBinaryReader.ReadInt32(45944)) {
                negative = ResourceBinaryReader.ReadInt32(45948) != 0;
            }
            // The bound rereads the length on every pass because removals shrink text while the
            // loop runs.
            for (int index = ResourceBinaryReader.ReadInt32(45952); index < KeyLengthProbe.Invoke(text); index += ResourceBinaryReader.ReadInt32(45964)) {
                if ((SharedHolder20.Call(SharedSlot44.Invoke(text, index)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(45956)) {
                    text = StringRemover.Invoke(text, index, ResourceBinaryReader.ReadInt32(45960));
                    index -= ResourceBinaryReader.ReadInt32(45964);
                }
            }
            bool parsed = FurrowHolder.Call(text, ref value);
            // The sign is applied after parsing, to the number read from the stripped text.
            if (negative) {
                value *= ResourceBinaryReader.ReadInt32(45968);
            }
            return value;
        }
        /// <summary>
        /// Returns a mixed list. A property not of the base game-object type gives a plain name
        /// string. A property of that type gives a nested List&lt;object&gt; of name, separator and
        /// child-name strings. Only one level is expanded, and children that are themselves base
        /// game objects are left out.
        /// </summary>
        internal static System.Collections.Generic.List<object> CollectProperties(System.Type rootType, System.Type[] types = null, bool filterTypes = false, string prefix = "") {
            System.Collections.Generic.List<object> result = HullHolder.Call();
            System.Type currentType = rootType;
            System.Reflection.PropertyInfo[] properties = GetFilteredProperties(currentType, types);
            for (int index = ResourceBinaryReader.ReadInt32(46344); index < PropertyInfoArrayLengthReader.GetPropertyInfoCount(properties); index += ResourceBinaryReader.ReadInt32(46384)) {
                System.Reflection.PropertyInfo property = properties[index];
                if ((!filterTypes ? ResourceBinaryReader.ReadInt32(46352) : (TypeFlagCheck.Invoke(StaticHolder010.Invoke(property)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46348) ? 1 : 0) != 0) {
                } else {
                    if ((IsShownInGui(property) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46356)) {
                        continue;
                    }
                    // prefix is added only here. Child entries get it through name.
                    string name = InstanceHolder092.Call(prefix, GetDisplayName(property));
                    currentType = StaticHolder010.Invoke(property);
                    System.Reflection.PropertyInfo[] childProperties = GetFilteredProperties(StaticHolder010.Invoke(property), types);
                    System.Collections.Generic.List<object> children = HullHolder.Call();
                    if (TypeRelationCheck.Invoke(currentType, DefaultHolder06.Call(BaseObjectTypeHandleProvider.GetBaseObjectTypeHandle()))) {
                        for (int childIndex = ResourceBinaryReader.ReadInt32(46360); childIndex < PropertyInfoArrayLengthReader.GetPropertyInfoCount(childProperties); childIndex += ResourceBinaryReader.ReadInt32(46376)) {
                            System.Reflection.PropertyInfo child = childProperties[childIndex];
                            if ((!filterTypes ? ResourceBinaryReader.ReadInt32(46368) : (TypeFlagCheck.Invoke(StaticHolder010.Invoke(child)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46364) ? 1 : 0) != 0) {
                            } else {
                                if ((IsShownInGui(child) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46372)) {
                                    continue;
                                }
                                if (!TypeRelationCheck.Invoke(StaticHolder010.Invoke(child), DefaultHolder06.Call(BaseObjectTypeHandleProvider.GetBaseObjectTypeHandle()))) {
                                    StaticHolder005.Invoke(children, StaticHolder0802.FormatString(name, ResourceStringReader.ReadString(16308), GetDisplayName(child)));
                                }
                            }
                        }
                        // A nested group is added only when its count is above the stored
                        // threshold. Otherwise the property leaves no entry in the result at all.
                        if (InstanceHolder028.Invoke(children) > ResourceBinaryReader.ReadInt32(46380)) {
                            StaticHolder005.Invoke(result, children);
                        }
                    } else {
                        StaticHolder005.Invoke(result, name);
                    }
                }
            }
            return result;
        }
        private static System.Reflection.PropertyInfo[] GetFilteredProperties(System.Type type, System.Type[] types) {
            ReflectionHelpers.PropertyFilterState state = new ReflectionHelpers.PropertyFilterState();
            state.Types = types;
            // PropertyFilterState carries types into the Matches predicate. When types equals
            // HolderType041.Value, every property is returned without filtering.
            if (state.Types == HolderType041.Value) {
                return StateSlot122.Invoke(type);
            } else {
                return System.Linq.Enumerable.ToArray<System.Reflection.PropertyInfo>(System.Linq.Enumerable.Where<System.Reflection.PropertyInfo>((System.Collections.Generic.IEnumerable<System.Reflection.PropertyInfo>) StateSlot122.Invoke(type), new System.Func<System.Reflection.PropertyInfo, bool>(state.Matches)));
            }
        }
        /// <summary>
        /// The property name is the fallback. Each InternationalizedNameAttribute found overwrites
        /// it, so when there are several, the last one returned wins.
        /// </summary>
        private static string GetDisplayName(System.Reflection.PropertyInfo property) {
            string name = InstanceHolder1003.Invoke(property);
            object[] attributes = StateSlot062.Invoke(property, DefaultHolder06.Call(InternationalizedNameTypeHandle.GetTypeHandle()), ResourceBinaryReader.ReadInt32(46388) != 0);
            for (int index = ResourceBinaryReader.ReadInt32(46392); index < (int) ObjectArrayLengthReader.GetObjectArrayCount(attributes); index += ResourceBinaryReader.ReadInt32(46396)) {
                Norvatec.Framework.GameObjects.InternationalizedNameAttribute attribute = InternationalizedNameAttributeCast.CastToInternationalizedNameAttribute(attributes[index]);
                name = NameReader.Invoke(attribute);
            }
            return name;
        }
        /// <summary>
        /// ShowInGUI attributes are checked first and can decide the result early. After that,
        /// properties of the base game-object type get one fixed answer. All other properties
        /// depend on both property checks and on a comparison of the name with a stored string.
        /// </summary>
        private static bool IsShownInGui(System.Reflection.PropertyInfo property) {
            object[] attributes = StateSlot062.Invoke(property, DefaultHolder06.Call(ShowInGuiTypeHandle.GetTypeHandle()), ResourceBinaryReader.ReadInt32(46400) != 0);
            object[] items = attributes;
            for (int index = ResourceBinaryReader.ReadInt32(46404); index < (int) ObjectArrayLengthReader.GetObjectArrayCount(items); index += ResourceBinaryReader.ReadInt32(46416)) {
                Norvatec.Framework.GameObjects.ShowInGUI attribute = ShowInGuiCasts.AsShowInGui(items[index]);
                if ((SharedSlot75.Invoke(attribute) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46408)) {
                    return ResourceBinaryReader.ReadInt32(46412) != 0;
                }
            }
            if (TypeRelationCheck.Invoke(StaticHolder010.Invoke(property), DefaultHolder06.Call(BaseObjectTypeHandleProvider.GetBaseObjectTypeHandle()))) {
                return ResourceBinaryReader.ReadInt32(46420) != 0;
            } else {
                int hidden;
                if (Holder06.Invoke(property) && StateSlot011.Invoke(property)) {
                    hidden = (Holder009.Invoke(InstanceHolder1003.Invoke(property), ResourceStringReader.ReadString(31766)) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46424) ? 1 : 0;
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
        internal static System.Reflection.PropertyInfo FindProperty(string path, System.Type type = null) {
            if (OrchidHolder.Call(type, TypeHolder.Current)) {
                string typePath = path;
                char[] typeSeparators = CharArrayFactory.CreateCharArray(ResourceBinaryReader.ReadInt32(46440));
                typeSeparators[ResourceBinaryReader.ReadInt32(46444)] = (char) ResourceBinaryReader.ReadInt32(46448);
                // With no type given, the type is looked up from the first segment of path. That
                // segment and its separator are then removed before the walk below. If the lookup
                // yields nothing, no property is returned.
                type = ModuleLookup.Call(InstanceHolder1073.Invoke(typePath, typeSeparators)[ResourceBinaryReader.ReadInt32(46452)]);
                string source = path;
                string splitSource = path;
                char[] prefixSeparators = CharArrayFactory.CreateCharArray(ResourceBinaryReader.ReadInt32(46456));
                prefixSeparators[ResourceBinaryReader.ReadInt32(46460)] = (char) ResourceBinaryReader.ReadInt32(46464);
                path = StateSlot117.Invoke(source, InstanceHolder092.Call(InstanceHolder1073.Invoke(splitSource, prefixSeparators)[ResourceBinaryReader.ReadInt32(46468)], ResourceStringReader.ReadString(16308)), "");
                if (OrchidHolder.Call(type, TypeHolder.Current)) {
                    return NullPropertyHolder.Value;
                }
            }
            System.Reflection.PropertyInfo property = NullPropertyHolder.Value;
            string remainingPath = path;
            char[] separators = CharArrayFactory.CreateCharArray(ResourceBinaryReader.ReadInt32(46472));
            separators[ResourceBinaryReader.ReadInt32(46476)] = (char) ResourceBinaryReader.ReadInt32(46480);
            string[] parts = InstanceHolder1073.Invoke(remainingPath, separators);
            // Each segment is looked up on the type of the property before it, so the result is
            // the property named by the last segment.
            for (int index = ResourceBinaryReader.ReadInt32(46484); index < (int) StringArrayCaster.GetLength(parts); index += ResourceBinaryReader.ReadInt32(46488)) {
                string part = parts[index];
                property = PropertyLookup.Invoke(type, part);
                type = StaticHolder010.Invoke(property);
            }
            return property;
        }
        /// <summary>
        /// Orders pairs by key only, so pairs with equal keys compare as equal whatever their
        /// values.
        /// </summary>
        internal sealed class KeyComparer<TKey, TValue> : System.Collections.Generic.IComparer<System.Collections.Generic.KeyValuePair<TKey, TValue>> {
            public KeyComparer() {
            }
            public int Compare(System.Collections.Generic.KeyValuePair<TKey, TValue> x, System.Collections.Generic.KeyValuePair<TKey, TValue> y) {
                // Comparer<TKey>.Default puts null keys before all others. It throws
                // ArgumentException at compare time when TKey implements no IComparable.
                return System.Collections.Generic.Comparer<TKey>.Default.Compare(x.Key, y.Key);
            }
        }
        internal sealed class ValueComparer<TKey, TValue> : System.Collections.Generic.IComparer<System.Collections.Generic.KeyValuePair<TKey, TValue>> {
            public ValueComparer() {
            }
            public int Compare(System.Collections.Generic.KeyValuePair<TKey, TValue> x, System.Collections.Generic.KeyValuePair<TKey, TValue> y) {
                // Comparer<TValue>.Default follows the same null and IComparable rules for values.
                return System.Collections.Generic.Comparer<TValue>.Default.Compare(x.Value, y.Value);
            }
        }
        private sealed partial class PropertyFilterState {
            public System.Type[] Types;
            public PropertyFilterState() {
            }
        }
    }
}
