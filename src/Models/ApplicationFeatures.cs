/*
 * Immutable record of the app's available libraries and Hot Design capabilities, with two flags
 * derived from its fields and a shared Default instance.
 */
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Utils;

namespace Uno.UI.HotDesign.Models;


internal sealed record ApplicationFeatures(
	HotDesignStatus Status,
	bool Toolkit,
	bool Material,
	bool UnoThemes,
	bool Navigation,
	bool Reactive,
	bool Lottie,
	bool IsHotDesignEnabled,
	string ServerProcessorPath,
	string AppInstanceId,
	bool ToolboxTemplates,
	bool HotDesignStories,
	bool AIXamlGeneration,
	bool DefaultShowToolingInApp,
	string StoriesFolder,
	string UnoSdkVersion,
	string TargetFramework,
	string? LicenseToken)
	: IAppFeatures
{
	/// <summary>
	/// Responsive extensions count as available exactly when Toolkit is true.
	/// </summary>
	public bool IsResponsiveExtensionsAvailable => Toolkit;

	/// <summary>
	/// Needs both the stories flag and a folder; a null or empty StoriesFolder gives false.
	/// </summary>
	public bool CanCreateStories => HotDesignStories && StoriesFolder is { Length: > 0 };

	/// <summary>
	/// Starting value: Initializing status, every flag off, empty strings, no license token.
	/// </summary>
	public static ApplicationFeatures Default { get; } = new(
		Status: HotDesignStatus.Initializing,
		Toolkit: false,
		Material: false,
		UnoThemes: false,
		Navigation: false,
		Reactive: false,
		Lottie: false,
		IsHotDesignEnabled: false,
		ServerProcessorPath: string.Empty,
		AppInstanceId: string.Empty,
		ToolboxTemplates: false,
		HotDesignStories: false,
		AIXamlGeneration: false,
		DefaultShowToolingInApp: false,
		StoriesFolder: string.Empty,
		UnoSdkVersion: string.Empty,
		TargetFramework: string.Empty,
		LicenseToken: null);
}
