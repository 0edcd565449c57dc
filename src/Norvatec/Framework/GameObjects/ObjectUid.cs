using System.Globalization;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// The game's unique identifier of an object (a 64-bit value).
    /// </summary>
    public struct ObjectUid
    {
        public ObjectUid(long value)
        {
            this.Value = value;
        }

        public long Value { get; }

        /// <summary>The identifier as a decimal string.</summary>
        public string GetValue()
        {
            return this.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The identifier as 16 hexadecimal digits.</summary>
        public string Format()
        {
            return this.Value.ToString("X16", CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return this.GetValue();
        }
    }
}
