/*
 * Leaves a finished level when clicked. It shows an interstitial and unlocks the current scene
 * index if that index is above setting.open_levels. It then saves setting.stars under level_star_
 * plus that index and loads the next scene, or scene 0 once the count is reached.
 */
using UnityEngine;

public class button_play_next : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 joint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(Input.GetMouseButton(0))
		{
			RaycastHit2D hit = Physics2D.Raycast(joint, Vector2.zero);
		
			if(hit.collider != null && hit.collider.gameObject == gameObject)
			{
				button_play.Show();




				//если игрок не прошел все уровни
				if(setting.open_levels < Application.loadedLevel)
				{
					
					PlayerPrefs.SetInt("open_levels", Application.loadedLevel );
					setting.open_levels ++;

				}


				// With count_levels 5: from scene 3, 4 is below 5, so scene 4 loads; from scene 4,
				// 5 is not below 5, so scene 0 loads.
				if(Application.loadedLevel+1 < setting.count_levels)
				{
					PlayerPrefs.SetInt("level_star_" + Application.loadedLevel, setting.stars);
					Application.LoadLevel(Application.loadedLevel+1);
				}
				
				if(Application.loadedLevel+1 >= setting.count_levels)
				{
					//выход за ячейку count_levels
					
					PlayerPrefs.SetInt("level_star_" + Application.loadedLevel, setting.stars);	
					Application.LoadLevel(0);
				}

			}
			
		}
	}
}
