using Xunit;

namespace VelraVex.Tests
{
    public class LoadingFormTests
    {
        [Fact]
        public void UserCloseIsCancelledAndSavesBackgroundPreference()
        {
            var settings = Properties.Settings.Default;
            settings.ShowLoadingInForeground = true;
            settings.Save();
            using (var form = new frmLoading(true))
            {
                form.Show("Logging off VelraVex...");
                form.Close();

                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
                settings.Reload();
                Assert.False(settings.ShowLoadingInForeground);
            }
        }
    }
}
