/*
 * Bundles an element hierarchy, a scope tree, the current scope and breadcrumb items into one
 * message.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record HierarchyResponseMessage(
	HierarchyItem Root,
	ScopeTreeNode ScopeRoot,
	ElementIdentifierWithPath CurrentScopeId,
	IReadOnlyList<TemplateEditorBreadcrumbItem> BreadcrumbItems) : HotDesignMessage;
