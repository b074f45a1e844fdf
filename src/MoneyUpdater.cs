using UnityEngine;

public class MoneyUpdater : MonoBehaviour
{
    public UILabel m_MoneyCounter;

    public MoneyUpdater()
    {
    }

    private void Awake()
    {
    }

    private void OnEnable()
    {
        // Subscribing and then pushing the current amount at once keeps the label correct without
        // waiting for a change.
        PlayerStatus.Inventory.OnMoneyChanged += new Inventory.OnMoneyChangedDelegate(this.MoneyChanged);
        this.MoneyChanged(PlayerStatus.Inventory.GetMoney());
    }

    private void OnDisable()
    {
        if (PlayerStatus.Inventory != null)
        {
            PlayerStatus.Inventory.OnMoneyChanged -= new Inventory.OnMoneyChangedDelegate(this.MoneyChanged);
        }
    }

    private void MoneyChanged(int inMoney)
    {
        if (inMoney != 0)
        {
            // Nonzero amounts are grouped with spaces, for example 1234567 becomes "$1 234 567";
            // zero shows an empty label.
            this.m_MoneyCounter.text = inMoney.ToString("$### ### ###");
            return;
        }
        this.m_MoneyCounter.text = string.Empty;
    }
}
