/*
 * Keeps a table from ResType keys to string dictionaries and finds keys by enum value or enum name
 * with linear scans. Construction and ClearResources both run initResources, which empties each
 * inner dictionary and then calls changeResources. The Create methods reuse the one ResType stored
 * per index, so every call overwrites its Count.
 */
using System;
using System.Collections.Generic;

namespace QuaraTia
{
	internal partial class Resource
	{
		private Dictionary<ResType, Dictionary<string, string>> resourceDic = new Dictionary<ResType, Dictionary<string, string>>();

		internal Dictionary<ResType, Dictionary<string, string>> ResourcesDic
		{
			get
			{
				return this.resourceDic;
			}
			set
			{
				this.resourceDic = value;
			}
		}

		internal Resource()
		{
			this.initResources();
		}

		/// <summary>
		/// Returns null when no key has the index.
		/// </summary>
		internal ResType GetResType(enumRes index)
		{
			foreach (ResType current in this.resourceDic.Keys)
			{
				if (current.Index == index)
				{
					return current;
				}
			}
			return null;
		}

		internal ResType GetResType(string key)
		{
			foreach (ResType current in this.resourceDic.Keys)
			{
				if (current.Index.ToString() == key)
				{
					return current;
				}
			}
			return null;
		}

		/// <summary>
		/// Any exception, including a null from an unknown key, is logged instead of thrown.
		/// </summary>
		internal void LoadResource(string key, string value)
		{
			try
			{
				this.GetResType(key).changeCount(value);
			}
			catch (Exception ex)
			{
				Existence.AddLog(ex.ToString());
			}
		}

		internal string CreateOneResource(string value, enumRes index)
		{
			this.GetResType(index).changeCount(value);
			return this.GetResType(index).Rex;
		}

		/// <summary>
		/// changeCount(string) updates only Count, so each entry is the shared ResType's current
		/// Rex. The list is sorted with the default string comparison.
		/// </summary>
		internal List<string> CreateMoreResource(string[] values, enumRes index)
		{
			List<string> list = new List<string>();
			for (int i = 0; i < values.Length; i++)
			{
				string intStr = values[i];
				this.GetResType(index).changeCount(intStr);
				list.Add(this.GetResType(index).Rex);
			}
			list.Sort();
			return list;
		}

		internal void ClearResources()
		{
			this.initResources();
		}

		private void initResources()
		{
			try
			{
				// Only inner dictionaries are cleared, so the keys survive. If the loop throws,
				// the whole table is emptied instead.
				foreach (ResType key in this.resourceDic.Keys)
				{
					this.resourceDic[key].Clear();
				}
			}
			catch (Exception)
			{
				this.resourceDic.Clear();
			}
			this.changeResources();
		}
	}
}
