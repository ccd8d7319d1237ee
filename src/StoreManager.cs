using UnityEngine;

namespace IAP
{
	/// <summary>
	/// The player's coins, kept in PlayerPrefs.
	/// </summary>
	public class StoreManager : MonoBehaviour
	{
		public static StoreManager Instance { get; private set; }

		public int CurrencyCount
		{
			get { return PlayerPrefs.GetInt("CurrencyCount"); }
		}

		private void Awake()
		{
			Instance = this;
		}

		public void SetCurrencyCount(int count)
		{
			PlayerPrefs.SetInt("CurrencyCount", count);
			print("==CurrencyCount==" + count);
		}

		public void addCoins(int coins)
		{
			SetCurrencyCount(CurrencyCount + coins);
		}
	}
}
