using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using Xunit;

namespace BackEnd.Tests
{
    public class A1_SignInTests : StandInTest
    {
        public A1_SignInTests(StandInFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void A1_SignIn()
        {
            Reply("GET", "api/Security/GetValidUser", "{\"isValidUser\":true,\"UserId\":7,\"UserName\":\"asha\"}");
            Reply("PUT", "api/Accounts/UpdatePassword", "\"Password updated\"");
            Reply("GET", "api/Accounts/CheckUserbyUsername", "\"User exists\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            UserInformation user = accounts.GetValidUser("asha", "p&ss word");
            string exists = accounts.CheckUserbyUsername("R&D clerk", "Employee");
            string updated = accounts.UpdatePassword(new Users { userid = 7 });

            Assert.True(user.isValidUser);
            Assert.Equal(7, user.UserId);
            Assert.Equal("asha", user.UserName);
            // Both values contain an ampersand and a space, so these checks require query values
            // to be URL-encoded. Sent raw, passWord=p&ss word would split into passWord=p plus a
            // stray key.
            Assert.Equal("asha", Query("api/Security/GetValidUser")["userName"]);
            Assert.Equal("p&ss word", Query("api/Security/GetValidUser")["passWord"]);
            Assert.Equal("User exists", exists);
            Assert.Equal("R&D clerk", Query("api/Accounts/CheckUserbyUsername")["Username"]);
            Assert.Equal("Employee", Query("api/Accounts/CheckUserbyUsername")["Logintype"]);
            Assert.Equal("Password updated", updated);
            Assert.Equal(7, (int)Body("PUT", "api/Accounts/UpdatePassword")["userid"]);
        }

        [Fact]
        public void InvalidUser_ComesBackEmpty()
        {
            Reply("GET", "api/Security/GetValidEmployee", "{\"isValidUser\":false,\"UserId\":7,\"UserName\":\"asha\"}");

            // The reply has isValidUser false but also carries an id and a name. The checks below
            // require GetValidEmployee to return an object with default fields, not the
            // deserialized one.
            UserInformation user = new AccountsBusinessLayer(Logger()).GetValidEmployee("asha", "wrong");

            Assert.False(user.isValidUser);
            Assert.Equal(0, user.UserId);
            Assert.Null(user.UserName);
        }

        [Fact]
        public void ServiceError_SurfacesWithItsMessage()
        {
            // SetReply is used here because it lets the test choose the status. GetBaseException
            // unwraps any wrapping exceptions, and the innermost message must equal the text
            // nested under ErrorDetails.ErrorMessage.
            Server.SetReply("GET", "api/Accounts/CheckCCCodeExist", 400, "{\"ErrorDetails\":{\"ErrorMessage\":\"Cost centre code CC-100 already exists\"}}");

            Exception ex = Assert.ThrowsAny<Exception>(() => new AccountsBusinessLayer(Logger()).CheckCCCodeExist("CC-100"));

            Assert.Equal("Cost centre code CC-100 already exists", ex.GetBaseException().Message);
        }

        [Fact]
        public void ServerError_SurfacesWithItsStatus()
        {
            Server.SetReply("GET", "api/Accounts/GetCostCenterDetails", 500, "{}");

            Exception ex = Assert.ThrowsAny<Exception>(() => new AccountsBusinessLayer(Logger()).GetCostCenterDetails());

            // Unlike the 400 case, the innermost exception must be the HttpRequestException
            // itself, still carrying the 500 status.
            Assert.Equal(HttpStatusCode.InternalServerError, Assert.IsType<HttpRequestException>(ex.GetBaseException()).StatusCode);
        }

        [Fact]
        public void PostBody_CarriesTheObjectsFields()
        {
            Reply("POST", "api/Accounts/SaveNewCostCenter", "\"Cost centre CC-300 saved\"");

            string saved = new AccountsBusinessLayer(Logger()).SaveNewCostCenter(new AddCostCenter { CCid = 3, CCCode = "CC-300" });

            Assert.Equal("Cost centre CC-300 saved", saved);
            Assert.Equal(3, (int)Body("POST", "api/Accounts/SaveNewCostCenter")["CCid"]);
            Assert.Equal("CC-300", (string)Body("POST", "api/Accounts/SaveNewCostCenter")["CCCode"]);
        }

        [Fact]
        public void RouteWithNoReply_IsLoggedUnderTheMethodsNameAndRethrown()
        {
            Assert.ThrowsAny<Exception>(() => new AccountsBusinessLayer(Logger()).GetCostCenterDetails());

            // Assert.Single needs the log to hold exactly this one entry. It must be at Error
            // level and name the failing method after '::'.
            string entry = Assert.Single(Log.Logs);
            Assert.StartsWith("Error|", entry);
            Assert.Contains(":: GetCostCenterDetails", entry);
        }
    }
}
