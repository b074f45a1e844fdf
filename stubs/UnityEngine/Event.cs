// Stand-in for Unity's GUI Event: the current GUI event, a repaint unless set otherwise.
namespace UnityEngine
{
	public class Event
	{
		public EventType type { get; set; } = EventType.Repaint;
		public static Event current { get; set; } = new Event();
	}
}
