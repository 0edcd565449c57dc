using System.Globalization;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// An object's address in the game's memory. Two contexts are equal when they hold the same address.
    /// </summary>
    public sealed partial class LoadContext
    {
        /// <summary>The address of no object (0).</summary>
        public static readonly LoadContext Empty = new LoadContext(0);

        public LoadContext(int address)
        {
            Address = address;
        }

        /// <summary>The address in the game's memory.</summary>
        internal int Address { get; }

        /// <summary>
        /// The object of type T at this address. The source is the game context to look in; any
        /// other source (or none) means the game currently loaded. Null when no such object is there.
        /// </summary>
        public T GetObject<T>(object source) where T : class
        {
            GameContext context = source as GameContext ?? Context.CurrentGame;
            return context == null ? null : context.Find(this) as T;
        }

        /// <summary>Same lookup as <see cref="GetObject{T}"/>.</summary>
        public T Resolve<T>(object source) where T : class
        {
            return GetObject<T>(source);
        }

        public static implicit operator LoadContext(int address)
        {
            return new LoadContext(address);
        }

        public static bool operator ==(LoadContext left, LoadContext right)
        {
            if (ReferenceEquals(left, right))
                return true;
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return false;
            return left.Address == right.Address;
        }

        public static bool operator !=(LoadContext left, LoadContext right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return this == obj as LoadContext;
        }

        public override int GetHashCode()
        {
            return Address;
        }

        public override string ToString()
        {
            return "0x" + Address.ToString("X8", CultureInfo.InvariantCulture);
        }
    }
}
