/*
 * Panel bit flags; None is 0, and Toolbox | Properties combine to 5.
 */
using System;

namespace Uno.UI.HotDesign;

[Flags]
internal enum VisiblePanel
{
	None = 0,
	Toolbox = 1,
	Elements = 2,
	Properties = 4,
}
