/*
 * Builds the mode-select screen from a saved unlock count and loads a scene for the chosen mode.
 * Start enables the buttons of unlocked modes, locks the rest and shifts the panel toward the
 * latest unlocked one. Each mode button saves its number under "mode" before loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class missionMode : MonoBehaviour {

	public GameObject myobject;
	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a missing key, so a first visit unlocks one mode.
		if(PlayerPrefs.GetInt("unlockmode")==0){
			PlayerPrefs.SetInt("unlockmode",1);
		}
		// The first unlockmode children become active with their lock sprite hidden.
		for(int i=0; i<6; i++){
			if(i<PlayerPrefs.GetInt("unlockmode")){
				 myobject.transform.GetChild(i).GetComponent<UIButton>().enabled=true;
				myobject.transform.GetChild(i).GetChild(0).GetComponent<UISprite>().enabled=false;
			}
			else{
				myobject.transform.GetChild(i).GetComponent<UIButton>().enabled=false;
				myobject.transform.GetChild(i).GetChild(0).GetComponent<UISprite>().enabled=true;
			}
			// With unlockmode 3, x = 2*-700+300 = -1100 and the clip offset is 1400, shifting the
			// view by two 700-unit slots.
			myobject.transform.localPosition = new Vector3((PlayerPrefs.GetInt("unlockmode")-1)*-700+300,0,0);
			myobject.GetComponent<UIPanel>().clipOffset=new Vector2((PlayerPrefs.GetInt("unlockmode")-1)*700,0);
		    
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey(KeyCode.Escape)){
			
			SceneManager.LoadScene("ModeScene");
		}
	}
	
	public void mode1(){
		PlayerPrefs.SetInt("mode",1);
		SceneManager.LoadScene("one");	
	}
	public void mode2(){
		PlayerPrefs.SetInt("mode",2);
		SceneManager.LoadScene("one");	
	}
	public void mode3(){
		PlayerPrefs.SetInt("mode",3);
		SceneManager.LoadScene("one");	
	}
	public void mode4(){
		PlayerPrefs.SetInt("mode",4);
		SceneManager.LoadScene("one");	
	}
	public void mode5(){
		PlayerPrefs.SetInt("mode",5);
		SceneManager.LoadScene("gamecomplete");	
	}
	public void mode6(){
		PlayerPrefs.SetInt("mode",6);
		SceneManager.LoadScene("gamecomplete");	
	}
	
	public void Back(){
	   print("hi");
		SceneManager.LoadScene("ModeScene");	
	} 

}
