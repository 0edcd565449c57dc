using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class NationAgreement
    {
        public NationAgreement()
        {
        }

        /// <summary>A copy of the NationAgreement loaded at the address, written back through that address.</summary>
        public NationAgreement(LoadContext address, object source)
        {
            CopyLoaded(address, source);
        }
    }
}
