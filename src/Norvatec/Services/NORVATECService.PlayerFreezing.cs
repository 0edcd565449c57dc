/*
 * Freezing and unfreezing look up a player by id in the loaded database and pass it to the shared
 * Freezer singleton. Both methods check the same conditions in the same order: an attached context
 * first, then a loaded database, then a matching player. They act and return true only when all
 * three hold.
 */
using App.Views;
using System;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Freezer;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {

        public bool FreezePlayer(int PlayerId)
        {
            Boolean status = false;

            if (ContextProvider.Instance.State == ContextState.Attached)
            {
                if (Database.Status == DatabaseStatus.Loaded)
                {
                    // FirstOrDefault returns null for an unknown id, and the check below turns
                    // that into a false result.
                    Player player = Database.Players.FirstOrDefault(p => p.PlayerId == PlayerId);

                    if (player != null)
                    {
                        Freezer.Instance.FreezePlayer(player);
                        status = true;
                    }
                }
            }
            else
            {
                // Only a detached context sets 404. An unloaded database or an unknown id returns
                // false with the default status.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            return status;
        }

        public bool UnfreezePlayer(int PlayerId)
        {
            Boolean status = false;

            if (ContextProvider.Instance.State == ContextState.Attached)
            {
                if (Database.Status == DatabaseStatus.Loaded)
                {
                    Player player = Database.Players.FirstOrDefault(p => p.PlayerId == PlayerId);

                    if (player != null)
                    {
                        // Unlike freezing, this call passes an extra true argument to the Freezer.
                        Freezer.Instance.UnfreezePlayer(player, true);
                        status = true;
                    }
                }
            }
            else
            {
                // This follows the same 404 rule as FreezePlayer.
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }

            return status;
        }
    }
}
