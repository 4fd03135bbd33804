using System;
using System.IO;
using System.Windows.Forms;
using VideoSpin.VideoCreator;
namespace VideoSpin
{
    public partial class Form1 : Form
    {
        // The folder the program runs from: data/ffmpeg.exe and the other data/ files lie below it.
        public static string currentDir = Directory.GetCurrentDirectory();

        public Form1()
        {
            InitializeComponent();
            comboBox1.SelectedIndex = 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) textBox1.Text = openFileDialog1.FileName;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) textBox2.Text = saveFileDialog1.FileName;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) textBox3.Text = openFileDialog1.FileName;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) textBox4.Text = openFileDialog1.FileName;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            string watermark_file = textBox4.Text;
            if (checkBox3.Checked == true && textBox5.Text != "")
            {
                // The text is drawn into data/logo.png, which then goes on as the logo.
                new GenerateWatermark(textBox5.Text, (int)numericUpDown1.Value, "");
                watermark_file = "data/logo.png";
            }
            SpinVideo spin = new SpinVideo(checkBox1.Checked, textBox1.Text, textBox2.Text, checkBox2.Checked, textBox3.Text,
                checkBox3.Checked, watermark_file, comboBox1.SelectedIndex, false, "", false, false);
            if (spin.error == true) MessageBox.Show("The spin failed.");
            else MessageBox.Show("The spin is done: " + textBox2.Text);
        }
    }
}
