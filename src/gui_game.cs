/*
 * Draws the in-level HUD with immediate-mode GUI: menu, replay and sound buttons in a row from the
 * top-right corner, and a star image chosen from setting.stars at the top-left. Start resets stars
 * to 0, loads the sound flag and schedules PlayerPrefs.Save for 30 seconds later and then every
 * 1000 seconds.
 */
using UnityEngine;

public class gui_game : MonoBehaviour {
	
	public Texture menu;
	public Texture repeat;
	private Texture volume;
	public Texture volume_on;
	public Texture volume_off;
	private Texture stars;
	public Texture stars_0;
	public Texture stars_1;
	public Texture stars_2;
	public Texture stars_3;
	

	
	void Start()
	{
		InvokeRepeating("Save", 30, 1000);
	    
		setting.volume = PlayerPrefs.GetInt("volume");
		setting.stars = 0;
	}
	
	void Save()
	{
		                    PlayerPrefs.Save();
	}
	
	void Update()
	{
		if(setting.volume == 1)
		{
			volume = volume_on;
		}
		if(setting.volume == 0)
		{
			volume = volume_off;
		}

		
		switch(setting.stars)
		{
		case 0:
			stars = stars_0;
			break;
		case 1:
			stars = stars_1;
			break;
		case 2:
			stars = stars_2;
			break;
		case 3:
			stars = stars_3;
			break;

		}
	}
	
	void OnGUI()
	{
		int width = Screen.width; 
		int height = Screen.height;
		float y = height*5/100;
		float x = width*5/100;
		// On an 800-pixel-wide screen, x is 40 and h is 45, so the menu, replay and sound buttons
		// start at 625, 670 and 715.
		float h = width*45/800;
		
		GUI.backgroundColor = new Color(0,0,0,0);
		
		if(GUI.Button (new Rect (width-x - h*3, y, h, h), menu)) 
		{
			
			Application.LoadLevel(0);
		}
		if(GUI.Button (new Rect (width-x - h*2, y, h, h), repeat)) 
		{
			
			Application.LoadLevel(Application.loadedLevel);
		}
		if(GUI.Button (new Rect (width-x - h*1, y, h, h), volume)) 
		{
			switch(setting.volume)
			{
			case  0:
				setting.volume = 1;
				PlayerPrefs.SetInt("volume", 1);
				AudioListener.volume = 1;
				
				break;
			case  1:
				setting.volume = 0;
				PlayerPrefs.SetInt("volume", 0);
				AudioListener.volume = 0;
				
				break;
			}
		}


		// The star image is scaled against an 800x480 reference and shrunk by 1.5, using stars_0's
		// size for every star texture.
		float stars_height = height*stars_0.height/1.5f/480f;
		float stars_width = width*stars_0.width/1.5f/800f;
		GUI.DrawTexture(new Rect (x, 0, stars_width, stars_height), stars);
		
		
	}
	


}
