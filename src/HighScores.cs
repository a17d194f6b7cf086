/*
 * Shows a window listing up to ten high scores read from a colon-separated text file. The
 * constructor loads names and values into two parallel ten-slot arrays once. Each paint rebuilds
 * the brush, font and pen, draws the title and ten ranked rows, then disposes of them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GalneRo
{
    public class HighScores : Form
    {
        /// <summary>
        /// Parallel with g_strArrHighScoreValues: slot i holds the name from the i-th line of the
        /// scores file, or null if fewer lines were read.
        /// </summary>
        public string[] g_strArrHighScoreNames;
        public string[] g_strArrHighScoreValues;
        private FontStyle g_FontStyle;
        private SolidBrush g_Brush;
        private Font g_FontArial;
        private Graphics g_myGraphics;
        public string g_strAppPath = "";
        private Pen g_myPen;
        private System.ComponentModel.IContainer components = null;
        public HighScores()
{
            g_strAppPath = @"C:\Program Files (x86)\Example Games\TrojanWar";
            g_strArrHighScoreNames = new string[10];
            g_strArrHighScoreValues = new string[10];
            // Scores load here, once per form instance, so a changed file shows only in a new
            // window.
            fnReadHighScores();
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
      global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(HighScores));
            this.SuspendLayout();
            // 
            // HighScores
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Black;
            this.ClientSize = new global::System.Drawing.Size(460, 356);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HighScores";
            this.Text = "High Scores";
            this.Load += new global::System.EventHandler(this.HighScores_Load);
            this.ResumeLayout(false);
        }




        private void HighScores_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the drawing objects anew on every paint because OnPaint disposes of them
        /// afterwards, so it must run before fnDrawUpperText.
        /// </summary>
        void fnInitBrushes()
        {
            g_FontStyle = FontStyle.Bold;
            g_Brush = new SolidBrush(Color.Blue);
            g_FontArial = new Font("Arial", 12, g_FontStyle);
            g_myPen = new Pen(Color.Red);

        }
        protected override void OnPaint(PaintEventArgs e)
        {

            g_myGraphics = this.CreateGraphics();
            g_myGraphics.Clear(Color.Black);
            fnInitBrushes();
            fnDrawUpperText();
            g_myGraphics.Dispose();
            g_Brush.Dispose();
            g_FontArial.Dispose();
            g_myPen.Dispose();
            base.OnPaint(e);
        }

        void fnDrawUpperText()
        {
            
            
            g_Brush.Color = Color.Red;

            g_myGraphics.DrawString("Top Ten Scores", g_FontArial, g_Brush, 80, 30);

                    // Rows sit 20 pixels apart from y = 80, so rank 10 (iRow 9) is drawn at y =
                    // 260, with rank, name and score at x = 40, 80 and 320.
                    for (int iRow = 0; iRow < 10; iRow++)
                    {


                        g_Brush.Color = Color.Yellow;
                        g_myGraphics.DrawString((iRow + 1).ToString(), g_FontArial, g_Brush, 40, 80 + (20 * iRow));




                        g_Brush.Color = Color.Green;

                        // An unfilled slot holds null, which is drawn as an empty string.
                        g_myGraphics.DrawString(g_strArrHighScoreNames[iRow] ?? "", g_FontArial, g_Brush, 80, 80 + (20 * iRow));
                    
                   

                        g_Brush.Color = Color.Blue;

                        g_myGraphics.DrawString(g_strArrHighScoreValues[iRow], g_FontArial, g_Brush, 320, 80 + (20 *  iRow));
                    }


        }

     void fnReadHighScores()
        {

            int iCount = 0;
            string strRetVal = "";
            string[] strTmpArr; 
             
            
            try
            {

                // If the file can't be opened, the catch below writes the exception to the console
                // and every slot stays null.
                StreamReader myStreamReader = new StreamReader(g_strAppPath + @"\msf\scores.txt");

                char[] splitter = ":".ToCharArray();
                using (myStreamReader)
                {
                    //  Read lines from the file until the end of
                    //  the file is reached.
                    while ((strRetVal = myStreamReader.ReadLine()) != null)
                    {
                        // Each line is split on colons; the first part is taken as the name and
                        // the second as the score, filling slots in file order.
                        strTmpArr = strRetVal.Split(splitter);
                        g_strArrHighScoreNames[iCount]=strTmpArr[0];
                        g_strArrHighScoreValues[iCount]=strTmpArr[1] ;
                        iCount++;

                    }

                }

                myStreamReader.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }



    }
}
