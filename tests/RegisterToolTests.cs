/*
 * Tests a tool registration response and the default application features. The round trip checks
 * that the response, and its settings on their own, read back equal, that AlwaysProcess is true,
 * and that ThrottleTime equals the shared default although no ThrottleTime key is written. The
 * other tests pin the all-off defaults and show that stories need both the flag and a folder.
 */
using System.Drawing;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Utils;
using Xunit;

namespace Uno.UI.HotDesign.Tests;

public class RegisterToolTests
{
	[Fact]
	public void RegisterToolResponseRoundTripsWithoutThrottleTime()
	{
		var settings = new HotDesignSettings(true, false, VisiblePanel.Toolbox | VisiblePanel.Properties, new Size(1280, 720), null, true);
		var message = new RegisterToolResponseMessage(42, ApplicationFeatures.Default with { Toolkit = true, StoriesFolder = "Stories" }, settings);

		var json = Serializer.Serialize(message);
		var read = Serializer.Deserialize<RegisterToolResponseMessage>(json)!;

		Assert.Equal(message, read);
		Assert.Equal(settings, read.Settings);
		Assert.True(read.AlwaysProcess);
		Assert.Equal(HotDesignMessage.DefaultThrottleTime, read.ThrottleTime);
		// ThrottleTime is ignored by JSON on the base, so the value on the read-back copy comes
		// from the type itself and not from the text.
		Assert.DoesNotContain("ThrottleTime", json);
	}

	[Fact]
	public void DefaultFeaturesStartInitializingWithAllOff()
	{
		var features = ApplicationFeatures.Default;

		Assert.Equal(HotDesignStatus.Initializing, features.Status);
		Assert.False(features.Toolkit || features.Material || features.UnoThemes || features.Navigation || features.Reactive || features.Lottie
			|| features.IsHotDesignEnabled || features.ToolboxTemplates || features.HotDesignStories || features.AIXamlGeneration || features.DefaultShowToolingInApp);
		Assert.Equal("", features.StoriesFolder);
		Assert.Null(features.LicenseToken);
	}

	[Fact]
	public void StoriesNeedTheFlagAndAFolder()
	{
		Assert.False((ApplicationFeatures.Default with { HotDesignStories = true }).CanCreateStories);
		Assert.False((ApplicationFeatures.Default with { StoriesFolder = "Stories" }).CanCreateStories);
		Assert.True((ApplicationFeatures.Default with { HotDesignStories = true, StoriesFolder = "Stories" }).CanCreateStories);
	}
}
