using System;
using System.Windows.Forms;
using VelraVex.Controls;
using Xunit;

namespace VelraVex.Tests
{
    public class LogInFormTests : IDisposable
    {
        private readonly frmLogIn _form;

        public LogInFormTests()
        {
            var settings = Properties.Settings.Default;
            settings.VelraVexPassword = Encryption.Encrypt("secret", settings.Guid.ToString());
            settings.WhatWillHappenNextTour = false;
            _form = new frmLogIn(true);
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
            Properties.Settings.Default.VelraVexPassword = "";
            Properties.Settings.Default.WhatWillHappenNextTour = true;
        }

        private void LogIn(string password)
        {
            ((flTextBox)_form.FindControl("txtPassword")).Text = password;
            ((flButton)_form.FindControl("cmdLogIn")).PerformClick();
        }

        [Fact]
        public void RightPasswordClosesWithOk()
        {
            LogIn("secret");

            Assert.Equal(DialogResult.OK, _form.DialogResult);
            Assert.False(_form.Visible);
        }

        [Fact]
        public void WrongPasswordsShowErrorThenForgottenLinkThenClose()
        {
            var link = _form.FindControl("lnkForgotYourPassword");
            var switchBox = _form.FindControl("chkSwitchRightAway");

            LogIn("wrong");
            Assert.Equal("invalid password", ((flTextBox)_form.FindControl("txtPassword")).Error);
            Assert.False(link.Visible);
            Assert.True(switchBox.Visible);

            LogIn("wrong2");
            Assert.True(link.Visible);
            Assert.False(switchBox.Visible);

            LogIn("wrong3");
            LogIn("wrong4");
            Assert.True(_form.Visible);
            LogIn("wrong5");
            Assert.False(_form.Visible);
            Assert.NotEqual(DialogResult.OK, _form.DialogResult);
        }
    }
}
