/*
 * On scene start, sets up several ad services, then after half a second shows a StartApp ad, loads
 * the next one and opens the MainMenu scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Loading : MonoBehaviour 
{	
	// Use this for initialization
	void Start () 
	{
		AdmobAd.Instance().LoadInterstitialAd(true);
		if (UnityEngine.Advertisements.Advertisement.isSupported)
		{
			UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		}
		else
		{
			Debug.Log("Platform not supported");
		}
		StartApp.StartAppWrapper.init();
		StartApp.StartAppWrapper.loadAd();
		
		
		// WaitForSeconds runs on scaled time, so a leftover zero scale would stall LoadingScreen
		// forever.
		Time.timeScale = 1;

		StartCoroutine(LoadingScreen());
	}	
	
	private void Update()
	{
	}
	
	IEnumerator LoadingScreen()
	{
		yield return new WaitForSeconds(0.5f);
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd();
		Application.LoadLevel("MainMenu");
	
	}
	
	

	


}
