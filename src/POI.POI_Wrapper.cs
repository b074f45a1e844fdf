/// <summary>
/// Derives from POI without adding or overriding any member.
/// </summary>
public class POI_Wrapper : POI
{
}
