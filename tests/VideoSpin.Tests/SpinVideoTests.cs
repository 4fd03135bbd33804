using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using VideoSpin.VideoCreator;
using Xunit;

namespace VideoSpin.Tests
{
    public class SpinVideoTests
    {
        static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        static readonly string video = Path.Combine(dir, "video.mp4");
        static readonly string audio = Path.Combine(dir, "audio.mp3");
        static readonly string logo = Path.Combine(dir, "logo.png");

        static SpinVideoTests()
        {
            // A 2 s blue 160x120 video with a 44100 Hz tone, a 4 s 22050 Hz tone and a red 40x30 logo.
            Ffmpeg("-f lavfi -i color=blue:s=160x120:d=2 -f lavfi -i sine=d=2 -ac 1 -shortest \"" + video + "\"");
            Ffmpeg("-f lavfi -i sine=f=880:d=4:r=22050 \"" + audio + "\"");
            Ffmpeg("-f lavfi -i color=red:s=40x30 -frames:v 1 -pix_fmt rgba \"" + logo + "\"");
        }

        static string Ffmpeg(string arguments)
        {
            var psi = new ProcessStartInfo("ffmpeg", "-nostdin -y " + arguments) { UseShellExecute = false, RedirectStandardError = true };
            using (var process = Process.Start(psi))
            {
                string listing = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return listing;
            }
        }

        static SpinVideo Spin(string ofile, string logo_file, int position)
        {
            return new SpinVideo(false, video, ofile, false, "", true, logo_file, position, false, "", false, false);
        }

        static void AssertColour(string ofile, int x, int y, Color expected)
        {
            string frame = Path.Combine(dir, "frame.png");
            Ffmpeg("-i \"" + ofile + "\" -frames:v 1 \"" + frame + "\"");
            using (var image = new Bitmap(frame))
            {
                Color found = image.GetPixel(x, y);
                Assert.True(Math.Abs(found.R - expected.R) + Math.Abs(found.G - expected.G) + Math.Abs(found.B - expected.B) < 90,
                    found + " at " + x + "," + y);
            }
        }

        [Fact]
        public void FastSpinAppendsFourBytesToTheInput()
        {
            string ofile = Path.Combine(dir, "fast.mp4");
            var spin = new SpinVideo(true, video, ofile, false, "", false, "", 0, false, "", false, false);
            byte[] input = File.ReadAllBytes(video);
            byte[] output = File.ReadAllBytes(ofile);
            Assert.False(spin.error);
            Assert.Equal(input.Length + 4, output.Length);
            Assert.Equal(input, output.Take(input.Length).ToArray());
        }

        [Fact]
        public void LogoGoesToTheChosenCorner()
        {
            Assert.Contains("overlay=main_w-overlay_w-10:main_h-overlay_h-10:1", new GenerateWatermark(logo, 3).water);
            string ofile = Path.Combine(dir, "logo.mp4");
            Assert.False(Spin(ofile, logo, 3).error);
            AssertColour(ofile, 160 - 30, 120 - 25, Color.Red);
            AssertColour(ofile, 30, 25, Color.Blue);
        }

        [Fact]
        public void WithoutLogoTheBuiltInWatermarkGoesTopLeft()
        {
            string ofile = Path.Combine(dir, "builtin.mp4");
            Assert.False(Spin(ofile, "", 3).error);
            AssertColour(ofile, 30, 15, Color.White);
            AssertColour(ofile, 130, 100, Color.Blue);
        }

        [Fact]
        public void HashInWatermarkTextBreaksTheLine()
        {
            new GenerateWatermark("VideoSpin", 20, "");
            int one_line;
            using (var image = new Bitmap("data/logo.png")) one_line = image.Height;
            new GenerateWatermark("Video#Spin", 20, "");
            using (var image = new Bitmap("data/logo.png")) Assert.True(image.Height > one_line);
        }

        [Fact]
        public void MissingInputSetsError()
        {
            Assert.True(new SpinVideo(false, Path.Combine(dir, "none.mp4"), Path.Combine(dir, "none-out.mp4"), false, "", false, "", 0, false, "", false, false).error);
        }

        [Fact]
        public void ChangedAudioReplacesTheSoundAndEndsWithTheVideo()
        {
            string ofile = Path.Combine(dir, "audio.mp4");
            var spin = new SpinVideo(false, video, ofile, true, audio, false, "", 0, false, "", false, false);
            string listing = Ffmpeg("-i \"" + ofile + "\"");
            Assert.False(spin.error);
            Assert.Contains("22050 Hz", listing);
            Assert.Equal(2, spin.GetLength(listing));
        }

        [Fact]
        public void GetLengthReadsWholeSecondsOfTheDuration()
        {
            var spin = new SpinVideo(true, video, Path.Combine(dir, "length.mp4"), false, "", false, "", 0, false, "", false, false);
            Assert.Equal(90, spin.GetLength("  Duration: 00:01:30.50, start: 0.000000"));
            Assert.Equal(0, spin.GetLength("No such file or directory"));
            // ffmpeg writes the seconds with a '.', whatever the user's culture.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Assert.Equal(90, spin.GetLength("  Duration: 00:01:30.50, start: 0.000000")); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
