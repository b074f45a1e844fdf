// Stand-in for Unibill's Unibiller: initialises ready, keeps virtual currency balances locally, and answers every purchase unpaid (cancelled) on the next frame, as a store would, so nothing is ever granted.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Unibiller
{
	public static Action<UnibillState> onBillerReady;
	public static Action<bool> onTransactionsRestored;
	public static Action<PurchasableItem> onPurchaseCancelled;
	public static Action<PurchasableItem> onPurchaseComplete;
	public static Action<PurchasableItem> onPurchaseFailed;

	private static readonly Dictionary<string, decimal> m_Balances = new Dictionary<string, decimal>();

	public static void Initialise()
	{
		if (onBillerReady != null) onBillerReady(UnibillState.SUCCESS);
	}

	public static void initiatePurchase(string inProductId)
	{
		GameObject answer = new GameObject("UnibillPurchase");
		UnityEngine.Object.DontDestroyOnLoad(answer);
		answer.AddComponent<PurchaseAnswer>().m_ProductId = inProductId;
	}

	private class PurchaseAnswer : MonoBehaviour
	{
		public string m_ProductId;

		void Start()
		{
			Debug.Log("Unibill: purchase of " + m_ProductId + " not paid");
			if (onPurchaseCancelled != null) onPurchaseCancelled(new PurchasableItem(m_ProductId));
			Destroy(gameObject);
		}
	}

	public static void restoreTransactions()
	{
		if (onTransactionsRestored != null) onTransactionsRestored(true);
	}

	public static decimal GetCurrencyBalance(string inCurrencyId)
	{
		decimal balance;
		return m_Balances.TryGetValue(inCurrencyId, out balance) ? balance : 0m;
	}

	public static void CreditBalance(string inCurrencyId, decimal inAmount)
	{
		m_Balances[inCurrencyId] = GetCurrencyBalance(inCurrencyId) + inAmount;
	}

	public static bool DebitBalance(string inCurrencyId, decimal inAmount)
	{
		decimal balance = GetCurrencyBalance(inCurrencyId);
		if (balance < inAmount) return false;
		m_Balances[inCurrencyId] = balance - inAmount;
		return true;
	}
}
