/*
 * Keypad mini-game whose code is m_TheNumberSize random digits chosen in Awake, each 0 to 9
 * because the integer Random.Range excludes its upper bound of 10.
 */
using UnityEngine;

public class InteractiveMiniGameKeyPad : InteractiveMiniGameBase 
{
    public int m_TheNumberSize = 4;
    public bool IsHacked
    {
        get;
        set;
    }
    public string TheNumber
    {
        get;
        set;
    }
    
    protected override void Awake()
    {
        base.Awake();
        TheNumber = string.Empty;
        for (int i = 0; i < m_TheNumberSize; ++i)
        {
            TheNumber += Mathf.Clamp(Random.Range(0, 10), 0, 9);
        }
        IsHacked = false;
    }
    
    protected override string GetParameter()
    {
        string value;
        if (IsHacked)
        {
            value = TheNumber;
        }
        else
        {
            value = "XXXXXXXXXX";
        }
        
        // Gives "4071|True" for a hacked keypad with code 4071; before hacking, the row of X and
        // then "|False".
        return value + "|" + IsHacked.ToString();
    }
}
