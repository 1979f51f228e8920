/*
 * Drops a copy of an animated GIF on the window and records the top-left pixel's colour each time
 * it changes, to check the order of the frames and that they loop.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace Pixx.Tests
{
    public class GifTests : FormTest
    {
        [Fact]
        public void AnimatedGifPlaysItsFramesInTurnAndStartsOver()
        {
            string gif = Path.Combine(dir, "anim.gif");
            File.Copy(Path.Combine(data, "anim.gif"), gif);
            List<int> shown = new List<int>();

            pixx.Drop(gif);

            // red, green and blue frames of 100, 200 and 300 ms
            Assert.True(Until(() =>
            {
                int c = ((Bitmap)pixx.Picture).GetPixel(0, 0).ToArgb();

                // A colour seen on many polls counts once, so five entries mean red, green and
                // blue, then red and green again.
                if (shown.Count == 0 || shown[shown.Count - 1] != c)
                {
                    shown.Add(c);
                }

                return shown.Count == 5;
            }));
            Assert.Equal(new[] { Color.Red, Color.Lime, Color.Blue, Color.Red, Color.Lime }.Select(c => c.ToArgb()), shown);
        }
    }
}
