/*
 * Opens level selection when clicked: it hides obj[0] to obj[3], shows obj[4] and sets its
 * old_page to 0 so generate_select_levels rebuilds the grid, then hides about_button. Show is a
 * static helper that displays a Chartboost interstitial. obj must hold at least five entries.
 */
using UnityEngine;
using ChartboostSDK;

public class button_play : MonoBehaviour {

	public GameObject[] obj;
	 public static bool isInit = false;

	void Start () {
		
	}
	
	
	 public static void Show()
	    {
			Chartboost.showInterstitial(CBLocation.Default);
	        Debug.Log("ShowAds");
	    }
	// Update is called once per frame
	void Update () {
		Vector3 joint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(Input.GetMouseButtonUp(0))
		{
			RaycastHit2D hit = Physics2D.Raycast(joint, Vector2.zero);
			
			if(hit.collider != null && hit.collider.gameObject == gameObject)
			{


				obj [0].SetActive (false);
				obj [1].SetActive (false);
				obj [2].SetActive (false);
				obj [3].SetActive (false);
				obj [4].SetActive (true);
				obj [4].GetComponent<generate_select_levels> ().old_page = 0;
				GameObject.Find("about_button").SetActive (false);

			}
		}
	}
}
