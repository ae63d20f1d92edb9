/*
 * A HotDesignMessage record carrying XAML generation options and a request Guid.
 */
using System;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record GenerateXamlRequestMessage(
	XamlGenerationOptions Options,
	Guid GenerationRequestId) : HotDesignMessage;
