/*
 * Opens a Google Play app search for the selected game's name.
 */
using UnityEngine;
public class OpenGameUrl : MonoBehaviour {

	public enum Game_Url
	{
		PandaRun,
		ParrotPaopao,
		PandaPaopao,
		OldGirl,
		ParrotTalking
	}

	public Game_Url _current_url = Game_Url.OldGirl;
	void OpenGooglePlay(){
		// The enum joins the query as its member name, e.g. OldGirl.
		string url = "https://play.google.com/store/search?c=apps&q=" + _current_url;
		Application.OpenURL(url);

	}
}
