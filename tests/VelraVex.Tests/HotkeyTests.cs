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

        [Fact]
        public void TextWithoutFourPartsThrows()
        {
            Assert.Throws<Exception>(() => new Hotkey("K,True,False"));
        }

        [Fact]
        public void EqualityComparesKeyAndEveryModifier()
        {
            var hotkey = new Hotkey("K,True,True,False");

            Assert.True(hotkey == new Hotkey("K,True,True,False"));
            Assert.True(hotkey.Equals(new Hotkey("K,True,True,False")));
            Assert.True(hotkey != new Hotkey("K,True,True,True"));
            Assert.True(hotkey != new Hotkey("J,True,True,False"));
            Assert.False(hotkey == null);
            Assert.Equal(2, hotkey.ModifierCount);
            Assert.Equal(0, new Hotkey("K,False,False,False").ModifierCount);
        }
    }
}
