using Norvatec.Framework.GameObjects;

namespace App.Views
{
    public sealed partial class LoadContext
    {
        // Named starting values of the callers' address fields and filters: each is the address of no
        // object, like Empty.
        public static readonly LoadContext None = Empty;
        public static readonly LoadContext Default = Empty;
        public static readonly LoadContext Current = Empty;
        public static readonly LoadContext Home = Empty;

        /// <summary>The "any team" entry of a team filter: it names no team.</summary>
        public static readonly LoadContext LookForNameAndTeam = Empty;

        /// <summary>The object loaded at this address in the current game; null when none is there.</summary>
        public object Item
        {
            get { return GetObject<object>(null); }
        }

        /// <summary>Same lookup as <see cref="GetObject{T}"/>.</summary>
        public T Get<T>(object source) where T : class
        {
            return GetObject<T>(source);
        }

        public Official GetOfficial(object source)
        {
            return GetObject<Official>(source);
        }

        public Award ToAward(object source)
        {
            return GetObject<Award>(source);
        }

        public Competition ToCompetition(object source)
        {
            return GetObject<Competition>(source);
        }
    }
}
