/*
 * Handles the Escape key on the main menu while activ is true. When the level-select panel is not
 * showing, it plays the exit_run animation and hides the play button. When the panel is showing,
 * it closes the panel, destroys its level buttons and shows again the menu objects cached in
 * Start.
 */
using UnityEngine;

public class Exit : MonoBehaviour {

	public bool activ;  
	

	private GameObject play;
	private GameObject panda_wanna_orange;
	private GameObject orange_left;
	private GameObject orange_right;
	private GameObject about_button;



	// Use this for initialization
	void Start () {
		activ = true;
		play = GameObject.Find("play");
		panda_wanna_orange = GameObject.Find("panda_wanna_orange");
		orange_left = GameObject.Find("orange_left");
		orange_right = GameObject.Find("orange_rigth");
		about_button = GameObject.Find("about_button");
	
	}
	
	// Update is called once per frame
	void Update () {
	

		if(Input.GetKeyDown(KeyCode.Escape) && activ)
		{


			// GameObject.Find only returns active objects, so this tests whether the level-select
			// panel is currently on screen.
			if(GameObject.Find("levels") == null)
				{
				GetComponent<Animator>().Play("exit_run");
				play.SetActive(false);


				}
			if(GameObject.Find("levels") != null)
				{
				GameObject.Find("levels").SetActive(false);
				foreach(GameObject t in GameObject.FindGameObjectsWithTag("select_level"))
					{
					DestroyObject(t);
					}
			

				  play.SetActive(true);
				   panda_wanna_orange.SetActive(true);
				   orange_left.SetActive (true);
				   orange_right.SetActive (true);
				  about_button.SetActive(true);
				}

		}




	
	}
}
