using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Norvatec.Framework.GameObjects;

namespace Norvatec.Framework.Freezer
{
    /// <summary>
    /// Freezes players and staff: freezing takes the object's current values, and Refresh writes
    /// them to the game again, so the game cannot change them while they stay frozen.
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
            return Find(person) != null;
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
            Remove(staff, false);
        }

        /// <summary>Unfreezes the player; writeFrozenValues writes the frozen values to the game once more first.</summary>
        public void Unfreeze(Player player, bool writeFrozenValues)
        {
            Remove(player, writeFrozenValues);
        }

        public void FreezePlayer(object person)
        {
            Add(person, false);
        }

        public void UnfreezePlayer(object person, bool writeFrozenValues)
        {
            Remove(person, writeFrozenValues);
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
                Remove(player, false);
            }
        }

        public void FreezeStaff(Staff staff)
        {
            Add(staff, false);
        }

        public void UnfreezeStaff(Staff staff, bool writeFrozenValues)
        {
            Remove(staff, writeFrozenValues);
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
            Remove(player, writeFrozenValues);
        }

        public void unfreezeStaff(Staff staff, bool writeFrozenValues)
        {
            Remove(staff, writeFrozenValues);
        }

        /// <summary>The frozen players.</summary>
        public List<Player> getPlayerList()
        {
            lock (frozen)
                return frozen.Select(f => f.Target).OfType<Player>().ToList();
        }

        /// <summary>The frozen staff.</summary>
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

        /// <summary>Writes every frozen value to the game again; called on each refresh.</summary>
        public void Refresh()
        {
            FrozenObject[] entries;
            lock (frozen)
                entries = frozen.ToArray();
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
                else if (takeValuesAgain)
                    entry.TakeValues();
            }
        }

        private void Remove(object target, bool writeFrozenValues)
        {
            FrozenObject entry;
            lock (frozen)
            {
                entry = frozen.FirstOrDefault(f => f.IsFor(target));
                if (entry == null)
                    return;
                frozen.Remove(entry);
            }
            if (writeFrozenValues)
                entry.Apply();
        }

        /// <summary>One frozen object and the values taken from it.</summary>
        private sealed class FrozenObject
        {
            private readonly List<KeyValuePair<PropertyInfo, object>> values = new List<KeyValuePair<PropertyInfo, object>>();

            internal FrozenObject(object target)
            {
                Target = target;
                TakeValues();
            }

            internal object Target { get; private set; }

            /// <summary>The same object: the same instance, or a loaded one of the same kind with the same id.</summary>
            internal bool IsFor(object other)
            {
                if (ReferenceEquals(Target, other))
                    return true;
                BaseObject a = Target as BaseObject;
                BaseObject b = other as BaseObject;
                return a != null && b != null && a.GetType() == b.GetType() && a.Id >= 0 && a.Id == b.Id;
            }

            /// <summary>Takes the object's current plain values (numbers, flags, text, dates).</summary>
            internal void TakeValues()
            {
                values.Clear();
                foreach (PropertyInfo property in Target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0 || !IsPlainValue(property.PropertyType))
                        continue;
                    if (property.GetSetMethod() == null || property.GetGetMethod() == null)
                        continue;
                    values.Add(new KeyValuePair<PropertyInfo, object>(property, property.GetValue(Target, null)));
                }
            }

            /// <summary>Writes the taken values back to the object, and so to the game.</summary>
            internal void Apply()
            {
                // A game loaded again holds a new object for the frozen one: follow it.
                App.Views.GameContext game = Context.CurrentGame;
                Target = (game == null ? null : game.Objects.FirstOrDefault(IsFor)) ?? Target;
                foreach (KeyValuePair<PropertyInfo, object> value in values)
                {
                    if (!Equals(value.Key.GetValue(Target, null), value.Value))
                        WriteThrough(Target, value.Key, value.Value);
                }
            }

            private static bool IsPlainValue(Type type)
            {
                Type t = Nullable.GetUnderlyingType(type) ?? type;
                return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
            }
        }

        /// <summary>The one write to the game: the object's property and the field at its address.</summary>
        private static void WriteThrough(object target, PropertyInfo property, object value)
        {
            Norvatec.Framework.Managers.GameWriter.Write(target, property.Name, value);
        }
    }
}
