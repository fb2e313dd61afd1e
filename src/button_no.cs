/*
 * Cancels the exit prompt when this object is clicked: it plays exit_out on the exit object,
 * re-enables that object's Escape handling through Exit.activ and shows the play button again.
 */
using UnityEngine;

public class button_no : MonoBehaviour {
	
	private GameObject play;
	
	
	// Use this for initialization
	void Start () {
		play = GameObject.Find("play");
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Vector3 joint1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(Input.GetMouseButton(0))
		{
			RaycastHit2D hit1 = Physics2D.Raycast(joint1, Vector2.zero);
			if(hit1.collider != null && hit1.collider.gameObject == gameObject)
			{

				GameObject exit = GameObject.Find("exit");
				exit.GetComponent<Animator>().Play("exit_out");
				exit.GetComponent<Exit>().activ = true;
				play.SetActive(true);
				
				
			
			}
		}
	}
}
