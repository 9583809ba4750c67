/*
 * Marks an image with the patchwork method. A key stream derived from the source file's bytes
 * picks 5000 pixel pairs, Inject brightens the first pixel of each pair and darkens the second,
 * and Assure sums their lightness differences over the same pairs. Inject changes the shared
 * bitmap in place and returns a copy.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;

namespace WatermarkInjector
{
    class PatchworkInjector
    {
        private Bitmap bmp;
        private string srcfile;

        public PatchworkInjector(Bitmap bmpInj, string filename)
        {
            bmp = bmpInj;
            srcfile = filename;
        }

        //Change brightness
        private Color ChangeBrightness(Color c, int delta)
        {
            // Each channel is clamped after the shift, with negative values becoming 1 rather than
            // 0; alpha is kept.
            int r = c.R + delta;
            int g = c.G + delta;
            int b = c.B + delta;
            r = (r >= 0) ? r : 1;
            r = (r <= 255) ? r : 255;

            g = (g >= 0) ? g : 1;
            g = (g <= 255) ? g : 255;

            b = (b >= 0) ? b : 1;
            b = (b <= 255) ? b : 255;

            return Color.FromArgb(c.A, r, g, b);
        }

        //Find the difference between colors
        private int GetDelta(Color c1, Color c2)
        {
            // Integer division truncates toward zero, e.g. channel differences 10, 5 and 0 give
            // 15/3 = 5.
            return (c1.R - c2.R + (c1.G - c2.G) + (c1.B - c2.B)) / 3;
        }

        //Inject watermark
        public Bitmap Inject()
        {
            int dbr = 5;
            
            FileStream fs = new FileStream(srcfile, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            byte[] data = br.ReadBytes((int)fs.Length);
            br.Close();
            fs.Close();

            // The file bytes are the PBKDF2 salt, so files under eight bytes make the constructor
            // throw. The 40000 bytes form 5000 eight-byte coordinate records.
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes("WMInjector", data, 1);
            byte[] rnd = deriveBytes.GetBytes(40000);
            for (int x = 0; x <= rnd.Length - 8; x += 8)
            {
                // Each coordinate is a big-endian 16-bit value taken modulo the size, e.g. bytes 1
                // and 44 give 300, which is 44 in a 256-wide image; pairs can repeat pixels.
                int x1 = (rnd[x] * 256 + rnd[x + 1]) % bmp.Width;
                int y1 = (rnd[x + 2] * 256 + rnd[x + 3]) % bmp.Height;
                int x2 = (rnd[x + 4] * 256 + rnd[x + 5]) % bmp.Width;
                int y2 = (rnd[x + 6] * 256 + rnd[x + 7]) % bmp.Height;
                bmp.SetPixel(x1, y1, ChangeBrightness(bmp.GetPixel(x1, y1), dbr));
                bmp.SetPixel(x2, y2, ChangeBrightness(bmp.GetPixel(x2, y2), -dbr));
            }                       

            return (Bitmap)bmp.Clone();
        }

        //Check assurance
        public bool Assure()
        {
            FileStream fs = new FileStream(srcfile, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            byte[] data = br.ReadBytes((int)fs.Length);
            br.Close();
            fs.Close();

            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes("WMInjector", data, 1);            
            byte[] rnd = deriveBytes.GetBytes(40000);
            float mbr = 0;

            for (int x = 0; x <= rnd.Length - 8; x += 8)
            {
                int x1 = (rnd[x] * 256 + rnd[x + 1]) % bmp.Width;
                int y1 = (rnd[x + 2] * 256 + rnd[x + 3]) % bmp.Height;
                int x2 = (rnd[x + 4] * 256 + rnd[x + 5]) % bmp.Width;
                int y2 = (rnd[x + 6] * 256 + rnd[x + 7]) % bmp.Height;
                // GetBrightness is HSL lightness from 0 to 1. A +5/-5 pair shifts the difference
                // by about 10/255, so 5000 unclipped pairs add roughly 196, far above the
                // threshold of 50.
                mbr += (bmp.GetPixel(x1, y1).GetBrightness() - bmp.GetPixel(x2, y2).GetBrightness());
            }

            return (Math.Abs(mbr) > 0.05 * 1000);
        }
    }
}
