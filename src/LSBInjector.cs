/*
 * Hides bits of a source file in the lowest bit of each pixel's red, green and blue channels, and
 * later checks whether an image still carries them. Inject and Assure read the same prefix of the
 * file and walk the pixels column by column, taking three bits per pixel, so their bit order
 * matches only for the same file, image size and LSBnum. Inject changes the shared bitmap in place
 * before it returns a copy.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace WatermarkInjector
{
    class LSBInjector
    {
        private Bitmap bmp;
        private string srcfile;
        private int LSBnum;  //Number of LSB


        public LSBInjector(Bitmap bmpInj, string filename, int lsbCount)
        {
            bmp = bmpInj;
            srcfile = filename;
            LSBnum = lsbCount;
        }        

        //Change LSB
        private byte LSBModify(byte num, bool b)
        {
            // Setting the parity sets bit 0: true makes the byte odd and false makes it even, e.g.
            // 200 with true gives 201. Since 255 is already odd and 0 already even, the result
            // stays in range.
            if (b == true)
            {
                return (byte)((num % 2 == 0) ? num + 1 : num);
            }
            else
            {
                return (byte)((num % 2 != 0) ? num - 1 : num);
            }
        }    

        /// <summary>
        /// BitArray numbers bits from the least significant one, so index 0 tells whether the byte
        /// is odd.
        /// </summary>
        private bool GetValue(byte num)
        {
            byte[] bytes = new byte[1];
            bytes[0] = num;
            BitArray ba = new BitArray(bytes);
            return ba.Get(0);
        }

        //Inject watermark
        public Bitmap Inject()
        {
            // The read cap is three bits per pixel plus one byte, e.g. a 10x10 image with LSBnum 1
            // gives 300/8+1 = 38 bytes, which is 304 bits for 300 channel slots.
            int filesize = 3 * LSBnum * bmp.Width * bmp.Height / 8 + 1;
            FileStream fs = new FileStream(srcfile, FileMode.Open, FileAccess.Read);
            long len = (filesize < fs.Length) ? filesize : fs.Length;
            BinaryReader br = new BinaryReader(fs);
            byte[] data = br.ReadBytes((int)len);
            br.Close();
            fs.Close();
            BitArray bits = new BitArray(data);

            int i = 0;

            for (int x = 0; x <= bmp.Width - 1; x++)
            {
                for (int y = 0; y <= bmp.Height - 1; y++)
                {
                    Color color = bmp.GetPixel(x, y);
                    
                    // Once fewer than three payload bits remain, the pixel is left as it is; the
                    // rebuilt color has no alpha argument, so it comes out fully opaque.
                    Color newcolor = (i > (bits.Length - 3)) ? color : Color.FromArgb(LSBModify(color.R,
                        bits[i]), LSBModify(color.G, bits[i + 1]), LSBModify(color.B, bits[i + 2]));

                    bmp.SetPixel(x, y, newcolor);
                    
                    i += 3;
                }
            }

            return (Bitmap)bmp.Clone();
        }

        //Check assurance
        public bool Assure()
        {
            int filesize = 3 * LSBnum * bmp.Width * bmp.Height / 8 + 1;
            FileStream fs = new FileStream(srcfile, FileMode.Open, FileAccess.Read);
            long len = (filesize < fs.Length) ? filesize : fs.Length;
            BinaryReader br = new BinaryReader(fs);
            byte[] data = br.ReadBytes((int)len);
            BitArray bits = new BitArray(data);

            //Buffer for watermark comparison
            BitArray myba = new BitArray(data.Length * 8);

            int i = 0;

            //Get LSB
            for (int x = 0; x <= bmp.Width - 1; x++)
            {
                for (int y = 0; y <= bmp.Height - 1; y++)
                {
                    Color color = bmp.GetPixel(x, y);
                    // The guard keeps i+2 inside myba; slots left over when the pixels run out
                    // stay false and count as differences wherever the file bit is set.
                    if (i <= myba.Length - 3)
                    {
                        myba.Set(i, GetValue(color.R));
                        myba.Set(i + 1, GetValue(color.G));
                        myba.Set(i + 2, GetValue(color.B));                    
                    }
                    i += 3;
                }
            }

            //Find the difference
            int diff = 0;
            for (int x = 0; x <= myba.Length - 1; x++)
            {
                if (myba.Get(x) != bits.Get(x)) diff++;
            }
                                
            br.Close();
            fs.Close();

            // A mismatch ratio near one half is what unrelated bits produce; only a ratio of at
            // most 10% counts as a match.
            if (((float)diff / bits.Length >= 0.4) && ((float)diff / bits.Length <= 0.6))
                MessageBox.Show("For compressed format watermark assurance cannot be processed");

            return ((float)diff / bits.Length <= 0.1);
        }
    }
}
