/*
 * Recursive scope tree holding an element, its scope kind and its nested child scopes.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign;

internal sealed record ScopeTreeNode(ElementIdentifierWithPath Id, ScopeType Type, IReadOnlyList<ScopeTreeNode> Children);
