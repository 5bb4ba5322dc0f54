using VelraVex.Controls;
using Xunit;

namespace VelraVex.Tests
{
    public class TourFormTests
    {
        [Fact]
        public void NextAndBackWalkThePagesAndContinueEndsTheTour()
        {
            var settings = Properties.Settings.Default;
            settings.WhatWillHappenNextTour = true;
            settings.Save();
            try
            {
                using (var form = new frmWhatWillHappenNext())
                {
                    form.Show();
                    var next = (flButton)form.FindControl("cmdNext");
                    var back = (flButton)form.FindControl("cmdBack");
                    var page = form.FindControl("lblCurrent");
                    Assert.Equal("1 of 4", page.Text);
                    Assert.False(back.Enabled);

                    next.PerformClick();
                    Assert.Equal("2 of 4", page.Text);
                    Assert.True(back.Enabled);
                    next.PerformClick();
                    next.PerformClick();
                    Assert.Equal("4 of 4", page.Text);
                    Assert.Equal("continue", next.Text);

                    back.PerformClick();
                    Assert.Equal("3 of 4", page.Text);
                    Assert.Equal("next", next.Text);

                    next.PerformClick();
                    next.PerformClick();
                    Assert.False(form.Visible);
                }
                settings.Reload();
                Assert.False(settings.WhatWillHappenNextTour);
            }
            finally
            {
                settings.WhatWillHappenNextTour = true;
                settings.Save();
            }
        }

        [Fact]
        public void ClosingWhatYouCanDoNowClearsItsTour()
        {
            var settings = Properties.Settings.Default;
            settings.WhatYouCanDoNowTour = true;
            settings.Save();
            try
            {
                using (var form = new frmWhatYouCanDoNow())
                {
                    form.Show();
                    ((flButton)form.FindControl("cmdContinue")).PerformClick();
                    Assert.False(form.Visible);
                }
                settings.Reload();
                Assert.False(settings.WhatYouCanDoNowTour);
            }
            finally
            {
                settings.WhatYouCanDoNowTour = true;
                settings.Save();
            }
        }
    }
}
