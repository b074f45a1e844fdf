// Stand-in for PlayHaven's DismissType: how shown content was closed.
namespace PlayHaven
{
	public class DismissType
	{
	}
}
