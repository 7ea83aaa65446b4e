/*
 * Tools is tested by drawing solid blue PNGs of known size, running it, and searching rectangles
 * for reddish pixels to find where text landed. The sleepTimeStart test moves the process's
 * current directory and restores it in finally. It reads the private static images list through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using Xunit;

namespace QuaraTia.Tests
{
	public class ToolsTests
	{
		private static string DrawPng(string path, int width, int height)
		{
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(Color.Blue);
				}
				bitmap.Save(path, ImageFormat.Png);
			}
			return path;
		}

		/// <summary>
		/// Right and bottom are exclusive, so (100, 0, 200, 30) scans columns 100 to 199 and rows 0
		/// to 29.
		/// </summary>
		private static bool HasRed(Bitmap bitmap, int left, int top, int right, int bottom)
		{
			for (int x = left; x < right; x++)
			{
				for (int y = top; y < bottom; y++)
				{
					Color c = bitmap.GetPixel(x, y);
					if (c.R > 150 && c.G < 100 && c.B < 100)
					{
						return true;
					}
				}
			}
			return false;
		}

		[Fact]
		public void AddTextToImgStampsFileInPlace()
		{
			string file = ToolsTests.DrawPng(Path.GetTempFileName(), 200, 100);
			Tools.AddTextToImg("text", new Font("宋体", 12f), file);
			using (Bitmap bitmap = new Bitmap(file))
			{
				Assert.Equal(ImageFormat.Png, bitmap.RawFormat);
				Assert.Equal(new Size(200, 100), bitmap.Size);
				// Text must appear in the top 30 rows of the right half and nowhere in the left
				// half.
				Assert.True(ToolsTests.HasRed(bitmap, 100, 0, 200, 30));
				Assert.False(ToolsTests.HasRed(bitmap, 0, 0, 100, 100));
			}
		}

		[Fact]
		public void AddTextToImgDrawsLinesSkippingEmpty()
		{
			string file = ToolsTests.DrawPng(Path.GetTempFileName(), 340, 400);
			// The empty and null entries are skipped, so the two real lines fill 30-pixel bands at
			// rows 162 to 191 and 192 to 221. Nothing is drawn from row 222 down, and the corner
			// pixel stays blue.
			MemoryStream stream = Tools.AddTextToImg(new[] { "", "第一行", null, "second" }, file, new Font("宋体", 12f), Color.Red);
			stream.Position = 0;
			using (Bitmap bitmap = new Bitmap(stream))
			{
				Assert.Equal(new Size(340, 400), bitmap.Size);
				Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(5, 395).ToArgb());
				Assert.True(ToolsTests.HasRed(bitmap, 0, 162, 340, 192));
				Assert.True(ToolsTests.HasRed(bitmap, 0, 192, 340, 222));
				Assert.False(ToolsTests.HasRed(bitmap, 0, 222, 340, 400));
			}
		}

		[Fact]
		public void SleepTimeStartKeepsFifteenImages()
		{
			string old = Environment.CurrentDirectory;
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			Environment.CurrentDirectory = dir;
			try
			{
				// Without a weibo folder the scan throws DirectoryNotFoundException.
				Assert.Throws<DirectoryNotFoundException>(() => Tools.sleepTimeStart());
				Directory.CreateDirectory(Path.Combine("weibo", "sub"));
				for (int i = 0; i < 16; i++)
				{
					// Even-numbered files go into weibo/sub and odd-numbered ones go straight into
					// weibo, since combining with an empty segment adds nothing. The list still
					// keeps only 15 of the 16.
					ToolsTests.DrawPng(Path.Combine("weibo", i % 2 == 0 ? "sub" : "", i + ".png"), 60, 60);
				}
				Tools.sleepTimeStart();
				List<My2> images = (List<My2>)typeof(Tools).GetField("images", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				Assert.Equal(15, images.Count);
				Assert.All(images, my => Assert.True(File.Exists(my.FileName) && my.ImageStream.Length > 0));
			}
			finally
			{
				Environment.CurrentDirectory = old;
			}
		}
	}
}
