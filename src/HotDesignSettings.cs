/*
 * Immutable record of Hot Design user settings; System.Drawing supplies Size for CustomDesignSize.
 */
using System.Drawing;

namespace Uno.UI.HotDesign;

internal sealed record HotDesignSettings(
	bool ShowToolingInApp,
	bool AgentMode,
	VisiblePanel VisiblePanels,
	Size CustomDesignSize,
	bool? HotDesignActive,
	bool FirstLaunchPromptDismissed)
	: IHotDesignSettings
{
}
