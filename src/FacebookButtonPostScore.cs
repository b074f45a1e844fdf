/*
 * On click, posts the Score set by other code through FaceBookWrapper.
 */
using UnityEngine;

public class FacebookButtonPostScore : MonoBehaviour
{
	public int Score { get; set; }

	void OnClick()
	{
		FaceBookWrapper.PostScore(Score);
	}
}
