using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using Imaging.Scanning;

namespace ImageTools
{
	public static class BitmapHelper
	{
		private const int SMALLBITMAPSIZE=100;

		/// <summary>
		/// Breadth-first 4-way fill of the area that matches the start pixel's exact ARGB. x and y
		/// must lie inside the bitmap, or the first index goes out of range.
		/// </summary>
		public static void FloodFill(Bitmap bmp, int x, int y, Color fillColor)
		{
			// lock bitmap data for read/write in default format
			BitmapData data=bmp.LockBits(
				new Rectangle(0, 0, bmp.Width, bmp.Height),
				ImageLockMode.ReadWrite,
				PixelFormat.Format32bppArgb);
			// get image data buffer
			int[] bits=new int[data.Stride/4 * data.Height];
			Marshal.Copy(data.Scan0, bits, 0, bits.Length);
			// auxiliary list
			LinkedList<Point> check=new LinkedList<Point>();
			// get model pixel and replacement value for target color
			int oldColor=bits[x + y * data.Stride/4];
			int newColor=fillColor.ToArgb();
			// check replacement color to prevent infinite loop...
			// e.g. we set white pixel to white color
			bits[x + y * data.Stride/4] = newColor;
			// When the colours are equal, nothing changes, and the loop is skipped so it does not
			// run forever.
			if(oldColor!=newColor)
			{
				// add first pixel to queue
				check.AddLast(new Point(x, y));
				while(check.Count > 0)
				{
					Point checkPt=check.First.Value;
					check.RemoveFirst();
					foreach(Point offset in new Point[]{new Point( 0,-1),new Point(0,1),new Point(-1, 0),new Point(1, 0)})
					{
						Point nextPt=new Point(checkPt.X + offset.X,checkPt.Y + offset.Y);
						// inside bitmap
						if(nextPt.X >= 0 && nextPt.Y >= 0 && nextPt.X < data.Width && nextPt.Y < data.Height)
						{
							// of the model color
							if(bits[nextPt.X + nextPt.Y * data.Stride/4] == oldColor)
							{
								check.AddLast(nextPt);
								bits[nextPt.X + nextPt.Y * data.Stride/4] = newColor;
							}
						}
					}
				}
			}
			// copy modified bits back and release
			Marshal.Copy(bits, 0, data.Scan0, bits.Length);
			bmp.UnlockBits(data);
		}

		/// <summary>
		/// The MIME type must match exactly, including case, for example "image/png". Returns null
		/// when no encoder matches.
		/// </summary>
		public static ImageCodecInfo FindImageCodec(String mimeType)
		{
			int j;
			ImageCodecInfo[] encoders;
			encoders=ImageCodecInfo.GetImageEncoders();
			for(j=0;j<encoders.Length;++j)
			{
				if(encoders[j].MimeType==mimeType)
					return encoders[j];
			}
			return null;
		}

		/// <summary>
		/// The crop area comes from origRes as fractions of 0..1 and is scaled onto blackRes. This
		/// lets the two images differ in size, for example a region of 0.5 on a 200 px wide image
		/// becomes 100 px.
		/// </summary>
		public static Bitmap CropToContent(System.IO.Stream origRes, System.IO.Stream blackRes)
		{
			RectangleF cRect=new RectangleF(0,0,1,1);
			using(Bitmap im=new Bitmap(origRes))
			{
				FreeRegionFinder min=new FreeRegionFinder(im,SMALLBITMAPSIZE);
				cRect=min.FreeArea();
			}
			using(Bitmap to=new Bitmap(blackRes))
			{
				return to.Clone(new RectangleF(cRect.Left*to.Width,cRect.Top*to.Height,cRect.Width*to.Width,cRect.Height*to.Height),to.PixelFormat);
			}
		}
		
		public static bool HasVisibleContent(System.IO.Stream stream)
		{
			using(Bitmap im=new Bitmap(stream))
			{
				FreeRegionFinder min=new FreeRegionFinder(im,SMALLBITMAPSIZE);
				return min.IsFreeRectangle(new RectangleF(0,0,1,1));
			}
		}
	}
}
