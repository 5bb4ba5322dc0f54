using System;
using VelraVex.Stubs;
using Xunit;

namespace VelraVex.Tests
{
    /// <summary>
    /// Starts the web service stand-in on the port that VELRAVEX_API_URL (test.runsettings) names,
    /// and stops it again, so the sign-in tests find no service.
    /// </summary>
    public class ApiServerFixture : IDisposable
    {
        public const string Version = "2.7";
        private readonly ApiServer server = new ApiServer(new Uri(Globals.ApiUrl).Port, Version);

        public ApiServerFixture()
        {
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    public class ApiTests : IClassFixture<ApiServerFixture>
    {
        [Fact]
        public void CurrentVersionComesFromTheService()
        {
            Assert.Equal(ApiServerFixture.Version, Common.GetCurrentVersionOfVelraVex());
        }

        [Fact]
        public void RefusedActivationComesBackWithItsCode()
        {
            ApiResponse response = new ApiConsumer().Put("/activation", new { Key = "key", MachineKey = "machine", IsTrial = 0 });

            Assert.Equal(2, response.Code);
            Assert.Contains("accepts no licence", response.Response.ToString());
        }

        [Fact]
        public void ReplyThatIsNotAnApiResponseGivesMinusOne()
        {
            ApiResponse response = new ApiConsumer().Get("/utilities/nothing", null);

            Assert.Equal(-1, response.Code);
        }
    }
}
