/*
 * A static property that hands back Freezer.GetInstance()'s result on each read.
 */
namespace Norvatec.Framework.Runtime
{
    /// <summary>The program's shared services.</summary>
    public static partial class NorvatecRuntime
    {
        public static Freezer.Freezer Freezer
        {
            get { return Norvatec.Framework.Freezer.Freezer.GetInstance(); }
        }
    }
}
