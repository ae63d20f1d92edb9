namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Sent by the studio to the app-side listener to request the app to clean
/// its preview-generated XAML output directory.
/// </summary>
internal sealed record CleanPreviewGeneratedXamlMessage : HotDesignMessage
{
	/// <summary>
	/// Each call returns a new instance; with no fields, record equality makes all instances equal.
	/// </summary>
	public static CleanPreviewGeneratedXamlMessage Create() => new();
}
