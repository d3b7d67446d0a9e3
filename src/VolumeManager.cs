/*
 * Keeps the sound-effect and music toggle buttons in step with two PlayerPrefs settings, where 0
 * or 1 means on and 2 means off. Start restores both button pairs and the background music object
 * on scene index 1 only. The four public toggle methods each start a coroutine that swaps the
 * shown button and then write the new value. ButtonClickPlay plays the click clip only while sound
 * is on.
 */
using UnityEngine;
using System.Collections;

public class VolumeManager : MonoBehaviour {

	public GameObject MuteVolumeGO;
	public GameObject VolumeGO;
	public GameObject MusicGO;
	public GameObject MusicMuteGo;
	public GameObject BackgroundMusic;
	public AudioClip ButtonSound;
	// Use this for initialization
	void Start () {
		// On any other scene index the buttons keep the active state set in the editor.
		if (Application.loadedLevel == 1) {
			// 0 counts as on because GetInt returns 0 for a key never saved, so a first run starts
			// unmuted.
			if(PlayerPrefs.GetInt("VolumeJellyHeap")==1 || PlayerPrefs.GetInt("VolumeJellyHeap")==0)
			{
				VolumeGO.SetActive(true);
				MuteVolumeGO.SetActive(false);


			}
			else if(PlayerPrefs.GetInt("VolumeJellyHeap")==2)
			{
				VolumeGO.SetActive(false);
				MuteVolumeGO.SetActive(true);
				
			}
			
			if(PlayerPrefs.GetInt("MusicJellyHeap")==1 || PlayerPrefs.GetInt("MusicJellyHeap")==0)
			{
				MusicGO.SetActive(true);
				MusicMuteGo.SetActive(false);
				BackgroundMusic.SetActive(true);
				
			}
			else if(PlayerPrefs.GetInt("MusicJellyHeap")==2)
			{
				MusicGO.SetActive(false);
				MusicMuteGo.SetActive(true);
				BackgroundMusic.SetActive(false);


			}
		}
	
		
	}
	/// <summary>
	/// Enable or disable volume
	/// </summary>

	public void MuteVolume()
	{
		StartCoroutine (Mute ());
				PlayerPrefs.SetInt ("VolumeJellyHeap", 2);

	}

	IEnumerator Mute()
	{
		yield return new WaitForSeconds (0);
		VolumeGO.SetActive (false);
		MuteVolumeGO.SetActive (true);

	}

	IEnumerator volume_()
	{
		yield return new WaitForSeconds (0);
		MuteVolumeGO.SetActive (false);
		VolumeGO.SetActive (true);
		
	}
	public void Volume()
	{
	
				StartCoroutine (volume_ ());
				PlayerPrefs.SetInt ("VolumeJellyHeap", 1);
		
	}

	public void MuteMusic()
	{
		StartCoroutine (MuteMusic_ ());
		PlayerPrefs.SetInt ("MusicJellyHeap", 2);
	}

	IEnumerator MuteMusic_()
	{
	
		// Music stops at once, but the button swap happens only after the yield resumes.
		BackgroundMusic.SetActive (false);
		yield return new WaitForSeconds (0);
		MusicGO.SetActive (false);
		MusicMuteGo.SetActive (true);

		
	}

	IEnumerator music_()
	{
		
		BackgroundMusic.SetActive (true);
		yield return new WaitForSeconds (0);

		MusicMuteGo.SetActive (false);
		MusicGO.SetActive (true);

		
	}
	public void Music()
	{
		
		StartCoroutine (music_ ());
		PlayerPrefs.SetInt ("MusicJellyHeap", 1);
		
	}
	public void ButtonClickPlay()
	{
		if (PlayerPrefs.GetInt ("VolumeJellyHeap") == 1 || PlayerPrefs.GetInt ("VolumeJellyHeap") == 0)
						GetComponent<AudioSource> ().PlayOneShot (ButtonSound);
	}
	
}
