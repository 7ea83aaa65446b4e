/*
 * Draws text onto image files with System.Drawing. One overload edits a file in place: it copies
 * the file to a Bitmap, draws red text at the top center and saves back in the original format.
 * sleepTimeStart replaces the static images list. It takes up to 15 matching files from the weibo
 * folder and renders each with five text lines into a MemoryStream.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace QuaraTia
{
	internal class Tools
	{
		private static List<My2> images;

		private static int index = 0;

		internal static void AddTextToImg(string input, Font myfont, string fsName)
		{
			Bitmap bitmap;
			ImageFormat format;
			// The copy is made and the source disposed before saving, because GDI+ keeps a file
			// locked while an Image loaded from it is open.
			using (Image source = Image.FromFile(fsName))
			{
				format = source.RawFormat;
				bitmap = new Bitmap(source);
			}
			using (bitmap)
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					Tools.roundTime();
					using (Brush brush = new SolidBrush(Color.Red))
					{
						graphics.DrawString(input, myfont, brush, bitmap.Width / 2, 0f);
					}
					bitmap.Save(fsName, format);
				}
			}
		}

		private static void roundTime()
		{
		}

		internal static void sleepTimeStart()
		{
			Tools.images = new List<My2>();
			// "*.png*" also matches names that continue after .png, and the search covers
			// subfolders.
			string[] array = Directory.GetFiles("weibo", "*.png*", SearchOption.AllDirectories);
			int num = 0;
			while (num < array.Length && num < 15)
			{
				string text = array[num];
				My2 my = new My2();
				using (Font font = new Font("宋体", 12f))
				{
					my.ImageStream = Tools.AddTextToImg(new string[]
					{
						"  ",
						"  ",
						"  ",
						"  ",
						"  "
					}, text, font, Color.Red);
				}
				my.FileName = text;
				Tools.images.Add(my);
				num++;
			}
		}

		internal static MemoryStream AddTextToImg(string[] list, string fileName, Font myfont, Color fontcolor)
		{
			MemoryStream memoryStream = new MemoryStream();
			using (Image image = Bitmap.FromFile(fileName))
			using (Bitmap bitmap = new Bitmap(image.Width, image.Height))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(Color.White);
					graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
					using (SolidBrush solidBrush = new SolidBrush(fontcolor))
					{
						int num = 0;
						for (int i = 0; i < list.Length; i++)
						{
							string s = list[i];
							if (!string.IsNullOrEmpty(s))
							{
								// Only the first five non-empty strings are drawn, and null or
								// empty entries do not take a row.
								if (num > 4)
								{
									break;
								}
								// Rows are 30 pixels apart. For a 340x400 image, x is 15+10=25 and
								// the first y is 130+50-30+0+10+2=162.
								graphics.DrawString(s, myfont, solidBrush, 15 + image.Width / 34, 130 + image.Height / 8 - 30 + num % 5 * 30 + image.Height / 40 + 2f);
								num++;
							}
						}
					}
				}
				bitmap.Save(memoryStream, image.RawFormat);
			}
			// Save leaves the stream's position at its end, so a reader must rewind before
			// reading.
			return memoryStream;
		}
	}
}
