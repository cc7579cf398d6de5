using System.ServiceModel;
using LicenseSync;
using MelvaRa.Tools;
using Servers;
using Xunit;

namespace Tests
{
    public class RegistrationTests
    {
        /// <summary>
        /// The main window sends the user's data and newly activated modules as LicenseSyncService.UpdateUser;
        /// the service client reaches the refusing stand-in at the address its settings name.
        /// </summary>
        [Fact]
        public void RegistrationThroughTheServiceClientIsRefusedByTheServerStandIn()
        {
            using (RefusingServer server = new RefusingServer())
            {
                server.Start();
                FaultException fault = Assert.Throws<FaultException>(() => LicenseSyncService.UpdateUser(new RegisterUserData(), "user", "3,7"));
                Assert.Contains("UpdateUserMelvaRa", fault.Message);
            }
        }
    }
}
