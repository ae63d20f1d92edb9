namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Requesting the loaded stories.
	/// </summary>
	/// <param name="RequestIsFromTool">Meaning Tool -> Head (TRUE), Head -> Tool (FALSE)</param>
	record StoriesRequestMessage(bool RequestIsFromTool) : BaseToolRequestMessage(RequestIsFromTool)
	{
		/// <summary>
		/// Parameterless form for deserializers; false marks the request as sent from the head.
		/// </summary>
		public StoriesRequestMessage() : this(false)
		{
		}
	}
}
