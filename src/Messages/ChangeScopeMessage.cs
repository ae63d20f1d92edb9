/*
 * Defines a sealed message record that carries one ScopeTreeNode.
 */
namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Positional record, so equality compares the node through its own Equals.
/// </summary>
internal sealed record ChangeScopeMessage(ScopeTreeNode ScopePathToSelectedNode) : HotDesignMessage;
