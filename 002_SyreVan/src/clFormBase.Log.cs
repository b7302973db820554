using System;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan
{
    // The user-activity log of the windows: what was done (ActionType) and SaveLog, which stamps a
    // DBLog row with the user, time and machine and stores it.
    public partial class clFormBase
    {
        public PublicFunctions.MyEnum.ActionType ActionType { get; set; }

        protected void SaveLog(DBLog log)
        {
            log.UserId = GlobalVars.ActiveUser.PersonId;
            log.ActivityDate = DateTime.Now;
            log.SystemName = Environment.MachineName;
            DBLogRepository.Insert(log);
        }
    }
}
