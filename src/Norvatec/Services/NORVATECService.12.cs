using Norvatec.Framework;
using System.Security;
using System.Security.Cryptography;
using Norvatec.Framework.GameObjects;
using log4net;


namespace Norvatec.Services {
    public partial class NORVATECService : IFMRTEService {
    }
}
