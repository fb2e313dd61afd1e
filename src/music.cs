using UnityEngine;

public class Music : MonoBehaviour {

	public AudioClip MainMenu;
	public AudioClip game1;
	public AudioClip theme;
	
	private AudioSource a;
	private bool mode = false;
	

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
		
		a = gameObject.AddComponent<AudioSource>();

		a.loop = true;




		a.Stop();
		
		if(Application.loadedLevel == 0)
		{
			mode = true;
		}
		
		
		if(mode)
		{
			theme = MainMenu;
	
		}

		if(mode == false)
		{
			int n = Random.Range(1, 1);
			switch(n)
			{
			case 1:
				theme = game1;
				
				break;

			}
		}

		
		a.clip = theme;
		a.volume = 0.8f;
		a.Play();
	}
	void Update()
	{
		if(load==false && Application.loadedLevel > 0)
		{
			a.Stop();
			a.clip = game1;
			a.volume = 0.8f;
			a.Play();
			load = true;
		}

		if(load && Application.loadedLevel == 0)
		{
			a.Stop();
		}
		
	}
}
