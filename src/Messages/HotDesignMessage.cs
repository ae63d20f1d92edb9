/*
 * Base for message records; AlwaysProcess defaults to false and ThrottleTime to null, and neither
 * is written to JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

internal abstract record HotDesignMessage
{
	public static TimeSpan DefaultThrottleTime { get; } = TimeSpan.FromMilliseconds(250);

	[JsonIgnore]
	public virtual bool AlwaysProcess => false;

	[JsonIgnore]
	public virtual TimeSpan? ThrottleTime => null;
}
