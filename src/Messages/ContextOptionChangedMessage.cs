/*
 * Immutable message reporting credits used, view and view-model types, and generation state.
 */
using System;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// GenerationRequestId defaults to null, so callers may omit it when constructing.
/// </summary>
internal sealed record ContextOptionChangedMessage(
	double CreditsUsed,
	string ViewTypeName,
	string ViewModelTypeName,
	bool GenerationInProgress,
	Guid? PreviewThreadId,
	Guid? GenerationRequestId = null) : HotDesignMessage;
