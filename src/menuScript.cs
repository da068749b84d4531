using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi.SavedGame;
using GooglePlayGames.BasicApi;
using UnityEngine.SceneManagement;

public class menuScript : MonoBehaviour
{
	// Use this for initialization

	//use for animation
	private Animator anim;
	private bool _forSetting;
	private bool _forExit;
	public enum AccountValue{google,samsung,amazon}

	public UISprite black;
	public AccountValue AccountName;
	public GameObject f_connect;
	public GameObject f_disconnect;

	void Start () {


		_forSetting = false;
		_forExit = false;


		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;


		if (PlayerPrefs.GetInt ("_player1") == 0 && PlayerPrefs.GetInt ("_player2") == 0 &&
			(PlayerPrefs.GetInt ("_player3") == 0 && PlayerPrefs.GetInt ("_player4") == 0 && PlayerPrefs.GetInt ("_player5") == 0)
			&& (PlayerPrefs.GetInt ("PLAYER1") == 0 && PlayerPrefs.GetInt ("PLAYER2") == 0) && (PlayerPrefs.GetInt ("PLAYER3") == 0 && PlayerPrefs.GetInt ("PLAYER4") == 0 && PlayerPrefs.GetInt ("PLAYER5") == 0)) {
	
				
			PlayerPrefs.SetInt ("_player1", 1);
			PlayerPrefs.SetInt ("PLAYER1", 1);
			
				}

	}

	// Update is called once per frame
	void Update () {

		#if UNITY_ANDROID
		if (Input.GetKey (KeyCode.Escape) && !_forExit) {
			
			GameObject.Find ("exitbox").GetComponent<Animator> ().SetTrigger ("down");

			_forSetting = true;
		
		}

		#endif

		if (MyFB.instance.isFBLoggedIn ()) {

			f_disconnect.GetComponent<UISprite> ().enabled = true;
			f_connect.GetComponent<UISprite> ().enabled = false;
		} else {
			f_disconnect.GetComponent<UISprite> ().enabled = false;
			f_connect.GetComponent<UISprite> ().enabled = true;
		}
	}

	// Scene Managed
	public void play(){

		if (!_forExit && !_forSetting) {
		
			SceneManager.LoadScene ("ModeScene");
		}
	}

	public void LeaderBoard()
	{
		_GoogleService.ShowLeaderBoard (GPGSIds.leaderboard_stickman_heroes_soccer_game);
	}



	public void setting(){

		if (!_forSetting) {
			
			black.enabled = true;

			GameObject.Find ("settingbox").GetComponent<Animator> ().SetTrigger ("down");

			_forExit = true;
		}

	}



	public void exitSetting(){


		SceneManager.LoadScene("menu page");
		_forExit = false;


	}

	public void moregame()
	{
		
		print ("more game url");
		_forExit = false;

		GameObject.Find ("settingbox").GetComponent<Animator> ().SetTrigger ("up");
		black.enabled = false;
		print ("Here u can feel more fun");

		if (AccountName == AccountValue.google) {
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Studio");
		} else if (AccountName == AccountValue.samsung) {
			Application.OpenURL ("http://www.samsung.com/levant/apps/mobile/galaxyapps/");
		} else if (AccountName == AccountValue.amazon) {
			Application.OpenURL ("https://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Sample%20Studio&node=2350149011");
		}

	}

	public void exit(){

		if (!_forExit) {

			black.enabled = true;

			GameObject.Find ("exitbox").GetComponent<Animator> ().SetTrigger ("down");
			_forSetting = true;

		}


	}
		

	public void exitYes()
	{

		Application.Quit();

		_forSetting = false;
		black.enabled = false;

	}

	public void exitNo()
	{

		SceneManager.LoadScene ("menu page");

			_forSetting = false;



	}

	public void Like(){
		
		print ("like..............");
		GameObject.Find ("exitbox").GetComponent<Animator> ().SetTrigger ("up");
		_forSetting = false;

		black.enabled = false;
		print ("lIke");



		if (AccountName == AccountValue.google) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=" + Application.bundleIdentifier);
		} else if (AccountName == AccountValue.samsung) {
			Application.OpenURL ("http://www.samsung.com/levant/apps/mobile/galaxyapps/");
		} else if (AccountName == AccountValue.amazon) {
			Application.OpenURL ("https://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Sample%20Studio&node=2350149011");
		}
			

}


	void coinCollection()
	{
		
	}



}
