// The one short example: the library used as the web UI uses it, against the Web API stand-in
// (start it first with: dotnet run --project stubs/WebApi).
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using TalvaroTestApplication.Utilities;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(new NLogHelper());

            UserInformation user = accounts.GetValidUser("asha", "secret");
            Console.WriteLine("GetValidUser(asha): valid={0}, id={1}, name={2}", user.isValidUser, user.UserId, user.UserName);

            // The stand-in holds one reply a route: its reply for GetValidEmployee marks the user invalid.
            UserInformation wrong = accounts.GetValidEmployee("asha", "wrong-password");
            Console.WriteLine("GetValidEmployee(asha, wrong password): valid={0}, id={1}, name={2}", wrong.isValidUser, wrong.UserId, wrong.UserName);

            List<AddCostCenter> costCenters = accounts.GetCostCenterDetails();
            foreach (AddCostCenter costCenter in costCenters)
                Console.WriteLine("GetCostCenterDetails: {0} {1}", costCenter.CCid, costCenter.CCCode);

            string saved = accounts.SaveNewCostCenter(new AddCostCenter { CCCode = "CC-300" });
            Console.WriteLine("SaveNewCostCenter(CC-300): " + saved);

            try
            {
                accounts.CheckCCCodeExist("CC-100");
            }
            catch (Exception ex)
            {
                Console.WriteLine("CheckCCCodeExist(CC-100) failed: " + ex.GetBaseException().Message);
            }
        }
    }
}
