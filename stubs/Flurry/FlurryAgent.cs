// Stand-in for the Flurry analytics SDK: keeps the events logged, sends nothing.
using System.Collections.Generic;

namespace FlurryAnalytics
{
	/// <summary>One logged event with its parameters.</summary>
	public sealed class FlurryEvent
	{
		public string Name;
		public Dictionary<string, string> Parameters;
	}

	public static class FlurryAgent
	{
		private static readonly List<FlurryEvent> events = new List<FlurryEvent>();

		public static IList<FlurryEvent> Events { get { return events.AsReadOnly(); } }

		public static void LogEvent(string eventName, Dictionary<string, string> parameters)
		{
			events.Add(new FlurryEvent
			{
				Name = eventName,
				Parameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters),
			});
		}
	}
}
