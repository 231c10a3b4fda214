/*
 * Main-menu button handlers: each plays the click sound once, then sets or clears the settings
 * panel's "Ayar" animator flag, opens an external link, or loads the "Game" scene. Start caches
 * the Animator and AudioSource the handlers use and shows the saved level.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuManager : MonoBehaviour {

	public AudioClip buttonses;
	public GameObject ayarlarekran;
	public Text levelcek;
    
	AudioSource ses;

	Animator anim;
	// Use this for initialization
	void Start () {
		anim = ayarlarekran.GetComponent<Animator>();
		ses = GetComponent<AudioSource>();
		// GetInt returns 0 when no "level" key is saved, so a first run shows 0.
		levelcek.text = string.Empty + PlayerPrefs.GetInt("level");
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void ayarlarbutton(){
		ses.PlayOneShot(buttonses);
		anim.SetBool("Ayar", true);
	}
	public void closebutton(){
		ses.PlayOneShot(buttonses);
		anim.SetBool("Ayar", false);
	}
	public void facebook(){
		ses.PlayOneShot(buttonses);
		Application.OpenURL("https://www.facebook.com/welsarixsgames");
	}
	public void allgames(){
		ses.PlayOneShot(buttonses);
		Application.OpenURL("market://search?q=pub:WelsaRix");
	}
	public void playbutton()
	{
		ses.PlayOneShot(buttonses);
		Application.LoadLevel("Game");
	}
}
