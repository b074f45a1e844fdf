/// <summary>
/// An empty type with no members, so its instances carry no data.
/// </summary>
public class GoogleSubmitScoreResult
{
}
