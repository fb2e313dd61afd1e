/*
 * Draws the main-menu sound toggle with immediate-mode GUI: Start loads the stored flag into
 * setting.volume, Update picks the matching texture, and a click flips the flag between 0 and 1,
 * saving it to PlayerPrefs and applying it to AudioListener.
 */
using UnityEngine;

public class GUI_menu : MonoBehaviour
{
	private Texture  volume;
	public Texture  volume_on;
	public Texture  volume_off;

	void Start()
	{
		setting.volume = PlayerPrefs.GetInt("volume");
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
	}

	void OnGUI()
	{

		int width = Screen.width; 
		int height = Screen.height;
		float y = height*5/100;
		float x = width*5/100;
		float h = width*45/800;

		GUI.backgroundColor = new Color(0,0,0,0);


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

		
	}
}
