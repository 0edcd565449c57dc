using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Norvatec.Framework.GameObjects;

namespace Norvatec.Framework.Freezer
{
    /// <summary>
    /// Freezes players and staff: freezing takes the object's current values, and Refresh writes
    /// them to the game again, so the game cannot change them while they stay frozen. A person once
    /// frozen stays listed with his frozen state until removed: unfreezing only clears the state.
    /// </summary>
    public sealed partial class Freezer
    {
        private static readonly object instanceLock = new object();
        private static Freezer instance;

        private readonly List<FrozenObject> frozen;

        private Freezer(IEnumerable<FrozenObject> entries)
        {
            frozen = new List<FrozenObject>(entries);
        }

        public static Freezer Instance
        {
            get { return GetInstance(); }
        }

        public static Freezer GetInstance()
        {
            lock (instanceLock)
            {
                if (instance == null)
                    instance = new Freezer(Enumerable.Empty<FrozenObject>());
                return instance;
            }
        }

        public static Freezer GetFreezer()
        {
            return GetInstance();
        }

        /// <summary>Makes a new freezer, holding what the current one holds, the current one from now on.</summary>
        public static Freezer CreateNewFreezer()
        {
            lock (instanceLock)
            {
                Freezer current = instance;
                IEnumerable<FrozenObject> entries = current == null ? Enumerable.Empty<FrozenObject>() : current.Snapshot();
                instance = new Freezer(entries);
                return instance;
            }
        }

        public bool IsFrozen(object person)
        {
            FrozenObject entry = Find(person);
            return entry != null && entry.IsFrozen;
        }

        public bool IsPlayerFrozen(object person)
        {
            return IsFrozen(person);
        }

        public void Freeze(Player player)
        {
            Add(player, false);
        }

        /// <summary>Freezes the staff member; when already frozen, takeValuesAgain takes the current values.</summary>
        public void Freeze(Staff staff, bool takeValuesAgain)
        {
            Add(staff, takeValuesAgain);
        }

        public void Unfreeze(Staff staff)
        {
            Release(staff, false);
        }

        /// <summary>Unfreezes the player; writeFrozenValues writes the frozen values to the game once more first.</summary>
        public void Unfreeze(Player player, bool writeFrozenValues)
        {
            Release(player, writeFrozenValues);
        }

        public void FreezePlayer(object person)
        {
            Add(person, false);
        }

        public void UnfreezePlayer(object person, bool writeFrozenValues)
        {
            Release(person, writeFrozenValues);
        }

        /// <summary>Freezes (freeze true) or unfreezes the player, writing its frozen values to the game at once.</summary>
        public void FreezePlayerInMemory(Player player, bool freeze)
        {
            if (freeze)
            {
                Add(player, false);
                FrozenObject entry = Find(player);
                if (entry != null)
                    entry.Apply();
            }
            else
            {
                Release(player, false);
            }
        }

        public void FreezeStaff(Staff staff)
        {
            Add(staff, false);
        }

        public void UnfreezeStaff(Staff staff, bool writeFrozenValues)
        {
            Release(staff, writeFrozenValues);
        }

        public void freezePlayer(Player player)
        {
            Add(player, false);
        }

        public void freezeStaff(Staff staff)
        {
            Add(staff, false);
        }

        public void unfreezePlayer(Player player, bool writeFrozenValues)
        {
            Release(player, writeFrozenValues);
        }

        public void unfreezeStaff(Staff staff, bool writeFrozenValues)
        {
            Release(staff, writeFrozenValues);
        }

        /// <summary>Takes the person off the list, frozen or not, writing nothing.</summary>
        public void Remove(Person person)
        {
            lock (frozen)
                frozen.RemoveAll(f => f.IsFor(person));
        }

        /// <summary>The listed players, frozen or not.</summary>
        public List<Player> getPlayerList()
        {
            lock (frozen)
                return frozen.Select(f => f.Target).OfType<Player>().ToList();
        }

        /// <summary>The listed staff, frozen or not.</summary>
        public List<Staff> getStaffList()
        {
            lock (frozen)
                return frozen.Select(f => f.Target).OfType<Staff>().ToList();
        }

        /// <summary>How many contracts of the staff member the freezer holds: 1 while frozen, else 0.</summary>
        public int GetRemaindingContracts(Staff staff)
        {
            return IsFrozen(staff) ? 1 : 0;
        }

        /// <summary>Writes the values of every frozen person to the game again; called on each refresh.</summary>
        public void Refresh()
        {
            FrozenObject[] entries;
            lock (frozen)
                entries = frozen.Where(f => f.IsFrozen).ToArray();
            foreach (FrozenObject entry in entries)
                entry.Apply();
        }

