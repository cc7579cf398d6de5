using System;
using System.Reflection;
using System.ServiceModel;
using Servers;
using Xunit;

namespace Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void RegistrationThroughTheServiceClientIsRefusedByTheServerStandIn()
        {
            using (RefusingServer server = new RefusingServer())
            {
                server.Start();
                MethodInfo register = typeof(global::Models.OrdersDataSet).Assembly
                    .GetType("LicenseSync.LicenseSyncService", true)
                    .GetMethod("RegisterUser", BindingFlags.NonPublic | BindingFlags.Static);
                TargetInvocationException e = Assert.Throws<TargetInvocationException>(
                    () => register.Invoke(null, new[] { Activator.CreateInstance(register.GetParameters()[0].ParameterType), "user", "modules" }));
                FaultException fault = Assert.IsType<FaultException>(e.InnerException);
                Assert.Contains("RegisterUserMelvaRa", fault.Message);
            }
        }
    }
}
