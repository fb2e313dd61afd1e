/*
 * Keeps one music player alive across scenes. Start writes first-run defaults and applies the
 * saved volume. It plays MainMenu in scene 0 and game1 elsewhere. Update switches once to game1
 * when a later scene is loaded and stops playback on a return to scene 0.
 */
using UnityEngine;

public class Music : MonoBehaviour {

	public AudioClip MainMenu;
	public AudioClip game1;
	public AudioClip theme;
	
	private AudioSource source;
	private bool in_menu = false;
	

	private int level;
	private bool load = false;

	
	private void Awake()
	{
		// The music kept from an earlier menu gives way to this one.
		foreach (Music m in FindObjectsOfType<Music>())
			if (m != this) Destroy(m.gameObject);
		DontDestroyOnLoad(gameObject);
	}

	void Start () {
		
		if(PlayerPrefs.GetInt("first_run") == 0)
		{
			PlayerPrefs.SetInt("first_run", 1);
			PlayerPrefs.SetInt("volume", 1);
			PlayerPrefs.Save();
		}
		
		AudioListener.volume = PlayerPrefs.GetInt("volume");
		
		source = gameObject.AddComponent<AudioSource>();

		source.loop = true;




		source.Stop();
		
		if(Application.loadedLevel == 0)
		{
			in_menu = true;
		}
		
		
		if(in_menu)
		{
			theme = MainMenu;
	
		}

		if(in_menu == false)
		{
			// The integer Random.Range(1, 1) returns 1, so game1 is always chosen.
			switch(Random.Range(1, 1))
			{
			case 1:
				theme = game1;
				
				break;

			}
		}

		
		source.clip = theme;
		source.volume = 0.8f;
		source.Play();
	}
	void Update()
	{
		if(load==false && Application.loadedLevel > 0)
		{
			source.Stop();
			source.clip = game1;
			source.volume = 0.8f;
			source.Play();
			load = true;
		}

		if(load && Application.loadedLevel == 0)
		{
			source.Stop();
		}
		
	}
}
