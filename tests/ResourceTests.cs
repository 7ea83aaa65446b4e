/*
 * Each test builds its own Resource, so type counts start fresh. The log check relies on log.txt
 * being written in the current directory.
 */
using System.IO;
using Xunit;

namespace QuaraTia.Tests
{
	public class ResourceTests
	{
		[Fact]
		public void GetResTypeFindsByEnumAndExactName()
		{
			Resource resource = new Resource();
			Assert.Equal(4, resource.ResourcesDic.Count);
			Assert.Equal("%事件%", resource.GetResType(enumRes.Event).Rex);
			Assert.Same(resource.GetResType(enumRes.Event), resource.GetResType("Event"));
			// Name lookup is case-sensitive, so "event" finds nothing.
			Assert.Null(resource.GetResType("event"));
		}

		[Fact]
		public void LoadResourceCountsAndLogsUnknownKey()
		{
			Resource resource = new Resource();
			resource.LoadResource("NickName", "%a%b%");
			Assert.Equal(3, resource.GetResType(enumRes.NickName).Count);
			// The log is deleted first so the assertion sees only this call. An unknown key is
			// reported in the log rather than thrown to the caller.
			File.Delete("log.txt");
			resource.LoadResource("Nope", "x");
			Assert.Contains("NullReferenceException", File.ReadAllText("log.txt"));
		}

		[Fact]
		public void CreateResourcesReturnPlaceholders()
		{
			Resource resource = new Resource();
			Assert.Equal("%昵称%", resource.CreateOneResource("%昵称%你好", enumRes.NickName));
			Assert.Equal(2, resource.GetResType(enumRes.NickName).Count);
			Assert.Equal(new[] { "%事件%", "%事件%" }, resource.CreateMoreResource(new[] { "a%", "b" }, enumRes.Event));
			Assert.Equal(0, resource.GetResType(enumRes.Event).Count);
		}

		[Fact]
		public void ClearResourcesKeepsTypes()
		{
			Resource resource = new Resource();
			ResType type = resource.GetResType(enumRes.Number);
			// ResourcesDic maps each type to a string dictionary, which can be filled directly.
			resource.ResourcesDic[type].Add("a", "1");
			resource.ClearResources();
			resource.ClearResources();
			Assert.Empty(resource.ResourcesDic[type]);
			Assert.Equal(4, resource.ResourcesDic.Count);
		}

		[Fact]
		public void ChangeCountCutsRexAfterMatch()
		{
			ResType type = new ResType(enumRes.Event, "a,b,c", ",");
			// changeCount(2) cuts Rex just after the second separator, so "a,b,c" becomes "a,b,".
			// Asking for 5 when fewer separators exist leaves Rex unchanged, and Count stays 3.
			type.changeCount(2);
			Assert.Equal("a,b,", type.Rex);
			type.changeCount(5);
			Assert.Equal("a,b,", type.Rex);
			Assert.Equal(3, type.Count);
		}
	}
}
