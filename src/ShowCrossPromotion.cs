using UnityEngine;
using Heyzap;

public class ShowCrossPromotion : MonoBehaviour {

	bool adShown;
	// Use this for initialization
	void Start () {
		HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.fetch ();
	}
	
	// Update is called once per frame
	void Update () {


		// A saved 1 means ad removal was bought.
		if (PlayerPrefs.GetInt ("NOADSJellyHeap") == 1) {
		} else {
		
		// adShown allows only one ad while this component lives.
		if(HZInterstitialAd.IsAvailable() && adShown==false && PlayerPrefs.GetInt("CameFromGamePlayJellyHeap")==1){
			PlayerPrefs.SetInt("CameFromGamePlayJellyHeap",0);
			adShown=true;
			HZInterstitialAd.Show();

		}
		}}
}
