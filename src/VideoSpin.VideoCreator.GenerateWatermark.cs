using VideoSpin;
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
namespace VideoSpin.VideoCreator
{
   /// <summary>
   /// Builds data/logo.png and the ffmpeg overlay filter in water. water stays empty if building
   /// fails.
   /// </summary>
   class GenerateWatermark
    {
     
       public string water = "";
       /// <summary>
       /// A '#' in the text marks a line break, and dimension is the font size in pixels.
       /// </summary>
       public GenerateWatermark(string text, int dimension,string ddd)
       {
          

           text = text.Replace("#", "\n");
           Font f = new Font(FontFamily.GenericSansSerif, dimension, FontStyle.Regular, GraphicsUnit.Pixel);

           // This bitmap is used only to measure the text, so the real bitmap can be sized to fit
           // it.
           var bitmap = new Bitmap(100, 100); // dummy bitmap

           var graphics = Graphics.FromImage(bitmap);
           StringFormat stringFormat = new StringFormat();
           stringFormat.Alignment = StringAlignment.Center;
           int width = (int)graphics.MeasureString(text,f).Width;
           int height = (int)graphics.MeasureString(text, f).Height;




           Bitmap image1 = new Bitmap(width, height);
           graphics.Dispose();
           bitmap.Dispose();

           graphics = Graphics.FromImage(image1);
           graphics.Clear(Color.Black);
           // The text is centred on the horizontal midpoint, white on black.
           graphics.DrawString(text, f, Brushes.White, new PointF(width / 2, 1), stringFormat);
           graphics.Save();

           image1.Save("data/logo.png", System.Drawing.Imaging.ImageFormat.Png);

           graphics.Dispose();
           image1.Dispose();
           f.Dispose();
           stringFormat.Dispose();
       }
       public GenerateWatermark(string logoFile,int position)
       {

           generate_now(logoFile,  position);
       }
       public void generate_now(string logoFile, int position)
       {
           string overlay_x = "";

           string overlay_y = ""; 

           // Positions 0 to 3 are top-left, top-right, bottom-left and bottom-right, each 10
           // pixels in. Any other value leaves x and y empty.
           if (position == 0)
           {
               overlay_x = "10";
               overlay_y = "10";
           }
           if (position == 1)
           {
               overlay_x = "main_w-overlay_w-10";
               overlay_y = "10";
           }
           if (position == 2)
           {
               overlay_x = "10";
               overlay_y = "main_h-overlay_h-10";
           }
           if (position == 3)
           {
               overlay_x = "main_w-overlay_w-10";
               overlay_y = "main_h-overlay_h-10";
           }

           try
           {


               string logo = logoFile;
               if (logoFile != "")
               {




                   Bitmap bm_source1 = new Bitmap(logo);

                   Bitmap bm_dest1 = new Bitmap(bm_source1.Width, bm_source1.Height);

                   Graphics gr_dest1 = Graphics.FromImage(bm_dest1);
                   gr_dest1.Clear(Color.Transparent);


                   gr_dest1.DrawImage(bm_source1, new Rectangle(0, 0, bm_dest1.Width, bm_dest1.Height),
                                   0, 0, bm_dest1.Width, bm_dest1.Height, GraphicsUnit.Pixel);

                   // Recolouring the corner pixels at random makes each saved logo differ from the
                   // last.
                   using (Pen pen = new Pen(col())) gr_dest1.DrawRectangle(pen, new Rectangle(0, 0, 1, 1));
                   gr_dest1.Dispose();

                   bm_source1.Dispose();
                   // The logo is saved as PNG whatever the source format, so the extension read
                   // below is always png.
                   bm_dest1.Save("data/logo.png", System.Drawing.Imaging.ImageFormat.Png);
                   logo = "data/logo.png";
                   bm_dest1.Dispose();
               }
               else
               {
                   // The built-in watermark always goes at the top-left corner, whatever position
                   // was asked for.
                   overlay_x = "0";
                   overlay_y = "0";
                   Bitmap bm_dest1 = new Bitmap("data/watermark.png");
                   Graphics gr_dest1 = Graphics.FromImage(bm_dest1);
                   using (Pen pen = new Pen(col())) gr_dest1.DrawRectangle(pen, new Rectangle(0, 0, 1, 1));
                   using (Pen pen = new Pen(col())) gr_dest1.DrawRectangle(pen, new Rectangle(0, 1, 1, 1));
                   gr_dest1.Save();
                   gr_dest1.Dispose();
                   bm_dest1.Save("data/logo.png", System.Drawing.Imaging.ImageFormat.Png);
                   logo = "data/logo.png";
                   bm_dest1.Dispose();
               }
               String LogoFormato1 = Path.GetExtension(logo).Replace(".", "").ToLower();

               // The filter paths are relative, so ffmpeg must run with the same working
               // directory.
               water = " -vfilters \"movie=0:" + LogoFormato1 + ":'" + logo + "' [logo]; [in][logo] overlay=" + overlay_x + ":" + overlay_y + ":1 [out]\" ";


           }
           catch (Exception ee)
           {
               // The error is shown to the user and water stays empty, so the encode runs with no
               // overlay.
               MessageBox.Show(ee.ToString());
           }

       }
 private System.Drawing.Color col()
        {

            // Next(255) gives 0 to 254 per channel. Each channel gets a new clock-seeded Random,
            // and the sleeps give the clock time to move between channels.
            Random random = new Random();
            int R = random.Next(255);
            Thread.Sleep(10);
            random = new Random();
            int G = random.Next(255);
            Thread.Sleep(12);
            random = new Random();
            int B = random.Next(255);
            Thread.Sleep(9);
            return Color.FromArgb(255, R, G, B);
        }
    }
}
