/*
 * Property value that stores only a type name. Display text falls back from the override, to the
 * resolved type's short name, to the raw string; for example, "System.Int32" shows as Int32 unless
 * an override such as "Auto" is given. Only the type string, a non-null override and the kind name
 * reach JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Models;

internal sealed record TypeOnlyPropertyValue(
	string ValueTypeString,
	[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? OverrideDisplayValue = null)
	: PropertyValueBase
{
	public override string PropertyValueType => nameof(TypeOnlyPropertyValue);

	[JsonIgnore]
	public Type? ValueType => Type.GetType(ValueTypeString);

	[JsonIgnore]
	public string DisplayName => ValueType?.Name ?? ValueTypeString;

	[JsonIgnore]
	public string DisplayValue => OverrideDisplayValue ?? DisplayName;
}
