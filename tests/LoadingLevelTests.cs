/*
 * Tests drive LoadingLevel through Host's frame loop, checking the loaded level after a start
 * screen and the new-level count after a restart.
 */
using UnityEngine;

[TestClass]
public class LoadingLevelTests
{
	[TestMethod]
	public void StartScreenLoadsNextLevel()
	{
		Host.Main([]);
		Assert.AreEqual(1, Application.loadedLevel);
	}

	[TestMethod, Timeout(5000)]
	public void RestartMakesOneMoreLevel()
	{
		var loading = new LoadingLevel { progressBar = new UISlider(), isLoadingStart = false };
		Host.Frames(loading);
		// Frames stops looping once the object is inactive, so it is reactivated here.
		loading.gameObject.SetActive(true);
		loading.CallRestartStart();
		Host.Frames(loading);
		Assert.AreEqual(2, GamePlayOnet.instance.level);
	}
}
