/*
 * Hacking mini-game linked to a keypad: its parameter is that keypad's code, and success marks the
 * keypad hacked, adds the money reward to the inventory and shows it as a "+N$" message.
 */
using UnityEngine;

public class InteractiveMiniGameHacking : InteractiveMiniGameBase 
{
    public InteractiveMiniGameKeyPad m_KeyPad;

    protected override void Awake()
    {
        base.Awake();
        Checking.NullCheck(m_KeyPad, "KeyPad", this);
    }

    protected override string GetParameter()
    {
        return m_KeyPad.TheNumber;
    }

    protected override void OnSuccess(int outMoneyReward)
    {
        base.OnSuccess(outMoneyReward);
        m_KeyPad.IsHacked = true;
        PlayerStatus.Inventory.AddMoney(outMoneyReward);
        MessageManager.AddMessage("+" + outMoneyReward.ToString() + "$", 2.0f);
    }
}
