using System.Text.Json.Serialization;
using Uno.UI.RemoteControl.Messaging;
using Uno.UI.RemoteControl.Messaging.IdeChannel;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Add a new story
/// </summary>
internal sealed record ServerAddStoryRequestMessage(string StoryName, string XamlFilePath, string XamlContents, string CSFilePath, string CSContents) : HotDesignMessage;
