/*
 * Holds the options for a XAML generation request: positional values are serialized to JSON, while
 * the JsonIgnore init-only members carry images, view objects and data context that
 * System.Text.Json skips.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Models;
public record XamlGenerationOptions(
	Guid? PreviousGenerationThreadId, 
	string? PreviousGeneratedXaml, 
	string? UserPrompt, 
	bool IncludeDataContext,
	bool IncludeDataContextData,
	bool ExistingXaml)
{
	/// <summary>
	/// A single shared instance that sets the thread id to Guid.Empty rather than null, with every
	/// flag false.
	/// </summary>
	public static XamlGenerationOptions Empty { get; } = new XamlGenerationOptions(Guid.Empty, null, null, false, false, false);

	[JsonIgnore]
	public byte[]? PreviousGenerationImage { get; init; }
	[JsonIgnore]
	public object? DataContext { get; init; }
	[JsonIgnore]
	public object? View { get; init; }
	[JsonIgnore]
	public string? ViewName { get; init; }
	[JsonIgnore]
	public string? ExistingViewXaml { get; init; }
	[JsonIgnore]
	public IReadOnlyList<(byte[] image, string description)>? UserImages { get; init; }
}
