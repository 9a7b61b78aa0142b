/*
 * A panel that shows either the latest video frame or a text message, under a dark title bar with
 * an icon and title. OnNewFrame stores a frame and clears the message; ShowText sets the title and
 * message and drops the frame. Both call Invalidate, so OnPaint redraws in layers: grey border,
 * title bar and icon, texts, the frame, then a blue border when isFocus is set. SaveFrame writes
 * whichever frame is current to disk as a JPEG.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Threading;

namespace AlreVex
{
    public class CtlVideoPanel : Panel
    {
        /// <summary>
        /// Static, so every panel shares these pens, fonts and brushes.
        /// </summary>
        static Pen recordingPen = new Pen(Color.Red, 5);
        static Pen detectingPen = new Pen(Color.Red, 2);
        static Pen recBorderPen = new Pen(Color.Black, 1);
        static Pen markBorderPen = new Pen(Color.Red, 2);
        static Font errorinfoFont = new Font("Arial", 12);
        static SolidBrush errorinfoBrush = new SolidBrush(Color.Red);
        static Font camerainfoFont = new Font("Arial", 12);
        static SolidBrush camerainfoBrush = new SolidBrush(Color.White);
        static Font titleFont = new Font("Arial", 12);
        static SolidBrush titleBrush = new SolidBrush(Color.FromArgb(106, 106, 106));
        static SolidBrush titleBarBrush = new SolidBrush(Color.FromArgb(31, 31, 31));
        static Image titleIcon = global::AlreVex.Properties.Resources.ico;

        /// <summary>
        /// Saves the current frame to the given path as JPEG and reports the outcome in a message
        /// box; with no frame it only shows an error.
        /// </summary>
        public void SaveFrame(string filename)
        {
            try
            {
                if (frame != null)
                {
                    frame.Save(filename, System.Drawing.Imaging.ImageFormat.Jpeg);
                    MessageBox.Show("截图为： " + filename, "截图成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("请先播放视频！ ", "截图失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // Any exception from Save lands here and is reported as a save-path problem,
                // whatever its real cause.
                MessageBox.Show("请先正确设置截图保存路径！ " + filename, "截图失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// OnNewFrame clears frameText and ShowText clears frame, so a new call of either replaces
        /// what the other showed.
        /// </summary>
        Bitmap frame = null;
        string titleText = null;
        string frameText = null;
        /// <summary>
        /// Only OnPaint reads this, so changing it shows after the next repaint.
        /// </summary>
        public bool isFocus = false;

        public CtlVideoPanel()
        {
            // ResizeRedraw is needed because every layout position below is a fraction of the
            // client height.
            this.SetStyle(ControlStyles.UserPaint
              | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.AllowDrop = true;
        }
        public void OnNewFrame(Bitmap newimage)
        {
            // Keeps the reference it is given; the bitmap is drawn on the next paint and used by
            // SaveFrame.
            frame = newimage;
            frameText = "";
            this.Invalidate();
        }
        public void ShowText(string title, string frame)
        {
            titleText = title;
            frameText = frame;
            // Clearing the frame keeps the message from being painted over by a stale image.
            this.frame = null;
            this.Invalidate();
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
        	try
            {
            	ControlPaint.DrawBorder(pe.Graphics, ClientRectangle,
	                      Color.FromArgb(106, 106, 106), 1,
	                      ButtonBorderStyle.Solid,
	                      Color.FromArgb(106, 106, 106), 1,
	                      ButtonBorderStyle.Solid,
	                      Color.FromArgb(106, 106, 106), 1,
	                      ButtonBorderStyle.Solid,
	                      Color.FromArgb(106, 106, 106), 1,
	                      ButtonBorderStyle.Solid);
            	
            	 var graph = pe.Graphics;
				 var ca_bar = this.ClientRectangle;
                 
                 // The title bar is Height/12 tall, for example 20 px on a 240 px panel.
                 graph.FillRectangle(titleBarBrush, 1, 1, ca_bar.Width - 2, ca_bar.Height / 12);
               
                 // For a 240 px panel the icon sits at x 10, y 240/70 = 3, sized 240/15 = 16 px
                 // square.
                 graph.DrawImage(titleIcon, 10, ca_bar.Height / 70, ca_bar.Height / 15, ca_bar.Height / 15);
            }
            catch(Exception e)
            {
            	Debug.WriteLine(Thread.CurrentThread.Name + "============= CtlVideoPanel.OnPaint(): " + e.Message);
            }
            // Each layer has its own try, so a failure in one still lets the later layers draw.
            try
            {
            	var graph = pe.Graphics;
				var ca_client = this.ClientRectangle;
            
				if (frameText != null && frameText.Length > 0)
					graph.DrawString(frameText, camerainfoFont, camerainfoBrush, ca_client.X + ca_client.Width / 3, ca_client.Y + ca_client.Height / 2);

				if (titleText != null && titleText.Length > 0)
				{
					// The title starts right of the icon: 240/13 + 20 = 38 px across and 240/30 =
					// 8 px down for a 240 px panel.
					graph.DrawString(titleText, titleFont, titleBrush, ca_client.Height / 13+20, ca_client.Height/30);
				}

            }
            catch(Exception e)
            {
            	Debug.WriteLine(Thread.CurrentThread.Name + "============= CtlVideoPanel.OnPaint(): " + e.Message);
            }
        
            if (frame != null)
            {
                try 
                {
                	var graph = pe.Graphics;
					var ca_client = this.ClientRectangle;
					// The frame starts at Height/10, just below the Height/12 title bar, and is
					// stretched to fill the rest: y 24 and 216 px tall for 240 px.
					graph.DrawImage(frame, ca_client.X, ca_client.Y + ca_client.Height / 10, ca_client.Width, ca_client.Height - ca_client.Height / 10);
         
               	}
            	catch (Exception e)
            	{
                	Debug.WriteLine(Thread.CurrentThread.Name + "============= CtlVideoPanel.OnPaint(): " + e.Message);

            	}	
            }
            // Base painting runs before the focus border, so the blue border ends up on top.
            base.OnPaint(pe);
            //focus highlight the border
            if (isFocus)
            {
                ControlPaint.DrawBorder(pe.Graphics, ClientRectangle,
                    Color.FromArgb(46, 171, 214), 2,
                    ButtonBorderStyle.Solid,
                    Color.FromArgb(46, 171, 214), 2,
                    ButtonBorderStyle.Solid,
                    Color.FromArgb(46, 171, 214), 2,
                    ButtonBorderStyle.Solid,
                    Color.FromArgb(46, 171, 214), 2,
                    ButtonBorderStyle.Solid);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CtlVideoPanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ResumeLayout(false);
        }
    }

}
