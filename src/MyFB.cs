using UnityEngine;
using Facebook.Unity;

/// <summary>
/// The Facebook SDK's state, kept across scenes.
/// </summary>
public class MyFB : MonoBehaviour {

	public static MyFB instance = null;

	void Start () {
		if (instance) {
			DestroyImmediate (gameObject);
		} else {
			DontDestroyOnLoad (gameObject);
			instance = this;
			FB.Init ();
		}
	}

	public bool isFBLoggedIn()
	{
		return FB.IsLoggedIn;
	}
}
