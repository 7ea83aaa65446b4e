/*
 * Checks that the shared AppDisPlay instance expands a template and that its lookups agree with
 * that expansion. Parallel tests are turned off for the whole assembly, because other tests change
 * the process-wide current directory and write files by relative path.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaraTia.Tests
{
	public class AppDisPlayTests
	{
		[Fact]
		public void DisplayRunExpandsTemplate()
		{
			string first = "你好%昵称%$亲嘴^$招财^%验证码%%事件%%数字%";
			string second = first;
			AppDisPlay.Instance().DisplayRun(ref first, "小明");
			AppDisPlay.Instance().DisplayRun(ref second, null);
			Assert.StartsWith("你好小明[kiss][fortune]", first);
			Assert.StartsWith("你好[kiss][fortune]", second);
			// The code placeholder gives different text on the two runs, so it is made fresh on
			// each call, and it must decode from base64 to a PNG.
			string code = first.Substring("你好小明[kiss][fortune]".Length);
			Assert.NotEqual(code, second.Substring("你好[kiss][fortune]".Length));
			using (Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(code))))
			{
				Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
			}
		}

		[Fact]
		public void LookupsMatchDisplayRun()
		{
			AppDisPlay display = AppDisPlay.Instance();
			Assert.Equal("$亲嘴^", display.GetDisplay(enumDisPlay.kiss));
			Assert.Equal("[kiss]", display.GetIdForBq("亲嘴"));
			Assert.Equal("2", display.GetIdForBq2("亲嘴"));
			Assert.Equal("", display.GetIdForBq("无"));
			Assert.Equal("", display.GetIdForBq2("无"));
			Assert.Null(display.GetDisplay((enumDisPlay)99));
			// Each enum value's token must expand to its bracketed name, which ties the GetDisplay
			// table to DisplayRun.
			foreach (enumDisPlay e in Enum.GetValues(typeof(enumDisPlay)))
			{
				string token = display.GetDisplay(e);
				display.DisplayRun(ref token, "");
				Assert.Equal("[" + e + "]", token);
			}
		}
	}
}
