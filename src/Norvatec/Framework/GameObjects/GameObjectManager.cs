/*
 * Keeps the objects of a GameContext in step with the records of the attached GameProcess. ReadAll
 * builds every instance first and fills fields afterwards, so a reference can point at any record
 * whatever order kinds are read in. Apply maps one record onto one object through Owner and
 * Property, with Parse turning text into typed values and Reference turning addresses into loaded
 * objects. WriteObject runs the other way: Format renders both the property and the record's text
 * in one form, and only fields whose text differs are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using App.Views;
using GameHost;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// Reads the attached game's objects into the model classes and writes edited objects back.
    /// A record's kind names the model class; each field names a property (a dotted name reaches into
    /// a nested part such as <c>Attributes.Finishing</c>); a field of an object type holds the address
    /// of the object it refers to, a list of objects holds their addresses separated by ';'.
    /// </summary>
    public static partial class GameObjectManager
    {
        private const BindingFlags PublicInstance = BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Properties that hold an object's own address: Apply fills them from the record's address
        /// unless the record has a field of that name, and WriteObject never adds them to the names
        /// it compares.
        /// </summary>
        private static readonly string[] OwnAddressProperties = { "Context", "Pointer" };

        /// <summary>The loaded object at an address if it is of the given type; null otherwise.</summary>
        public static object FindObjectByMemoryLocation(LoadContext address, Type type)
        {
            GameContext context = Context.CurrentGame;
            object found = context == null ? null : context.Find(address);
            // A null type accepts whatever object is loaded at the address; a loaded object of
            // another type gives null rather than an exception.
            return found != null && (type == null || type.IsInstanceOfType(found)) ? found : null;
        }

        /// <summary>
        /// Writes the fields of a loaded object that differ from the game's memory back into the game.
        /// Returns the number of fields written.
        /// </summary>
        public static int WriteObject(object value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            GameContext context = Context.CurrentGame;
            GameProcess game = ContextProvider.Instance.Game;
            // A copy made from a loaded object (not loaded itself) is written through its own address.
            LoadContext address = (context == null ? null : context.AddressOf(value)) ?? (value as BaseObject)?.Pointer;
            if (address == null || game == null)
                throw new InvalidOperationException("The object was not loaded from the attached game.");
            // The record is read afresh, so the comparison below is against what the game holds
            // now and not what was loaded earlier.
            GameRecord record = game.Read(address.Address);
            if (record == null)
                throw new InvalidOperationException("The game holds no object at " + address + ".");

            Type type = value.GetType();
            // A default instance supplies the before value of a field the record lacks, so such a
            // field is written only once it differs from the type's default.
            object blank = Create(type);
            // Record fields come first, then any field the type can hold that the record lacks;
            // for example, a settable int still at 0 compares with the blank's 0 and writes
            // nothing.
            var names = new List<string>(record.Fields.Keys);
            foreach (string name in FieldNames(type, value, context))
            {
                if (!names.Contains(name) && Array.IndexOf(OwnAddressProperties, name) < 0)
                    names.Add(name);
            }

            int written = 0;
            foreach (string name in names)
            {
                PropertyInfo property;
                // create is false here, so a missing nested part is not made on the edited object;
                // owner is then null and the current text is null.
                object owner = Owner(value, name, false, out property);
                if (property == null || !property.CanRead)
                    continue;
                string current = owner == null ? null : Format(property.GetValue(owner), context);
                string before;
                // Parsing and then formatting the record's text puts both sides in one form: an
                // int field stored as 07 parses to 7 and formats as 7, matching a property value
                // of 7.
                if (record[name] != null)
                    before = Format(Parse(record[name], property.PropertyType, context), context);
                else
                {
                    PropertyInfo blankProperty;
                    object blankOwner = Owner(blank, name, true, out blankProperty);
                    before = blankOwner == null ? null : Format(blankProperty.GetValue(blankOwner), context);
                }
                // Plain string comparison: two nulls are equal, and null against any text counts
                // as a change.
                if (current != before)
                {
                    game.Write(address.Address, name, current);
                    written++;
                }
            }
            // A copy's edits are the game's now: the loaded object at its address takes them too,
            // so that writing the loaded object later does not put the old values back.
            object loaded = context == null ? null : context.Find(address);
            if (written > 0 && loaded != null && !ReferenceEquals(loaded, value))
                Apply(game.Read(address.Address), loaded, context);
            return written;
        }

        /// <summary>Reads every object of the game into the context, creating the objects first and then their fields.</summary>
        internal static void ReadAll(GameProcess game, GameContext context)
        {
            var records = new List<GameRecord>();
            foreach (string kind in game.Kinds)
            {
                foreach (int address in game.GetAddresses(kind))
                    records.Add(game.Read(address));
            }
            foreach (GameRecord record in records)
            {
                // Only addresses without an object get a new one, so running ReadAll again keeps
                // the instances already held and only refreshes their fields.
                if (context.Find(new LoadContext(record.Address)) == null)
                    context.Add(new LoadContext(record.Address), Create(KindType(record.Kind)));
            }
            foreach (GameRecord record in records)
                Apply(record, context.Find(new LoadContext(record.Address)), context);
            context.RefreshLists();
        }

        private static Type KindType(string kind)
        {
            // A record's kind must be the simple name of a class in this namespace and assembly,
            // e.g. kind Finances gives Norvatec.Framework.GameObjects.Finances; any other kind
            // stops the read with an exception.
            Type type = typeof(GameObjectManager).Assembly.GetType(typeof(GameObjectManager).Namespace + "." + kind);
            if (type == null)
                throw new InvalidOperationException("The game holds objects of an unknown kind: " + kind + ".");
            return type;
        }

        private static object Create(Type type)
        {
            return Activator.CreateInstance(type, true);
        }

        private static void Apply(GameRecord record, object target, GameContext context)
        {
            var own = new LoadContext(record.Address);
            // Only a settable LoadContext property named Context or Pointer is filled, and only
            // when the record has no field of that name to supply it.
            foreach (string name in OwnAddressProperties)
            {
                PropertyInfo property = Property(target.GetType(), name);
                if (property != null && property.CanWrite && property.PropertyType == typeof(LoadContext) && record[name] == null)
                    property.SetValue(target, own);
            }
            foreach (KeyValuePair<string, string> field in record.Fields)
            {
                PropertyInfo property;
                // create is true: a null nested part on the way to a dotted name is instantiated
                // and stored, so Attributes.Finishing loads on a fresh object.
                object owner = Owner(target, field.Key, true, out property);
                // Every record field must map to a property; one unknown name stops the whole
                // read.
                if (property == null)
                    throw new InvalidOperationException(record.Kind + " has no property " + field.Key + ".");
                object value = Parse(field.Value, property.PropertyType, context);
                // A List property that already holds a resizable list is refilled in place,
                // keeping that instance; otherwise the parsed value is assigned.
                if (ListElement(property.PropertyType) != null && property.GetValue(owner) is IList list && !list.IsFixedSize)
                {
                    list.Clear();
                    foreach (object item in (IList)value)
                        list.Add(item);
                }
                else if (property.CanWrite)
                    property.SetValue(owner, value);
                else
                    throw new InvalidOperationException(record.Kind + "." + field.Key + " cannot be set.");
            }
        }

        /// <summary>
        /// The object that holds the last part of a dotted field name, with that part's property.
        /// Missing nested parts are created when <paramref name="create"/> is set.
        /// </summary>
        private static object Owner(object target, string name, bool create, out PropertyInfo property)
        {
            // Only the parts before the last are walked: for Attributes.Finishing the loop reads
            // Attributes, and Finishing is looked up on it at the end.
            string[] parts = name.Split('.');
            object owner = target;
            for (int i = 0; i < parts.Length - 1 && owner != null; i++)
            {
                PropertyInfo part = Property(owner.GetType(), parts[i]);
                if (part == null)
                {
                    property = null;
                    return null;
                }
                object next = part.GetValue(owner);
                // A null part is created only when asked and when its property is settable;
                // otherwise owner becomes null, the loop ends and no property is reported.
                if (next == null && create && part.CanWrite)
                {
                    next = Create(part.PropertyType);
                    part.SetValue(owner, next);
                }
                owner = next;
            }
            property = owner == null ? null : Property(owner.GetType(), parts[parts.Length - 1]);
            return owner;
        }

        private static PropertyInfo Property(Type type, string name)
        {
            // The most derived declaration wins where a property is declared again with 'new'.
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo property = t.GetProperty(name, PublicInstance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property;
            }
            return null;
        }

        /// <summary>The fields an object of this type can hold: settable values, references and lists, and those of its nested parts at any depth.</summary>
        private static IEnumerable<string> FieldNames(Type type, object value, GameContext context, string prefix = "")
        {
            foreach (PropertyInfo property in type.GetProperties(PublicInstance))
            {
                if (property.GetIndexParameters().Length > 0 || !property.CanRead)
                    continue;
                // Only settable values and object references count one by one; a get-only property
                // that is not a list of objects, such as an alias getter, yields nothing.
                if (property.CanWrite && (IsValue(property.PropertyType) || IsObject(property.PropertyType)))
                {
                    object current = property.GetValue(value);
                    // An object that is null, loaded or carrying a Pointer is one reference field;
                    // any other object is a nested part listed with a dotted prefix, e.g. a
                    // Goalkeeping part with no address yields Goalkeeping.Aerial,
                    // Goalkeeping.Reflexes and so on.
                    if (!IsObject(property.PropertyType) || current == null || context.AddressOf(current) != null || (current as BaseObject)?.Pointer != null)
                        yield return prefix + property.Name;
                    else
                    {
                        // A nested part (not an object of the game): its own fields, and those of its parts.
                        foreach (string inner in FieldNames(property.PropertyType, current, context, prefix + property.Name + "."))
                            yield return inner;
                    }
                }
                else if (IsObjectList(property.PropertyType))
                    yield return prefix + property.Name;
            }
        }

        private static bool IsValue(Type type)
        {
            Type inner = Nullable.GetUnderlyingType(type) ?? type;
            return inner.IsPrimitive || inner.IsEnum || inner == typeof(string) || inner == typeof(decimal)
                || inner == typeof(DateTime) || inner == typeof(LoadContext) || ValueConstructor(inner) != null;
        }

        private static bool IsObject(Type type)
        {
            return type.IsClass && type != typeof(string) && type != typeof(LoadContext) && !typeof(IEnumerable).IsAssignableFrom(type);
        }

        private static bool IsObjectList(Type type)
        {
            Type element = ListElement(type);
            return element != null && IsObject(element);
        }

        private static Type ListElement(Type type)
        {
            // Only List<T> or a class derived from it gives an element type; any other IList gives
            // null and is not handled as a list.
            if (type == typeof(string) || !typeof(IList).IsAssignableFrom(type))
                return null;
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                    return t.GetGenericArguments()[0];
            }
            return null;
        }

        /// <summary>A public constructor of a value type that takes one number (e.g. an identifier).</summary>
        private static ConstructorInfo ValueConstructor(Type type)
        {
            if (!type.IsValueType || type.IsPrimitive || type.IsEnum)
                return null;
            return type.GetConstructor(new[] { typeof(long) }) ?? type.GetConstructor(new[] { typeof(int) });
        }

        private static object Parse(string text, Type type, GameContext context)
        {
            Type inner = Nullable.GetUnderlyingType(type);
            if (inner != null)
                return text.Length == 0 ? null : Parse(text, inner, context);
            if (type == typeof(string))
                return text;
            if (type == typeof(LoadContext))
                return new LoadContext(GameProcess.ParseAddress(text));
            if (type.IsEnum)
                return Enum.Parse(type, text, true);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            // bool.Parse ignores case, so True and true both read; Format always writes lower
            // case.
            if (type == typeof(bool))
                return bool.Parse(text);
            // Numbers use the invariant culture, so 1.5 reads as 1.5 for a double, while 1.5 for
            // an int throws.
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            ConstructorInfo constructor = ValueConstructor(type);
            if (constructor != null)
            {
                Type parameter = constructor.GetParameters()[0].ParameterType;
                return constructor.Invoke(new[] { Convert.ChangeType(text, parameter, CultureInfo.InvariantCulture) });
            }
            Type element = ListElement(type);
            if (element != null)
            {
                IList list = (IList)Create(typeof(List<>).MakeGenericType(element));
                // Empty entries are dropped, so empty text gives an empty list and two addresses
                // with an empty entry between them give two items; object elements resolve as
                // references, others parse by type.
                foreach (string part in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    list.Add(IsObject(element) ? Reference(part.Trim(), element, context) : Parse(part.Trim(), element, context));
                return list;
            }
            return Reference(text, type, context);
        }

        private static object Reference(string text, Type type, GameContext context)
        {
            int address = GameProcess.ParseAddress(text);
            // An address of 0 gives a null reference without a lookup.
            if (address == 0)
                return null;
            object found = context.Find(new LoadContext(address));
            if (found == null || !type.IsInstanceOfType(found))
                throw new InvalidOperationException("No " + type.Name + " at " + GameProcess.FormatAddress(address) + ".");
            return found;
        }

        private static string Format(object value, GameContext context)
        {
            if (value == null)
                return null;
            if (value is string text)
                return text;
            if (value is LoadContext address)
                return GameProcess.FormatAddress(address.Address);
            if (value is bool flag)
                return flag ? "true" : "false";
            // A date at midnight is written in yyyy-MM-dd form; any other time uses the round-trip
            // o form.
            if (value is DateTime date)
                return date.TimeOfDay == TimeSpan.Zero
                    ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : date.ToString("o", CultureInfo.InvariantCulture);
            Type type = value.GetType();
            if (type.IsEnum)
                return value.ToString();
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (ValueConstructor(type) != null)
            {
                PropertyInfo inner = type.GetProperty("Value", PublicInstance);
                return Convert.ToString(inner != null ? inner.GetValue(value) : value, CultureInfo.InvariantCulture);
            }
            // Items are joined with ';'; an item with no address formats as null, which
            // string.Join writes as empty, so a middle object missing from the context leaves an
            // empty entry that Parse later drops.
            if (value is IList list && ListElement(type) != null)
                return string.Join(";", list.Cast<object>().Select(item => Format(item, context)));
            // Any other object is written as its address in the context; one the context does not
            // hold gives null.
            LoadContext reference = context.AddressOf(value);
            return reference == null ? null : GameProcess.FormatAddress(reference.Address);
        }
    }
}
