/*
 * Exposes web operations that freeze or unfreeze a staff member, found by id in the loaded game
 * database. Each starts from a result flag read through ResourceBinaryReader, goes on only when
 * the context state and the database status match further stored values, and then passes the
 * matching Staff to the Freezer singleton and resets the flag. On a context-state mismatch it sets
 * the web response status instead.
 */
namespace Norvatec.Services
{
    using System;
    using System.Linq;
    using System.Net;
    using System.ServiceModel.Web;
    using App.Views;
    using Norvatec.Framework.Freezer;
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// The basis for NORVATEC's RESTful Service.
    /// </summary>
    public partial class NORVATECService : IFMRTEService
    {
        #region Methods
        public bool FreezeStaff(int StaffId)
        {
            // The flag is true when the stored value is nonzero, and it changes only after the
            // Freezer call below has been made.
            Boolean Verification = ResourceBinaryReader.GetInt(856) != 0;
            if ((int)ContextProvider.GetInstance().GetState() == ResourceBinaryReader.GetInt(860))
            {
                if ((int)Database.Status == ResourceBinaryReader.GetInt(864))
                {
                    // Check to see if the save file has the id in question.
                    Staff StaffToFreeze = ((GameContext2)Database).Staff.FirstOrDefault(StaffMember => StaffMember.Id == StaffId);

                    // Freeze the staff member in question.
                    if (StaffToFreeze != StateSlot100.Owner)
                    {
                        Freezer.GetInstance().FreezeStaff(StaffToFreeze);
                        Verification = ResourceBinaryReader.GetInt(868) != 0;
                    }
                }
            }
            else
            {
                WebOperationContext Context = WebOperationContext.Current;
                // Only a context-state mismatch sets a response status; a database-status mismatch
                // returns the initial flag with no status change.
                Context.OutgoingResponse.StatusCode = (HttpStatusCode)ResourceBinaryReader.GetInt(872);
            }
            return Verification;

        }

        /// <summary>
        /// Mirrors FreezeStaff, but every comparison value and flag is read from its own resource
        /// keys, so the two operations need not behave alike.
        /// </summary>
        public bool UnfreezeStaff(int StaffId)
        {

            Boolean Verification = ResourceBinaryReader.GetInt(876) != 0;
            if ((int)ContextProvider.GetInstance().GetState() == ResourceBinaryReader.GetInt(880))
            {
                if ((int)Database.Status == ResourceBinaryReader.GetInt(884))
                {
                    // FirstOrDefault gives null when no staff member has the id; the comparison
                    // below decides whether that result reaches the Freezer.
                    Staff StaffToUnfreeze = ((GameContext2)Database).Staff.FirstOrDefault(StaffMemeber => StaffMemeber.Id == StaffId);
                    if (StaffToUnfreeze != StateSlot100.Owner)
                    {
                        // The second argument is another stored flag, nonzero meaning true.
                        Freezer.GetInstance().UnfreezeStaff(StaffToUnfreeze, ResourceBinaryReader.GetInt(888) != 0);
                        Verification = ResourceBinaryReader.GetInt(892) != 0;
                    }
                }
            }
            else
            {
                WebOperationContext Context = WebOperationContext.Current;
                Context.OutgoingResponse.StatusCode = (HttpStatusCode)ResourceBinaryReader.GetInt(896);
            }
            return Verification;

        }
        #endregion
    }
}
