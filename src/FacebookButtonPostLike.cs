/*
 * Like button that calls FaceBookWrapper.Like on click and hides itself; it starts hidden once
 * already liked.
 */
using UnityEngine;

public class FacebookButtonPostLike : MonoBehaviour
{
	void Start()
	{
		if (FaceBookWrapper.IsLiked)
		{
			Hide();
		}
	}

	void OnClick()
	{
		FaceBookWrapper.Like();
		Hide();
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
