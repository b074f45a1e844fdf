// Stand-in for Unity's YieldInstruction: base of the values a coroutine may yield.
namespace UnityEngine
{
	public class YieldInstruction
	{
	}
}
