/*
 * Checks how a Counter is shown as text and that a Loop's Repeat keeps its value when set to zero
 * or below.
 */
using Sanford.Multimedia.Midi;
using Xunit;

namespace Locator.Tests
{
    public class LocatorTests
    {
        [Fact]
        public void CounterTextShowsPosition()
        {
            Assert.Equal("001:01:000", new Counter().Text);
            // The first two fields print one higher than given, so 1001 and 15 show as 1002 and
            // 16.
            Assert.Equal("1002:16:1919", new Counter(1001, 15, 1919).Text);
        }

        [Fact]
        public void LoopKeepsRepeatCountAndIgnoresZeroOrNegative()
        {
            Loop loop = new Loop(480, 2400, 3);
            Assert.Equal(3, loop.Repeat);
            loop.Repeat = 0;
            loop.Repeat = -1;
            Assert.Equal(3, loop.Repeat);
            loop.Repeat = 5;
            Assert.Equal(5, loop.Repeat);
        }
    }
}
