/*
 * Reply record pairing the original sender's id with application features and Hot Design settings,
 * flagged to always be processed.
 */
using System;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal record RegisterToolResponseMessage(long OriginalSenderId, ApplicationFeatures Features, HotDesignSettings Settings)
	: HotDesignMessage, IHotDesignResponseMessage
{
	public override bool AlwaysProcess => true;

	/// <summary>
	/// Throttle time stays out of the serialized JSON payload.
	/// </summary>
	[JsonIgnore]
	public override TimeSpan? ThrottleTime => HotDesignMessage.DefaultThrottleTime;
}
