using UnityEngine;

/// <summary>
/// Kept across scenes: reads what has been bought, saved in PlayerPrefs under keys named after the
/// getters. Nothing saved reads as not bought.
/// </summary>
public class GameStartLoad : MonoBehaviour
{
	public static GameStartLoad _instance;

	void Awake()
	{
		_instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public bool getBool_isOceanLevelOpen()
	{
		return PlayerPrefs.GetInt("isOceanLevelOpen") == 1;
	}

	public bool getBool_isWildLevelOpen()
	{
		return PlayerPrefs.GetInt("isWildLevelOpen") == 1;
	}

	public bool getBool_isAdsRemoved()
	{
		return PlayerPrefs.GetInt("isAdsRemoved") == 1;
	}
}
