using System;
using System.Collections.Generic;

namespace QuaraTia
{
	internal partial class Resource
	{
		/// <summary>
		/// The placeholder of each enumRes member, in the enum's order.
		/// </summary>
		private static readonly string[] placeholders = new string[]
		{
			"%昵称%",
			"%验证码%",
			"%事件%",
			"%数字%"
		};

		/// <summary>
		/// Adds a type for each enumRes member that has none yet; types already there stay.
		/// </summary>
		private void changeResources()
		{
			foreach (enumRes index in Enum.GetValues(typeof(enumRes)))
			{
				if (this.GetResType(index) == null)
				{
					this.resourceDic.Add(new ResType(index, Resource.placeholders[(int)index], "%"), new Dictionary<string, string>());
				}
			}
		}
	}
}
