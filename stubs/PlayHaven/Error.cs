// Stand-in for PlayHaven's Error: a failed request.
namespace PlayHaven
{
	public class Error
	{
	}
}
