/*
 * Copies each frame of an animated image into its own bitmap, with its delay turned from
 * hundredths of a second into milliseconds. GetNextFrame advances a wrapping index and returns a
 * new copy; GetFrameDelay reads the delay at that index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Pixx
{
    public class GifImage
    {
        private const int PropertyTagFrameDelay = 0x5100;

        private List<Bitmap> frames = new List<Bitmap>();
        private List<int> delays = new List<int>();
        private int currentFrame = 0;

        public GifImage(Image image)
        {
            FrameDimension dimension = new FrameDimension(image.FrameDimensionsList[0]);

            for (int i = 0; i < image.GetFrameCount(dimension); i++)
            {
                image.SelectActiveFrame(dimension, i);

                // GDI+ gives every frame's delay at once, libgdiplus (Mono) only the selected frame's
                byte[] frameDelays = image.GetPropertyItem(PropertyTagFrameDelay).Value;
                // With a full four-bytes-per-frame table, frame 2 reads offset 8; a shorter table
                // is read at 0.
                int offset = (frameDelays.Length >= (i + 1) * 4) ? i * 4 : 0;

                frames.Add(new Bitmap(image));
                delays.Add(BitConverter.ToInt32(frameDelays, offset) * 10);
            }

            image.SelectActiveFrame(dimension, 0);
        }

        // The current frame's delay, in milliseconds
        public int GetFrameDelay()
        {
            return delays[currentFrame];
        }

        public Image GetNextFrame()
        {
            // Starting from 0, the first call shows frame 1; three frames cycle 1, 2, 0.
            currentFrame = (currentFrame + 1) % frames.Count;

            return new Bitmap(frames[currentFrame]);
        }
    }
}