        private IEnumerable<FrozenObject> Snapshot()
        {
            lock (frozen)
                return frozen.ToArray();
        }

        private FrozenObject Find(object target)
        {
            if (target == null)
                return null;
            lock (frozen)
                return frozen.FirstOrDefault(f => f.IsFor(target));
        }

        private void Add(object target, bool takeValuesAgain)
        {
            if (target == null)
                throw new ArgumentNullException("target");
            lock (frozen)
            {
                FrozenObject entry = frozen.FirstOrDefault(f => f.IsFor(target));
                if (entry == null)
                    frozen.Add(new FrozenObject(target));
                else if (!entry.IsFrozen || takeValuesAgain)
                {
                    entry.TakeValues();
                    entry.IsFrozen = true;
                }
            }
        }

        /// <summary>Clears the person's frozen state; he stays listed.</summary>
        private void Release(object target, bool writeFrozenValues)
        {
            FrozenObject entry = Find(target);
            if (entry == null || !entry.IsFrozen)
                return;
            entry.IsFrozen = false;
            if (writeFrozenValues)
                entry.Apply();
        }

        /// <summary>One listed object, its frozen state and the values taken from it.</summary>
        private sealed class FrozenObject
        {
            // Each value by its field name, dotted for a value of a nested part (Attributes.Pace).
            private readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();

            internal FrozenObject(object target)
            {
                Target = target;
                TakeValues();
                IsFrozen = true;
            }

            internal object Target { get; private set; }

            internal bool IsFrozen { get; set; }

            /// <summary>The same object: the same instance, or a loaded one of the same kind with the same id.</summary>
            internal bool IsFor(object other)
            {
                if (ReferenceEquals(Target, other))
                    return true;
                BaseObject a = Target as BaseObject;
                BaseObject b = other as BaseObject;
                return a != null && b != null && a.GetType() == b.GetType() && a.Id >= 0 && a.Id == b.Id;
            }

            /// <summary>
            /// Takes the object's current plain values (numbers, flags, text, dates), and those of its
            /// nested parts (attributes, contract), which are not objects of the game themselves.
            /// </summary>
            internal void TakeValues()
            {
                values.Clear();
                App.Views.GameContext game = Context.CurrentGame;
                foreach (string name in Settable(Target))
                {
                    object value = ValueAt(Target, name);
                    if (IsPlainValue(PropertyType(Target, name)))
                        values.Add(new KeyValuePair<string, object>(name, value));
                    else if (value != null && IsPart(value.GetType()) && (game == null || game.AddressOf(value) == null))
                    {
                        foreach (string inner in Settable(value).Where(n => IsPlainValue(PropertyType(value, n))))
                            values.Add(new KeyValuePair<string, object>(name + "." + inner, ValueAt(value, inner)));
                    }
                }
            }

            /// <summary>
            /// Puts the taken values back into the object and writes it into the game, where the
            /// game's memory holds other values.
            /// </summary>
            internal void Apply()
            {
                // A game loaded again holds a new object for the frozen one: follow it.
                App.Views.GameContext game = Context.CurrentGame;
                Target = (game == null ? null : game.Objects.FirstOrDefault(IsFor)) ?? Target;
                foreach (KeyValuePair<string, object> value in values)
                {
                    object owner;
                    PropertyInfo property = GameObjectManager.PropertyAt(Target, value.Key, out owner);
                    if (property != null)
                        property.SetValue(owner, value.Value, null);
                }
                if (game != null && game.AddressOf(Target) != null && App.Views.ContextProvider.Instance.Game != null)
                    GameObjectManager.WriteObject(Target);
            }

            /// <summary>
            /// The names of the object's settable properties, once each; a name declared again with
            /// 'new' is the most derived property (as the game's fields are read).
            /// </summary>
            private static IEnumerable<string> Settable(object target)
            {
                object owner;
                return target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Select(p => p.Name).Distinct()
                    .Select(name => GameObjectManager.PropertyAt(target, name, out owner))
                    .Where(p => p != null && p.GetGetMethod() != null && p.GetSetMethod() != null)
                    .Select(p => p.Name);
            }

            private static Type PropertyType(object target, string name)
            {
                object owner;
                return GameObjectManager.PropertyAt(target, name, out owner).PropertyType;
            }

            private static object ValueAt(object target, string name)
            {
                object owner;
                return GameObjectManager.PropertyAt(target, name, out owner).GetValue(owner, null);
            }

            private static bool IsPlainValue(Type type)
            {
                Type t = Nullable.GetUnderlyingType(type) ?? type;
                return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
            }

            private static bool IsPart(Type type)
            {
                return type.IsClass && type != typeof(string) && type != typeof(App.Views.LoadContext) && !typeof(System.Collections.IEnumerable).IsAssignableFrom(type);
            }
        }
    }
}
