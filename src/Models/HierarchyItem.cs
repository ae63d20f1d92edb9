/*
 * Recursive tree node holding an element, its property values and its child items.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Models;

internal sealed record HierarchyItem(ElementIdentifierWithPath Id, TypeOnlyPropertyValue[] PropertyValues, IReadOnlyList<HierarchyItem> Children);
