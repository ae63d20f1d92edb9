/*
 * Scope kinds, numbered 0 to 2 in declaration order.
 */
namespace Uno.UI.HotDesign;

internal enum ScopeType
{
	Document,
	Template,
	UserControl,
}
