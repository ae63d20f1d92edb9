namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Hot Design > Server: Launches the authentication portal in the browser.
/// </summary>
internal sealed record LaunchAuthenticationPortalMessage : HotDesignMessage;
