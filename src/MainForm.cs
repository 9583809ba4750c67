/*
 * Opens a container image, changes it with one of several watermark operations and saves the
 * result. Opening copies the file into LoadedBmp and CurBmp, and enables the Operations menu,
 * which starts disabled; Close disables it again. CurBmp is the working image: the text and mixing
 * handlers blend into it pixel by pixel, the LSB and patchwork handlers pass it to injector
 * classes and take back the result, and Save writes it out. The blends mix each container pixel
 * with a nearest-neighbour sample of the overlay, weighted by a transparency factor. After each
 * operation the picture box is pointed at CurBmp.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace WatermarkInjector
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Recreated on every Open, so its settings do not carry over between calls.
        /// </summary>
        OpenFileDialog openSrcDlg;
        /// <summary>
        /// Copy of the container as first opened; the operations below change CurBmp, not this
        /// bitmap.
        /// </summary>
        Bitmap LoadedBmp;
        /// <summary>
        /// Working image shared by every handler; null until a container is opened and again after
        /// Close.
        /// </summary>
        Bitmap CurBmp;
        /// <summary>
        /// Overlay picture for the mixing method; the previous one is disposed before a new one is
        /// loaded.
        /// </summary>
        Bitmap WMBmp;
        WMParameters wmpar;
        TextParameters txtpar;
        
		public MainForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Copies the file into two bitmaps and then disposes the Image from Image.FromFile, which
		/// keeps its file locked while alive. The picture box loads the file again by path, so it
		/// shows the file itself until an operation assigns CurBmp.
		/// </summary>
		void OpenContainerToolStripMenuItemClick(object sender, EventArgs e)
		{
			openSrcDlg = new OpenFileDialog();
			openSrcDlg.RestoreDirectory = true;
			openSrcDlg.FilterIndex = 1;
			openSrcDlg.Filter="Images (*.jpg,*.png,*.gif,*.bmp)|*.jpg;*.png;*.gif;*.bmp";
			if (openSrcDlg.ShowDialog() == DialogResult.OK)
			{	
			    Image srcImage = Image.FromFile(openSrcDlg.FileName);
			    LoadedBmp = new Bitmap(srcImage);
			    CurBmp = new Bitmap(srcImage);
			    srcImage.Dispose();
			    
			    string pathName = openSrcDlg.FileName;
		    	pictureBox1.Load(pathName);
		    	operationsToolStripMenuItem.Enabled = true;
		    	
   			}					
		}
        /// <summary>
        /// Returns a new bitmap just large enough to hold the source turned by angle degrees.
        /// Example: a 100x50 image at 30 degrees gives c0 = 86.6, s0 = 50, c1 = 43.3 and s1 = 25,
        /// so the result is ceil(111.6) x ceil(93.3) = 112 x 94.
        /// </summary>
        public Bitmap RotateImage(Bitmap currentBitmap, float angle)
        {
            double sourceWidth = currentBitmap.Width;
            double sourceHeight = currentBitmap.Height;

            double sourceAngle = (angle * System.Math.PI) / 180.0f;
            double rotAngle = sourceAngle % (2 * Math.PI);
            // The remainder and this loop bring every angle into [0, 2π) so the quadrant tests
            // below cover every input; -90 becomes 3π/2 and 400 becomes 2π/9.
            while (rotAngle < 0)
            {
                rotAngle += 2 * Math.PI;
            }

	        double c0;
	        double s0;
	        double c1;
	        double s1;
    
	        // In the first and third quadrants cos and sin scale width and height directly; in the
	        // other two the factors are swapped so that c0 + s1 and c1 + s0 still give the width
	        // and height of the bounding box.
	        if ((rotAngle >= 0 && rotAngle < Math.PI / 2) ||
	            (rotAngle >= Math.PI && rotAngle < Math.PI + Math.PI / 2))
	        {
		        c0 = Math.Abs(Math.Cos(rotAngle)) * (sourceWidth);
		        s0 = Math.Abs(Math.Sin(rotAngle)) * (sourceWidth);
		        c1 = Math.Abs(Math.Cos(rotAngle)) * (sourceHeight);
		        s1 = Math.Abs(Math.Sin(rotAngle)) * (sourceHeight);
	        }
	        else
	        {
		        c0 = Math.Abs(Math.Sin(rotAngle)) * (sourceHeight);
		        s0 = Math.Abs(Math.Cos(rotAngle)) * (sourceHeight);
		        c1 = Math.Abs(Math.Sin(rotAngle)) * (sourceWidth);
		        s1 = Math.Abs(Math.Cos(rotAngle)) * (sourceWidth);
	        }

            // Ceiling rounds up so that no rotated corner falls outside the new bitmap.
            int destWidth = (int)Math.Ceiling(c0 + s1);
            int destHeight = (int)Math.Ceiling(c1 + s0);

            Bitmap destBitmap = new Bitmap(destWidth, destHeight);

            using (Graphics g = Graphics.FromImage(destBitmap))
            {
                // DrawImage with three points maps the source's upper-left, upper-right and
                // lower-left corners and infers the fourth, so each branch only places three
                // corners on the box edges.
                if ((rotAngle >= 0 && rotAngle < Math.PI / 2))
                {
                    Point[] destPoints = new Point[] 
                    {
                        new Point((int)s1, 0),             // destination for source corner 0 (0, 0)
                        new Point(destWidth, (int)s0), // destination for source corner 1 (width, 0)
                        new Point(0, (int)c1)              // destination for source corner 3 (0, height)
                    };
                    // 0, 0 -> s1, 0
                    // width, 0 -> width, s0
                    // 0, height -> 0, c1

                    g.DrawImage(currentBitmap, destPoints);
                }
                else if ((rotAngle >= Math.PI / 2 && rotAngle < Math.PI))
                {
                    Point[] destPoints = new Point[] 
                    {
                        new Point(destWidth, (int)s0),  // destination for source corner 0 (0, 0)
                        new Point((int)c0, destHeight),   // destination for source corner 1 (width, 0)
                        new Point((int)s1, 0)               // destination for source corner 3 (0, height)
                    };
                    // 0, 0 -> width, s0
                    // width, 0 -> c0, height
                    // 0, height -> s1, 0

                    g.DrawImage(currentBitmap, destPoints);
                }
                else if ((rotAngle >= Math.PI && rotAngle < Math.PI + Math.PI / 2))
                {
                    Point[] destPoints = new Point[] 
                    {
                        new Point((int)c0, destHeight),  // destination for source corner 0 (0, 0)
                        new Point(0, (int)c1),   // destination for source corner 1 (width, 0)
                        new Point(destWidth, (int)s0)               // destination for source corner 3 (0, height)
                    };
                    // 0, 0 -> c0, height 
                    // width, 0 -> 0, c1
                    // 0, height -> width, s0
                    g.DrawImage(currentBitmap, destPoints);
                }
                else
                {
                    Point[] destPoints = new Point[] 
                    {
                        new Point(0, (int)c1),  // destination for source corner 0 (0, 0)
                        new Point((int)s1, 0),   // destination for source corner 1 (width, 0)
                        new Point((int)c0, destHeight)               // destination for source corner 3 (0, height)
                    };
                    // 0, 0 -> 0, c1
                    // width, 0 -> s1, 0
                    // 0, height -> c0, height

                    g.DrawImage(currentBitmap, destPoints);

                }

                // The using block disposes only the Graphics, so destBitmap itself is returned.
                return destBitmap;
            }

        }
		  
		/// <summary>
		/// Draws the text from the dialog into a scratch bitmap, crops it to its measured size,
		/// rotates it by RA and blends it into CurBmp over a region sized by the HWS and VWS
		/// fractions and placed by HA and VA.
		/// </summary>
		void AddTextToolStripMenuItemClick(object sender, EventArgs e)
		{
			
		    System.Windows.Forms.Application.DoEvents();
			txtpar = new TextParameters();
			if(DialogResult.OK == txtpar.ShowDialog())
			{	
	    		Bitmap rbmp;
	    		
                System.Windows.Forms.Application.DoEvents();
                
				statusStrip1.Text = "Preparing the image...";
	            rbmp	= new Bitmap(10000,2000);
	            Graphics rg = Graphics.FromImage(rbmp);
	            rg.FillRectangle(new SolidBrush(Color.Transparent),0,0,1024,768);
	            
	            SolidBrush brush = new SolidBrush(txtpar.textCol);
	            Rectangle rect = new Rectangle(0,0,10000,10000);
	            
	            // MeasureString gives the size of the drawn text; it is truncated to whole pixels
	            // and used to crop the scratch bitmap from its top-left corner.
	            SizeF txtsz = rg.MeasureString(txtpar.txtInj,txtpar.font);
	            int HSZ = (int)(txtsz.Width);
	            int VSZ = (int)(txtsz.Height);
	            
	            rg.DrawString(txtpar.txtInj,txtpar.font,
	                          brush,rect);

	            Bitmap fres = new Bitmap(HSZ,VSZ);
	            
	            // Copies the measured area pixel by pixel, then frees the scratch bitmap and its
	            // drawing objects.
	            for(int i=0;i <= (HSZ-1);i++)
	                	for(int j=0;j <= (VSZ-1);j++)
	            	{
	            		fres.SetPixel(i,j,rbmp.GetPixel(i,j));
	            	}
	            rg.Dispose();
	            brush.Dispose();
	            rbmp.Dispose();
	            
	            

	            rbmp = RotateImage(fres,(float)txtpar.RA);
		    	
		    	
		    	// k1 and k2 map an offset inside the target region to a pixel of the rotated text.
		    	// Example: container width 800 and HWS 0.5 give a 400-pixel region; 200-pixel text
		    	// gives k1 = 0.5, so offset 10 reads text column 5.
		    	float k1,k2;
	            k2 = rbmp.Height/(float)(CurBmp.Height*txtpar.VWS);
			    k1 = rbmp.Width/(float)(CurBmp.Width*txtpar.HWS);
		    	int I1=0, I2=0;
		    	// Picks the horizontal range [I1, I2). With width 800 and HWS 0.5, Middle gives
		    	// 200..600, Right gives 400..800 and Left gives 0..399.
		    	switch(txtpar.HA)
		    	{
		    		case WMParameters.HrAlignment.Left:
		    		{
		    			I1 = 0;
		    			I2 = (int)(CurBmp.Width*txtpar.HWS-1.0);
		    			break;
		    		}
		    		case WMParameters.HrAlignment.Middle:
		    		{
		    			I1 = (int)(CurBmp.Width/2.0*(1.0-txtpar.HWS));
		    			I2 = CurBmp.Width-I1;
		    			break;
		    		}
		    		case WMParameters.HrAlignment.Right:
		    		{
		    			I1 = (int)(CurBmp.Width*(1.0-txtpar.HWS));
		    			I2 = CurBmp.Width;
		    			break;
		    		}
		    	}
		    	int J1=0, J2=0;
		    	// Picks the vertical range [J1, J2) the same way from the height, VWS and VA.
		    	switch(txtpar.VA)
		    	{
		    		case WMParameters.VrAlignment.Upper:
		    		{
		    			J1 = 0;
		    			J2 = (int)(CurBmp.Height*txtpar.VWS-1.0);
		    			break;
		    		}
		    		case WMParameters.VrAlignment.Center:
		    		{
		    			J1 = (int)(CurBmp.Height/2.0*(1.0-txtpar.VWS));
		    			J2 = CurBmp.Height-J1;
		    			break;
		    		}
		    		case WMParameters.VrAlignment.Lower:
		    		{
		    			J1 = (int)(CurBmp.Height*(1.0-txtpar.VWS));
		    			J2 = CurBmp.Height;
		    			break;
		    		}
		    	}
		    	for(int i=I1;i <= (I2-1);i++)
		    	{
		    		for(int j=J1;j <= (J2-1);j++)
		    		{
			    		Color temp = CurBmp.GetPixel(i,j);
				    	Color temp3;
				    	// A sample beyond the text bitmap falls back to the container pixel, so
				    	// the blend leaves that pixel at its old value.
				    	if(((i-I1)*k1 < rbmp.Width) && ((j-J1)*k2 < rbmp.Height))
				    		temp3 = rbmp.GetPixel((int)((i-I1)*k1),(int)((j-J1)*k2));
				    	else temp3 = CurBmp.GetPixel(i,j);
				    	// Only fully opaque text pixels keep their colour. Partly transparent ones
				    	// take the border colour when isBorder is set, and fully transparent ones
				    	// take the container colour.
				    	if(temp3.A != 255)
				    		temp3 = (txtpar.isBorder && (temp3.A!=0))?
				    				txtpar.bordCol
				    				:CurBmp.GetPixel(i,j);
				    	
				    	// TR is the container's weight. Example: TR 0.25, container red 200 and
				    	// text red 0 give 200*0.25 + 0*0.75 = 50.
				    	CurBmp.SetPixel(i,j,Color.FromArgb(
				    													(int)(temp.A*txtpar.TR + temp3.A*(1.0-txtpar.TR)),
					    												(int)(temp.R*txtpar.TR + temp3.R*(1.0-txtpar.TR)),
					    												(int)(temp.G*txtpar.TR + temp3.G*(1.0-txtpar.TR)), 
					    												(int)(temp.B*txtpar.TR + temp3.B*(1.0-txtpar.TR))));
			    		// Percent of the region done; the modulo 100 keeps it in 0..99.
			    		progressBar1.Value = Convert.ToInt32((((float)(i-I1)*CurBmp.Height*txtpar.VWS +
			    		                                    j-J1)/(CurBmp.Width*CurBmp.Height*txtpar.HWS*txtpar.VWS)*100))%100;
			    		statusStrip1.Text = "Injecting watermark... " + System.Convert.ToString(progressBar1.Value);

 
		    		}
		    	}
		    	
		    	pictureBox1.Image = CurBmp;
		    	progressBar1.Value = 0;
	    }

		}
		
	/// <summary>
	/// Loads the overlay picture named in the dialog and blends it into CurBmp by the chosen
	/// layout; with no container open it only shows a message.
	/// </summary>
	void mixingMethodToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    
		    double k1=1,k2=1;
		    int I1,I2,J1,J2;
		    Color temp1,temp2;
		    
		    double TR;
		    
		    
		    
		    System.Windows.Forms.Application.DoEvents();
		    if(CurBmp != null)
		    {
		    	wmpar = new WMParameters();
		    	if(DialogResult.OK == wmpar.ShowDialog())
		    	{
		    		System.Windows.Forms.Application.DoEvents();
		    		progressBar1.Maximum = 100;
		    		progressBar1.Value = 0;
	    		
		    		Image src = Image.FromFile(wmpar.pathname);
		    		// The dialog's TR is the overlay's weight, so the container weight is its
		    		// complement: 0.3 becomes 0.7.
		    		TR = 1-wmpar.TR;
		    		if(WMBmp != null) WMBmp.Dispose();
		    		WMBmp = new Bitmap(src);
		    		src.Dispose();
		    		switch(wmpar.LA)
			    	{
			    		// Covers a centred region of fraction WS in both axes. Example: 800x600
			    		// with WS 0.5 gives columns 200..600 and rows 150..450.
			    		case WMParameters.WMLayout.Center:
			    		{
						    k2 = WMBmp.Height/(float)(CurBmp.Height*wmpar.WS);
						    k1 = WMBmp.Width/(float)(CurBmp.Width*wmpar.WS);
		    				I1 = (int)(CurBmp.Width/2.0*(1.0-wmpar.WS));
		    				J1 = (int)(CurBmp.Height/2.0*(1.0-wmpar.WS));
		    				I2 = CurBmp.Width-I1;
		    				J2 = CurBmp.Height-J1;
		    		    	for(int i=I1;i <= (I2-1);i++)
		    			    	for(int j=J1;j <= (J2-1);j++)
		    			    	{
		    				    	temp1 = CurBmp.GetPixel(i,j);
		    				    	if(((i-I1)*k1 < WMBmp.Width) && ((j-J1)*k2 < WMBmp.Height))
		    				    		temp2 = WMBmp.GetPixel((int)((i-I1)*k1),(int)((j-J1)*k2));
		    				    	else temp2 = CurBmp.GetPixel(i,j);
		    				    	CurBmp.SetPixel(i,j,Color.FromArgb(
					    												(int)(temp1.A*TR + temp2.A*(1.0-TR)),
		    														(int)(temp1.R*TR + temp2.R*(1.0-TR)),
		    														(int)(temp1.G*TR + temp2.G*(1.0-TR)), 
		    														(int)(temp1.B*TR + temp2.B*(1.0-TR))));
				    		    	progressBar1.Value = Convert.ToInt32(((float)(i-I1)*CurBmp.Height*wmpar.WS +
				    		                                            j-J1)/(CurBmp.Width*CurBmp.Height*wmpar.WS*wmpar.WS)*100);

		    			    	}
		    				break;
		    			}
		    		// Covers the whole container and samples the overlay by size ratio; a 400x300
		    		// overlay on 800x600 gives k1 = k2 = 0.5.
		    		case WMParameters.WMLayout.Stretch:
		    			{
						    k2 = (float)WMBmp.Height/CurBmp.Height;
						    k1 = (float)WMBmp.Width/CurBmp.Width;
		    		    	for(int i=0;i <= (CurBmp.Width-1);i++)
		    			    	for(int j=0;j <= (CurBmp.Height-1);j++)
		    			    	{
		    				    	temp1 = CurBmp.GetPixel(i,j);
		    				    	temp2 = WMBmp.GetPixel((int)(i*k1),(int)(j*k2));
		    				    	CurBmp.SetPixel(i,j,Color.FromArgb(
		    				    													(int)(temp1.A*TR + temp2.A*(1.0-TR)),
					    												(int)(temp1.R*TR + temp2.R*(1.0-TR)),
					    												(int)(temp1.G*TR + temp2.G*(1.0-TR)), 
					    												(int)(temp1.B*TR + temp2.B*(1.0-TR))));
				    		    	progressBar1.Value = Convert.ToInt32((float)(i*CurBmp.Height +
				    		                                            j)/(CurBmp.Width*CurBmp.Height)*100);
		    			    	}
		    				break;
		    			}
		    		// Places one scaled copy of the overlay, of fraction WS on each axis, at the
		    		// position chosen by HA and VA, with the same range rules as the text handler.
		    		case WMParameters.WMLayout.Tile:
		    			{
						    k2 = WMBmp.Height/(float)(CurBmp.Height*wmpar.WS);
						    k1 = WMBmp.Width/(float)(CurBmp.Width*wmpar.WS);
		    				I1 = 0;
		    				J1 = 0;
		    				I2 = 0;
		    				J2 = 0;
		    				switch(wmpar.HA)
					    	{
					    		case WMParameters.HrAlignment.Left:
					    		{
					    			I1 = 0;
					    			I2 = (int)(CurBmp.Width*wmpar.WS-1.0);
					    			break;
					    		}
					    		case WMParameters.HrAlignment.Middle:
					    		{
					    			I1 = (int)(CurBmp.Width/2.0*(1.0-wmpar.WS));
					    			I2 = CurBmp.Width-I1;
					    			break;
					    		}
					    		case WMParameters.HrAlignment.Right:
					    		{
					    			I1 = (int)(CurBmp.Width*(1.0-wmpar.WS));
					    			I2 = CurBmp.Width;
					    			break;
					    		}
					    	}
					    	
					    	switch(wmpar.VA)
					    	{
					    		case WMParameters.VrAlignment.Upper:
					    		{
					    			J1 = 0;
					    			J2 = (int)(CurBmp.Height*wmpar.WS-1.0);
					    			break;
					    		}
					    		case WMParameters.VrAlignment.Center:
					    		{
					    			J1 = (int)(CurBmp.Height/2.0*(1.0-wmpar.WS));
					    			J2 = CurBmp.Height-J1;
					    			break;
					    		}
					    		case WMParameters.VrAlignment.Lower:
					    		{
					    			J1 = (int)(CurBmp.Height*(1.0-wmpar.WS));
					    			J2 = CurBmp.Height;
					    			break;
					    		}
					    	}
		    				for(int i=I1;i <= (I2-1);i++)
		    					for(int j=J1;j <= (J2-1);j++)
		    				{
		    					temp1 = CurBmp.GetPixel(i,j);
		    					if(((i-I1)*k1 < WMBmp.Width) && ((j-J1)*k2 < WMBmp.Height))
		    						temp2 = WMBmp.GetPixel((int)((i-I1)*k1),(int)((j-J1)*k2));
		    					else temp2 = CurBmp.GetPixel(i,j);
		    					CurBmp.SetPixel(i,j,Color.FromArgb(
		    														(int)(temp1.A*TR + temp2.A*(1.0-TR)),
					    											(int)(temp1.R*TR + temp2.R*(1.0-TR)),
					    											(int)(temp1.G*TR + temp2.G*(1.0-TR)), 
					    											(int)(temp1.B*TR + temp2.B*(1.0-TR))));
				    		    	progressBar1.Value = Convert.ToInt32(((float)(i-I1)*CurBmp.Height*wmpar.WS +
				    		                                        j-J1)/(CurBmp.Width*CurBmp.Height*wmpar.WS*wmpar.WS)*100);

		    				}
		    				break;
		    			}
		    		// k is the larger size ratio, so the overlay fits inside the container with
		    		// its aspect ratio kept and is centred along the other axis. Example: an
		    		// 800x600 container and a 400x400 overlay give k1 = 0.5, k2 = 0.667 and k =
		    		// 0.667; since k1 < k2, columns run 100..700 and rows 0..600.
		    		case WMParameters.WMLayout.Zoom:
		    			{
						    k2 = (float)WMBmp.Height/CurBmp.Height;
						    k1 = (float)WMBmp.Width/CurBmp.Width;
			    			double k = (k1>k2)?k1:k2;
						    I1 = (int)(k1<k2?(CurBmp.Width/2-(WMBmp.Width/(k*2))):0);
						    I2 = (int)(k1<k2?(CurBmp.Width/2+(WMBmp.Width/(k*2))):CurBmp.Width);
						    J1 = (int)(k1<k2?0:(CurBmp.Height/2-(WMBmp.Height/(k*2))));
						    J2 = (int)(k1<k2?CurBmp.Height:(CurBmp.Height/2+(WMBmp.Height/(k*2))));
						    for(int i=I1;i <= (I2-1);i++)
						    	for(int j=J1;j <= (J2-1);j++)
						    	{
							    	temp1 = CurBmp.GetPixel(i,j);
							    	if(((i-I1)*k1 < WMBmp.Width) && ((j-J1)*k2 < WMBmp.Height))
							    		temp2 = WMBmp.GetPixel((int)((i-I1)*k), (int)((j-J1)*k));
							    	else temp2 = CurBmp.GetPixel(i,j);
							    	CurBmp.SetPixel(i,j,Color.FromArgb(
						    												(int)(temp1.A*TR + temp2.A*(1.0-TR)),
					    													(int)(temp1.R*TR + temp2.R*(1.0-TR)),
					    													(int)(temp1.G*TR + temp2.G*(1.0-TR)), 
					    													(int)(temp1.B*TR + temp2.B*(1.0-TR))));
				    		    	// Progress is computed from this layout's own range size.
				    		    	progressBar1.Value = Convert.ToInt32(((float)(i-I1)*(J2-J1) + j-J1)/((I2-I1)*(J2-J1))*100);
				    		    	statusStrip1.Text = "Injecting watermark... " + System.Convert.ToString(progressBar1.Value);
				    		    	
						    	}        
		    				break;
		    			}
		    	}
		    }
	    
		    
		    	}
		    	else MessageBox.Show("Container is not opened!");
		    	// Runs after the dialog whatever its result, so the box also shows CurBmp after a
		    	// cancel.
		    	pictureBox1.Image = CurBmp;
		    	progressBar1.Value = 0;
		}

		/// <summary>
		/// Chooses the encoder from the extension of the chosen name.
		/// </summary>
		void SaveToolStripMenuItemClick(object sender, EventArgs e)
		{
			saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.RestoreDirectory = true;
			saveFileDialog1.FilterIndex = 1;
			saveFileDialog1.Filter="jpg Files (*.jpg)|*.jpg|gif Files (*.gif)|*.gif|png Files (*.png)|*.png |bmp Files (*.bmp)|*.bmp";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{	
				// The match below is exact and case-sensitive, so any other extension, an
				// upper-case one included, is written as BMP.
				string ext = Path.GetExtension(saveFileDialog1.FileName);
				switch(ext)
				{
					case ".jpg":
					{
						CurBmp.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
						break;
					}
					case ".gif":
					{
						CurBmp.Save(saveFileDialog1.FileName, ImageFormat.Gif);
						break;
					}
					case ".png":
					{
						CurBmp.Save(saveFileDialog1.FileName, ImageFormat.Png);
						break;
					}
					default:
					{
						CurBmp.Save(saveFileDialog1.FileName, ImageFormat.Bmp);
						break;
					}
				}	    			    	
   			}
			
		}
		void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Drops the working image and turns off the operations that need it; LoadedBmp is left as
		/// it is.
		/// </summary>
		void CloseToolStripMenuItemClick(object sender, EventArgs e)
		{
			CurBmp = null;
			pictureBox1.Image = null;
			operationsToolStripMenuItem.Enabled = false;
		}
		/// <summary>
		/// Passes the current image, the chosen file's path and 1 to LSBInjector, and replaces
		/// CurBmp with the bitmap Inject returns.
		/// </summary>
		void InjectToolStripMenuItemClick(object sender, EventArgs e)
		{
		    openFileDialog3.FileName = "";
		    openFileDialog3.Filter="All files (*.*)|*.*";
		    if(openFileDialog3.ShowDialog() == DialogResult.OK)
		    {
		    	System.Windows.Forms.Application.DoEvents();
		    	string path = openFileDialog3.FileName;
		    	LSBInjector inj = new LSBInjector(CurBmp,path,1);
		    	CurBmp = inj.Inject();
		    	pictureBox1.Image = CurBmp;
		    	progressBar1.Value = 0;
		    	MessageBox.Show("Ready!");
		    }		    
		}
		/// <summary>
		/// Builds an injector like the one Inject builds and reports whether Assure finds the
		/// chosen file in the current image; this handler does not change CurBmp.
		/// </summary>
		void AssureToolStripMenuItemClick(object sender, EventArgs e)
		{
		    openFileDialog3.FileName = "";
		    openFileDialog3.Filter="All files (*.*)|*.*";
		    if(openFileDialog3.ShowDialog() == DialogResult.OK)
		    {
		    	System.Windows.Forms.Application.DoEvents();
		    	string path = openFileDialog3.FileName;
		    	LSBInjector inj = new LSBInjector(CurBmp,path,1);
		    	if(inj.Assure()==true) MessageBox.Show("Watermark is assured");
		    	else MessageBox.Show("Watermark is not assured");
		    	pictureBox1.Image = CurBmp;
		    	progressBar1.Value = 0;
		    }	

		}
		/// <summary>
		/// Patchwork counterpart of the LSB Inject handler, replacing CurBmp with the bitmap Inject
		/// returns.
		/// </summary>
		void InjectToolStripMenuItem1Click(object sender, EventArgs e)
		{
		    openFileDialog3.FileName = "";
		    openFileDialog3.Filter="All files (*.*)|*.*";
		    if(openFileDialog3.ShowDialog() == DialogResult.OK)
		    {
		    	System.Windows.Forms.Application.DoEvents();
		    	string path = openFileDialog3.FileName;
		    	PatchworkInjector PInj = new PatchworkInjector(CurBmp,path);
		    	CurBmp = PInj.Inject();
		    	MessageBox.Show("Ready!");
		    }	
		    
		    // Runs even when the dialog is cancelled, simply redisplaying the current image.
		    pictureBox1.Image = CurBmp;
		}
		/// <summary>
		/// Reports the result of the patchwork Assure check on the current image for the chosen
		/// file.
		/// </summary>
		void AssureToolStripMenuItem1Click(object sender, EventArgs e)
		{
		    openFileDialog3.FileName = "";
		    openFileDialog3.Filter="All files (*.*)|*.*";
		    if(openFileDialog3.ShowDialog() == DialogResult.OK)
		    {
		    	System.Windows.Forms.Application.DoEvents();
		    	string path = openFileDialog3.FileName;
		    	PatchworkInjector PInj = new PatchworkInjector(CurBmp,path);
		    	if(PInj.Assure()==true) MessageBox.Show("Watermark is assured");
		    	else MessageBox.Show("Watermark is not assured");
		    }

		    
		    pictureBox1.Image = CurBmp;
		}
	}
}
