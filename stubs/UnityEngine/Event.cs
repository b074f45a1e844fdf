// Stand-in for Unity's GUI Event: the current GUI event, always a repaint.
namespace UnityEngine
{
	public class Event
	{
		public EventType type { get; } = EventType.Repaint;
		public static Event current { get; } = new Event();
	}
}
