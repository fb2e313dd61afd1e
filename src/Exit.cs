using UnityEngine;

public class Exit : MonoBehaviour {

	public bool activ;  
	

	private GameObject play;
	private GameObject g1;
	private GameObject g2;
	private GameObject g3;
	private GameObject g4;



	// Use this for initialization
	void Start () {
		activ = true;
		play = GameObject.Find("play");
		g1 = GameObject.Find("panda_wanna_orange");
		g2 = GameObject.Find("orange_left");
		g3 = GameObject.Find("orange_rigth");
		g4 = GameObject.Find("about_button");
	
	}
	
	// Update is called once per frame
	void Update () {
	

		if(Input.GetKeyDown(KeyCode.Escape) && activ)
		{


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
				   g1.SetActive(true);
				   g2.SetActive (true);
				   g3.SetActive (true);
				  g4.SetActive(true);
				}

		}




	
	}
}
