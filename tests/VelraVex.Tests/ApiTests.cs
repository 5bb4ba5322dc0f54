using System;
using System.Reflection;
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
        // Newer than Globals.VersionNumber 2.6, with a minor part of two digits.
        public const string Version = "2.10";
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
        public void NewerVersionFromTheServiceShowsTheUpdateNotice()
        {
            using (var form = new frmMain())
            {
                typeof(frmMain).GetMethod("minuteInMessageTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });

                // The notice's click action opens the download page; with no update there is none.
                Assert.NotNull(typeof(frmMain).GetField("_balloonTipAction", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
            }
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
