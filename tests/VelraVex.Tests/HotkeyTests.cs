using System;
using System.Windows.Forms;
using Xunit;

namespace VelraVex.Tests
{
    public class HotkeyTests
    {
        [Fact]
        public void TextFormRoundTrips()
        {
            var hotkey = new Hotkey("K,True,False,True");

            Assert.Equal(Keys.K, hotkey.Key);
            Assert.True(hotkey.Ctrl);
            Assert.False(hotkey.Alt);
            Assert.True(hotkey.Shift);
            Assert.Equal("K,True,False,True", hotkey.ToString());
        }
    }
}
