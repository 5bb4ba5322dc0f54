using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelraVex.Controls;
using Xunit;

namespace VelraVex.Tests
{
    public class ControlTests
    {
        [Fact]
        public void TextBoxShowsWatermarkWhenEmptyAndErrorUntilTextChanges()
        {
            using (var form = new Form())
            {
                // Text is assigned as the designer does: Mono cannot create a window with a null caption.
                var box = new flTextBox { Watermark = "password", Text = "" };
                form.Controls.Add(box);
                form.Show();
                var inner = box.FindControl("txtMain");
                Assert.Equal("password", inner.Text);

                box.Error = "invalid password";
                Assert.Contains(form.Controls.OfType<Label>(), l => l.Text == "invalid password");

                box.Text = "a";
                Assert.Equal("a", inner.Text);
                Assert.True(string.IsNullOrEmpty(box.Error));
                Assert.DoesNotContain(form.Controls.OfType<Label>(), l => l.Text == "invalid password");

                box.Text = "";
                Assert.Equal("password", inner.Text);

                // Delete at the caret, which stays before the hint, cuts the hint's first letter.
                inner.Text = "assword";
                Assert.Equal("password", inner.Text);
                Assert.Equal("", box.Text);

                var timer = (Timer)typeof(flTextBox).GetField("_timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                form.Dispose();
                Assert.False(timer.Enabled);
            }
        }

        [Theory]
        [InlineData(Keys.Control | Keys.Alt | Keys.K, "K,True,True,False")]
        [InlineData(Keys.F5, null)]
        public void HotkeyPickerRecordsPressedHotkey(Keys keys, string expected)
        {
            using (var form = new Form())
            {
                var picker = new HotkeyPicker();
                form.Controls.Add(picker);
                form.Show();

                ((Button)picker.FindControl("cmdRecord")).PerformClick();
                Assert.True(picker.Recording);
                typeof(Form).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new KeyEventArgs(keys) });

                Assert.False(picker.Recording);
                Assert.Equal(expected, picker.Hotkey?.ToString());
            }
        }
    }
}
