/*
 * On wake, shows one randomly picked hint and turns literal backslash-n sequences into real line
 * breaks.
 */
using UnityEngine;

public class HintSystem : MonoBehaviour 
{
  public string[] m_Hints;
  public UILabel m_HintLabel;
  
	// Use this for initialization
	void Awake () 
  {
    string hint = m_Hints[Random.Range(0, m_Hints.Length)];
    hint = hint.Replace( "\\n", "\n" );
    m_HintLabel.text = hint;
	}
}
