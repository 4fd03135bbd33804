using VideoSpin;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
namespace VideoSpin.VideoCreator
{
   /// <summary>
   /// Each construction makes one output file, and the error field records whether that run failed.
   /// </summary>
   class SpinVideo
    {

       public bool error = false;
       private double width = 0;
       private double height = 0;

       /// <summary>
       /// When fast is set, only the copy-and-append path runs and every other argument is ignored.
       /// </summary>
       public SpinVideo(bool fast, string file, string ofile,bool change_audio, string audio_file,bool add_watermark, string watermark_file, int watermark_position, bool add_image, string add_image_file, bool add_image_at_start, bool add_image_at_end)
       {
           if (fast == true)
           {
               FastSpin(file, ofile);
           }
           else
           {
           
           string watermark_filter_line = "";
       
           GenerateWatermark watermark;
           if (watermark_file != "" && add_watermark == true)
           {
                  watermark = new GenerateWatermark(watermark_file,watermark_position);
                  watermark_filter_line = watermark.water;
           }
           else
           {
               // Without a logo choice the overlay still runs, using the built-in watermark image
               // at the top-left corner.
               watermark = new GenerateWatermark("", 0);
               watermark_filter_line = watermark.water;
           }

                  string change_audio_line = "";
           
           if (audio_file != "" && change_audio == true)
           {
               string append_shortest = "";
               // These probes run ffmpeg with only an input, so its stderr holds the stream and
               // duration listing.
               var video_info = GetOutput(file);
               var audio_info = GetOutput(audio_file);
             
               GetSize(video_info);
                   // Durations are whole seconds from GetLength, and an unreadable one counts as
                   // 0.
                   if ( GetLength(video_info) < GetLength(audio_info) )
                   {


                    // With -shortest, ffmpeg stops at the end of the shortest input.
                    append_shortest+="-shortest ";
                   }
               if (video_info.IndexOf("Stream #0.1") != -1)
               {
                   change_audio_line = " -i \"" + audio_file + "\" -map 0.0 -map 1.0 -acodec copy " + append_shortest;
               }
               else
               {
                   change_audio_line = " -i \"" + audio_file + "\" -acodec copy " + append_shortest;
               }
           }




           // -y overwrites an existing output without prompting.
           string parameters = "-i \""+file+"\""+ watermark_filter_line + change_audio_line+" -y -sameq \"" + ofile + "\"";
           System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo(Form1.currentDir + "/data/ffmpeg.exe", parameters);
           System.Diagnostics.Process proc = new System.Diagnostics.Process();


           // Relative paths in the filter, such as data/logo.png, resolve against this directory.
           procStartInfo.WorkingDirectory = Directory.GetCurrentDirectory();
           procStartInfo.CreateNoWindow = true;
           procStartInfo.UseShellExecute = false;
           procStartInfo.RedirectStandardError = true;
           proc.StartInfo = procStartInfo;
           proc.Start();
                  // stderr is drained before WaitForExit, because waiting first could block once
                  // the pipe buffer fills.
                  System.IO.StreamReader errorreader = proc.StandardError;
                  string output = errorreader.ReadToEnd();
                  errorreader.Close();
           proc.WaitForExit();

           // Only exit code 1 is checked here. A missing output, or one under 100 bytes, also
           // counts as failure.
           if (proc.ExitCode == 1) error = true;
           proc.Dispose();

               if (System.IO.File.Exists(ofile))
               {
                   if (new FileInfo(ofile).Length < 100) error = true;
               }
               else
               {
                   error = true;
               }
           }




       }

       public void GetSize(string result)
       {
           string found="";
           try
           {

               // Searching from "Video:" keeps the match on the video stream's resolution rather
               // than on an earlier WxH in the listing. A width never starts with 0, which skips a
               // codec tag such as 0x31637661.
               if (result.Contains("Video:")) result = result.Substring(result.IndexOf("Video:"));

               found = Regex.Match(result, @"[1-9]\d*x\d+", RegexOptions.Singleline).Groups[0].Value;




               // On any parse failure, width and height keep their previous values.
               width = double.Parse(found.Split(new char[] { 'x' })[0]);
               height = double.Parse(found.Split(new char[] { 'x' })[1]);
           }
           catch (Exception )
           {




           }
         

       }
       public int GetLength(string file_contents)
       {
           if (file_contents == "") if (file_contents.Contains("Invalid data found when processing input") == true
              || file_contents.Contains("could not find codec parameters") == true) return 0;
           string duration="";
           int length=0;
           try
           {
               // Takes the text between "Duration:" and the next comma.
               duration = Regex.Match(file_contents, @"(?:Duration\:)(.*?)(?:,)", RegexOptions.Singleline).Groups[1].Value.Trim();
           }catch(Exception ee){duration="";}


                  if (duration != "")
                  {
                      try
                      {
                          // For example, "00:01:30.50" gives 0*3600 + 1*60 + 30 = 90. Fractional
                          // seconds are dropped, and a parse failure leaves the partial sum so
                          // far.
                          length = int.Parse(duration.Split(new char[] { ':' })[0]) * 3600;
                          length += (int.Parse(duration.Split(new char[] { ':' })[1]) * 60);
                          length += (int)double.Parse(duration.Split(new char[] { ':' })[2], System.Globalization.CultureInfo.InvariantCulture);
                      }catch(Exception er){}
                  }

           return length;
       }

private string GetOutput(string video_file)
       {
           try
           {

               ProcessStartInfo psi = new ProcessStartInfo();
               psi.FileName = Form1.currentDir + "/data/ffmpeg.exe";
               psi.Arguments = "-i \"" + video_file + "\"";
               psi.RedirectStandardError = true;
               psi.UseShellExecute = false;
               psi.CreateNoWindow = true;
               psi.WindowStyle = ProcessWindowStyle.Hidden;
               Process process = Process.Start(psi);
               StreamReader errorreader = process.StandardError;
               string output = errorreader.ReadToEnd();
               process.WaitForExit();
               process.Dispose();
               return(output);
           }
           catch (Exception ee) { return ""; }
           
       }
 private void FastSpin(string file, string ofile)
       {
           // The copy overwrites an existing output.
           File.Copy(file, ofile, true);
           using (FileStream stream = new FileStream(ofile, FileMode.Append, FileAccess.Write))
           {

               Random rnd = new Random();
               // Both addends stay below their bounds, so the sum fits in an int and always yields
               // 4 bytes.
               byte[] byteData = BitConverter.GetBytes(rnd.Next(0, 99999) + rnd.Next(0, 5175715));

               stream.Write(byteData, 0, byteData.Length);

           }
       }
    }
}
