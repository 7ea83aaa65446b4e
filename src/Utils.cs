using System;
using QRCoder;

namespace QuaraTia
{
	internal class Utils
	{
		private static Random random = new Random();

		/// <summary>
		/// The PNG bytes of a QR code that holds a fresh random six-digit verification code.
		/// </summary>
		internal static byte[] QuadaLioGetQrCodeData()
		{
			string code;
			lock (Utils.random)
			{
				code = Utils.random.Next(100000, 1000000).ToString();
			}
			using (QRCodeGenerator generator = new QRCodeGenerator())
			{
				using (QRCodeData data = generator.CreateQrCode(code, QRCodeGenerator.ECCLevel.Q))
				{
					return new PngByteQRCode(data).GetGraphic(10);
				}
			}
		}

		internal static string getImgDataStr(byte[] data)
		{
			return Convert.ToBase64String(data);
		}
	}
}
