/*
 * Declares many payload-free message records. Each is sealed and derives straight from
 * HotDesignMessage, not from BaseRevertibleMessage or BaseToolRequestMessage. None adds a property
 * or overrides AlwaysProcess or ThrottleTime, so each keeps false and null from the base. Many
 * names come in Request and Response pairs, such as LicenseRequestMessage and
 * LicenseResponseMessage, but nothing here links a request to its reply.
 */
namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Having no members, any two instances of the same record compare equal, because record equality
/// then reduces to matching runtime type. With System.Text.Json an instance writes as an empty
/// object, since the base's instance properties are ignored and its static throttle time is not
/// serialized.
/// </summary>
internal sealed record AddElementMessage : HotDesignMessage;

internal sealed record AddParentToElementMessage : HotDesignMessage;

internal sealed record AddPropertyElementMessage : HotDesignMessage;

internal sealed record AddStoryMessage : HotDesignMessage;

internal sealed record AnalyticsEventMessage : HotDesignMessage;

internal sealed record AncestorElementTypesRequestMessage : HotDesignMessage;

internal sealed record AncestorElementTypesResponseMessage : HotDesignMessage;

internal sealed record AppDataRequestMessage : HotDesignMessage;

internal sealed record AppDataResponseMessage : HotDesignMessage;

internal sealed record ApplyChangesFromHistoryMessage : HotDesignMessage;

internal sealed record ApplyTemplateMessage : HotDesignMessage;

internal sealed record CancelGenerateXamlMessage : HotDesignMessage;

internal sealed record ChangeHistoryChangedMessage : HotDesignMessage;

internal sealed record ChangeMultiplePropertiesMessage : HotDesignMessage;

internal sealed record ChatStateResponseMessage : HotDesignMessage;

internal sealed record CloseExternalToolingMessage : HotDesignMessage;

internal sealed record ConfirmNewChatRequestMessage : HotDesignMessage;

internal sealed record ConfirmNewChatResponseMessage : HotDesignMessage;

internal sealed record DataContextIndexRequestMessage : HotDesignMessage;

internal sealed record DataContextIndexResponseMessage : HotDesignMessage;

internal sealed record DataContextUpdateRequestMessage : HotDesignMessage;

internal sealed record DeleteStoryMessage : HotDesignMessage;

internal sealed record DesignerRequestMessage : HotDesignMessage;

internal sealed record DesignerResponseMessage : HotDesignMessage;

internal sealed record DismissFirstLaunchPromptMessage : HotDesignMessage;

internal sealed record EditTemplateMessage : HotDesignMessage;

internal sealed record EditUserControlMessage : HotDesignMessage;

internal sealed record ElementNamesRequestMessage : HotDesignMessage;

internal sealed record ElementNamesResponseMessage : HotDesignMessage;

/// <summary>
/// ElementPropertyChange and ElementsPropertiesResponse lack the Message suffix but derive from
/// HotDesignMessage like the rest.
/// </summary>
internal sealed record ElementPropertyChange : HotDesignMessage;

internal sealed record ElementsPropertiesResponse : HotDesignMessage;

internal sealed record ExternalToolingMessage : HotDesignMessage;

internal sealed record ForwardedMessage : HotDesignMessage;

internal sealed record GenerateXamlProgressMessage : HotDesignMessage;

internal sealed record GenerateXamlResponseMessage : HotDesignMessage;

internal sealed record HierarchyRequestMessage : HotDesignMessage;

internal sealed record HotDesignConnectedMessage : HotDesignMessage;

internal sealed record HotDesignSettingsChangedMessage : HotDesignMessage;

internal sealed record HotDesignToolingRequestMessage : HotDesignMessage;

internal sealed record HotDesignToolingResponseMessage : HotDesignMessage;

internal sealed record InsertGeneratedXamlMessage : HotDesignMessage;

internal sealed record LaunchWebsiteMessage : HotDesignMessage;

internal sealed record LicenseRequestMessage : HotDesignMessage;

internal sealed record LicenseResponseMessage : HotDesignMessage;

internal sealed record MoveElementInXamlMessage : HotDesignMessage;

internal sealed record MoveElementsMessage : HotDesignMessage;

internal sealed record NestedPropertiesRequestMessage : HotDesignMessage;

internal sealed record NestedPropertiesResponseMessage : HotDesignMessage;

internal sealed record OpenStoryMessage : HotDesignMessage;

internal sealed record PreviewGeneratedXamlMessage : HotDesignMessage;

/// <summary>
/// Derives from HotDesignMessage directly, so it does not carry the RequestIsFromTool flag from
/// BaseToolRequestMessage.
/// </summary>
internal sealed record RegisterToolRequestMessage : HotDesignMessage;

internal sealed record ReloadShadowDomMessage : HotDesignMessage;

internal sealed record ReturnParentTemplateRequestMessage : HotDesignMessage;

/// <summary>
/// Derives from HotDesignMessage rather than BaseRevertibleMessage, so it has no file-name or
/// history-label members.
/// </summary>
internal sealed record RevertibleMessage : HotDesignMessage;

internal sealed record SelectElementsMessage : HotDesignMessage;

internal sealed record SelectedElementPropertiesRequestMessage : HotDesignMessage;

internal sealed record SelectedElementPropertiesResponseMessage : HotDesignMessage;

internal sealed record SelectedElementPropertyItemsResponseMessage : HotDesignMessage;

internal sealed record SelectedElementsRequestMessage : HotDesignMessage;

internal sealed record SelectedElementsResponseMessage : HotDesignMessage;

internal sealed record SerializedMessage : HotDesignMessage;

internal sealed record ServerAddStoryResponseMessage : HotDesignMessage;

internal sealed record StoriesResponseMessage : HotDesignMessage;

internal sealed record ToolboxItemsRequestMessage : HotDesignMessage;

internal sealed record ToolboxItemsResponseMessage : HotDesignMessage;

internal sealed record UndoChangeRequestMessage : HotDesignMessage;

internal sealed record UserInformationMessage : HotDesignMessage;
