/*
 * xUnit tests for ConfigAU through the ConfigurationData contract: name case is ignored, unknown
 * names throw, the news feed follows the current culture's region, and both switches are on.
 */
using System;
using System.Globalization;
using Obvivia.Interfaces.ConfigData;
using Xunit;

namespace AlreLia.Tests
{
	public class ConfigAUTests
	{
		ConfigurationData config = new ConfigAU();

		[Fact]
		public void NamesAreLookedUpInAnyCase()
		{
			Assert.Equal("selvoLia Designer 4.0 Kit Builder", config.GetString("ProductName5001"));
			Assert.Equal("AUS_pricing.htm", config.GetString("PRICINGPAGE"));
			Assert.Equal(@"SOFTWARE\Obvivia\Library 4", config.GetString("CDMLibrary4_RegKeyName"));
			Assert.Equal("DICT-EN-AU-Australian.dict", config.GetString("DictFileName"));
			// A known name can map to an empty string rather than throwing.
			Assert.Equal("", config.GetString("PhoneContact"));
		}

		[Fact]
		public void UnknownNameThrows()
		{
			Exception e = Assert.Throws<Exception>(() => config.GetString("nosuchname"));
			Assert.Equal("Missing string translation", e.Message);
		}

		[Theory]
		[InlineData("en-NZ", "news_NZL.xml")]
		[InlineData("en-AU", "news_AUS.xml")]
		[InlineData("en-US", "news_AUS.xml")]
		public void NewsFeedFollowsRegion(string culture, string file)
		{
			CultureInfo saved = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo(culture);
			// Drops cached culture data so the lookup sees the newly set culture.
			CultureInfo.CurrentCulture.ClearCachedData();
			try
			{
				Assert.Equal(file, config.GetString("newsfeed"));
			}
			finally
			{
				// Restoring in finally keeps a failed assertion from leaking the culture into
				// other tests.
				CultureInfo.CurrentCulture = saved;
				saved.ClearCachedData();
			}
		}

		[Fact]
		public void UpgradeOptionsAndWallpaperProjectsAreAllowed()
		{
			Assert.True(config.ShowUpgradeOptions());
			Assert.True(config.AllowDesktopWallpaperProjects());
		}
	}
}
