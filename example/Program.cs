/*
 * Runs each AppDisPlay, Resource and Tools call once in a fixed order and prints its result. The
 * working directory moves to a temp folder with a weibo subfolder before Resource is built or any
 * image is written. The image file and the weibo scan resolve their relative paths against that
 * folder, and sleepTimeStart throws DirectoryNotFoundException when the folder is missing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace QuaraTia.Example
{
	/// <summary>
	/// Does the host's part: runs each job of the code once on input that it makes, in a
	/// folder of its own under the temp folder, and prints what comes back.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			AppDisPlay display = AppDisPlay.Instance();
			// DisplayRun rewrites the message through ref into "你好小明[kiss][fortune]" (19
			// characters) followed by a base64 PNG, which keeps the 60-character cut below in
			// range.
			string message = "你好%昵称%" + display.GetDisplay(enumDisPlay.kiss) + "$招财^%验证码%";
			display.DisplayRun(ref message, "小明");
			Console.WriteLine("DisplayRun: " + message.Substring(0, 60) + "...");
			Console.WriteLine("GetDisplay(kiss): " + display.GetDisplay(enumDisPlay.kiss));
			Console.WriteLine("GetIdForBq(亲嘴): " + display.GetIdForBq("亲嘴"));
			Console.WriteLine("GetIdForBq2(亲嘴): " + display.GetIdForBq2("亲嘴"));

			string folder = Path.Combine(Path.GetTempPath(), "QuaraTia");
			Directory.CreateDirectory(Path.Combine(folder, "weibo"));
			Environment.CurrentDirectory = folder;
			Resource resource = new Resource();
			Console.WriteLine("GetResType(Event): " + resource.GetResType(enumRes.Event).Rex + ", GetResType(\"Number\"): " + resource.GetResType("Number").Rex);
			resource.LoadResource("NickName", "%a%b%");
			Console.WriteLine("LoadResource(NickName, %a%b%): Count " + resource.GetResType(enumRes.NickName).Count);
			Console.WriteLine("CreateOneResource: " + resource.CreateOneResource("%昵称%你好", enumRes.NickName));
			Console.WriteLine("CreateMoreResource: " + string.Join(" ", resource.CreateMoreResource(new[] { "a%", "b" }, enumRes.Event)));
			// Clearing empties every type's entries but keeps all four types, so this prints 4.
			resource.ClearResources();
			Console.WriteLine("ClearResources: " + resource.ResourcesDic.Count + " types");

			string file = Path.Combine("weibo", "demo.png");
			// A blank PNG must exist first, because AddTextToImg stamps text into the file at that
			// path and saves it in place.
			using (Bitmap bitmap = new Bitmap(300, 400))
			{
				bitmap.Save(file, ImageFormat.Png);
			}
			Font font = new Font("宋体", 12f);
			Tools.AddTextToImg("QuaraTia", font, file);
			Console.WriteLine("AddTextToImg: " + Path.GetFullPath(file) + ", " + new FileInfo(file).Length + " bytes");
			MemoryStream stream = Tools.AddTextToImg(new[] { "第一行", "second" }, file, font, Color.Red);
			Console.WriteLine("AddTextToImg(lines): " + stream.Length + " bytes");
			Tools.sleepTimeStart();
			Console.WriteLine("sleepTimeStart: done on " + Path.GetFullPath("weibo"));
		}
	}
}
