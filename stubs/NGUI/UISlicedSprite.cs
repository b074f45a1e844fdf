// Stand-in for NGUI's UISlicedSprite: a UISprite; nothing is drawn.
public class UISlicedSprite : UISprite
{
}
