// Stand-ins for Unity, NGUI's slider, the ads and the rest of the game; Host plays Unity.
using System.Collections;
using System.Reflection;
using UnityEngine;
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject = new();
		/// <summary>
		/// Runs the whole coroutine at once, ignoring its yields, unlike Unity, which resumes it
		/// over later frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}
	public class GameObject { public bool activeSelf = true; public void SetActive(bool value) { activeSelf = value; } }
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
	public class Time { public static float deltaTime = 0.5f; }
	/// <summary>
	/// Only records the index, unlike Unity, which loads that scene.
	/// </summary>
	public class Application { public static int loadedLevel; public static void LoadLevel(int level) { loadedLevel = level; } }
}
public class UISlider { public float value; }
public class GoogleMobileAdsScript { public static void CreateBanner() { } public static void RequestInterstitial() { } public static void HideBanner() { } public static void ShowInterstitial() { } }
public class GamePlayOnet { public static GamePlayOnet instance = new(); public int level; public void CreateNewLevel() { level++; } }

public static class Host
{
	public static void Main(string[] args)
	{
		var loading = new LoadingLevel { progressBar = new UISlider(), isLoadingStart = args.Length == 0 };
		Send(loading, "Start");
		Frames(loading);
	}

	public static void Frames(LoadingLevel loading)
	{
		int level = Application.loadedLevel;
		while (loading.gameObject.activeSelf && Application.loadedLevel == level)
		{
			Send(loading, "Update");
			Console.WriteLine($"bar {loading.progressBar.value}, level {Application.loadedLevel}, new levels {GamePlayOnet.instance.level}");
		}
	}

	static void Send(object target, string message) { target.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null); }
}
