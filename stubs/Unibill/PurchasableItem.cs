// Stand-in for Unibill's PurchasableItem: a product id.
public class PurchasableItem
{
	public string Id { get; private set; }

	public PurchasableItem(string inId)
	{
		Id = inId;
	}
}
