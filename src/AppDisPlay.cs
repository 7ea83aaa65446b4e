/*
 * Builds one shared set of lookup tables from ten fixed emoticon names and rewrites message
 * templates. Instance creates the single object lazily. The constructor fills resDis (enum value
 * to "$name^" token), faceDic (name to bracketed enum name) and faceDic2 (name to position) from
 * one array, so the three stay aligned by index. DisplayRun rewrites a string passed by reference,
 * replacing those tokens and the %...% placeholders.
 */
using System;
using System.Collections.Generic;

namespace QuaraTia
{
	internal sealed class AppDisPlay
	{
		private Dictionary<enumDisPlay, string> resDis;

		private Dictionary<string, string> faceDic;

		private Dictionary<string, int> faceDic2;

		/// <summary>
		/// The shared instance, set once under the lock in Instance.
		/// </summary>
		private static AppDisPlay appResTypeDp;

		internal Dictionary<enumDisPlay, string> Res
		{
			get
			{
				return this.resDis;
			}
		}

		internal static AppDisPlay Instance()
		{
			// Double-checked locking: the outer test skips the lock once the object exists, and
			// the inner test stops two threads that both saw null from each building an object.
			if (AppDisPlay.appResTypeDp == null)
			{
				lock (typeof(AppDisPlay))
				{
					if (AppDisPlay.appResTypeDp == null)
					{
						AppDisPlay.appResTypeDp = new AppDisPlay();
					}
				}
			}
			return AppDisPlay.appResTypeDp;
		}

		/// <summary>
		/// Fills the three tables from DisplayRun's emoticons, in its order: the token that a
		/// template carries, the code that it becomes, and its number counted from 1.
		/// </summary>
		private AppDisPlay()
		{
			this.resDis = new Dictionary<enumDisPlay, string>();
			this.faceDic = new Dictionary<string, string>();
			this.faceDic2 = new Dictionary<string, int>();
			string[] names = new string[] { "猴年吉祥", "亲嘴", "害羞", "发呆", "感冒", "大金牙", "色眯眯", "嘘", "折磨你", "招财" };
			for (int i = 0; i < names.Length; i++)
			{
				// The cast relies on enumDisPlay having values 0 to 9 in the order of names, and
				// Add throws on a duplicate key.
				enumDisPlay e = (enumDisPlay)i;
				this.resDis.Add(e, "$" + names[i] + "^");
				this.faceDic.Add(names[i], "[" + e.ToString() + "]");
				this.faceDic2.Add(names[i], i + 1);
			}
		}

		/// <summary>
		/// Returns the empty string, not null, for an unknown name.
		/// </summary>
		internal string GetIdForBq(string i)
		{
			string result;
			if (this.faceDic.Count > 0 && this.faceDic.ContainsKey(i))
			{
				result = this.faceDic[i];
			}
			else
			{
				result = "";
			}
			return result;
		}

		internal string GetIdForBq2(string i)
		{
			string result;
			if (this.faceDic2.Count > 0 && this.faceDic2.ContainsKey(i))
			{
				result = this.faceDic2[i].ToString();
			}
			else
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Argument expressions are evaluated before Replace runs, so the QR-code data is fetched
		/// on every call even when the template has no such placeholder. The last two placeholders
		/// are simply removed.
		/// </summary>
		internal void DisplayRun(ref string str, string nikeName)
		{
			str = str.Replace("$猴年吉祥^", "[rose]");
			str = str.Replace("$亲嘴^", "[kiss]");
			str = str.Replace("$害羞^", "[shy]");
			str = str.Replace("$发呆^", "[lookdown]");
			str = str.Replace("$感冒^", "[cold]");
			str = str.Replace("$大金牙^", "[smile]");
			str = str.Replace("$色眯眯^", "[titter]");
			str = str.Replace("$嘘^", "[hush]");
			str = str.Replace("$折磨你^", "[torment]");
			str = str.Replace("$招财^", "[fortune]");
			str = str.Replace("%验证码%", Utils.getImgDataStr(Utils.QuadaLioGetQrCodeData()));
			str = str.Replace("%昵称%", nikeName);
			str = str.Replace("%事件%", "");
			str = str.Replace("%数字%", "");
		}

		/// <summary>
		/// Returns null for a missing value, unlike the GetIdForBq methods, which return "".
		/// </summary>
		internal string GetDisplay(enumDisPlay e)
		{
			string result;
			if (this.resDis.ContainsKey(e))
			{
				result = this.resDis[e];
			}
			else
			{
				result = null;
			}
			return result;
		}
	}
}
