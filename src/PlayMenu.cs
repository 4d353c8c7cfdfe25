/*
 * Main menu controller: on start it shows an interstitial ad and removes a native ad, Escape hides
 * the buttons and title behind a quit prompt whose buttons either quit or reload this scene with
 * the menu restored, and the other buttons load a scene or open store pages.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayMenu : MonoBehaviour {


	public GameObject QuitMockUp;
	public GameObject MenuButtonsPanel;
	public GameObject Title;


	// Use this for initialization
	void Start () {
		AdsManager.Instance.ShowInterstitial ();
		AdsManager.Instance.DestroyNativeLargeTopLeft ();
	}

	void Update(){

		if (Input.GetKeyDown (KeyCode.Escape)) {
			MenuButtonsPanel.SetActive (false);
			Title.SetActive (false);
			QuitMockUp.SetActive (true);
			// Pressing Escape again while the prompt is open repeats these steps, including
			// another rewarded video request.
			AdsManager.Instance.ShowApLovinRewardedVideo ();
		}

	
	}

	public void OnPlay(){
		
		// Loads the scene at build index 2, so reordering the build settings changes which scene
		// opens.
		Application.LoadLevel (2);
	}

	public void ExitYes(){
		Application.Quit ();
	}

	public void ExitNo(){
		
		Application.LoadLevel (Application.loadedLevel);
		QuitMockUp.SetActive (false);
		MenuButtonsPanel.SetActive (true);
		Title.SetActive (true);
		Time.timeScale = 1;
	}

	public void LikeUs(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dravotro.heli.shootdown.defence");
	}

	public void MoreApps(){
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
	}


	public void JeepDrive(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dravotro.offroad.dangerous.jeep.drive");}

	public void JeepPark(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dravotro.military.jeep.parking");
	}
}
