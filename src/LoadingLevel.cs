/*
 * Runs a timed loading screen that fills a progress bar over totalTimeLoading seconds, then either
 * loads the next scene or shows an interstitial ad, builds a new level and hides itself.
 * CallRestartStart resets it for reuse.
 */
using UnityEngine;
using System.Collections;

public class LoadingLevel : MonoBehaviour
{
	public UISlider progressBar;	
	float curTime = 0;
	bool isShowAdsOK = false;
	public bool isLoadingStart = true;
    public float totalTimeLoading = 3.0f;

	// Use this for initialization
	void Start () {
		if (!isLoadingStart)
		{
			GoogleMobileAdsScript.RequestInterstitial();
		}
		else
		{
			GoogleMobileAdsScript.CreateBanner();
		}
	}
	
	public void CallRestartStart()
	{
		curTime = 0;
		progressBar.value = 0;
		isShowAdsOK = false;
	}
	// Update is called once per frame
	void Update () {
		if (curTime > totalTimeLoading)
		{
			progressBar.value = 1;
			if (!isLoadingStart)
			{
				// Set by DelayShowAds, this flag keeps Update from starting the coroutine again
				// every frame during its wait.
				if (isShowAdsOK == false)
				{
					StartCoroutine(DelayShowAds());
				}
			}
			else
			{				
				Application.LoadLevel(Application.loadedLevel + 1);
			}
		}
		else
		{
			curTime += Time.deltaTime;
			// With 3 seconds, 1.5 seconds gives 0.5.
			progressBar.value = curTime/totalTimeLoading;
		}
	}

	IEnumerator DelayShowAds()
	{
		isShowAdsOK = true;		
		
		GoogleMobileAdsScript.HideBanner();		
		GoogleMobileAdsScript.ShowInterstitial();

		yield return new WaitForSeconds(0.5f);

		GamePlayOnet.instance.CreateNewLevel();
		this.gameObject.SetActive(false);
	}
}
