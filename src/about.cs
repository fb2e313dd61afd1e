/*
 * Toggles the credits panel when this object is clicked. activ records whether the panel is in: a
 * click while it is out plays about_in on creators and hides play, and a click while it is in
 * plays about_out and shows play again.
 */
using UnityEngine;

public class about : MonoBehaviour {

	public bool activ;  	
	private GameObject play;
	private GameObject creators;

	// Use this for initialization
	void Start () {
		
		play = GameObject.Find("play");
		creators = GameObject.Find("creators");
		
	}
	
	// Update is called once per frame
	void Update () {
		

		Vector3 joint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(Input.GetMouseButtonUp(0))
		{
			RaycastHit2D hit = Physics2D.Raycast(joint, Vector2.zero);
			
			if(hit.collider != null && hit.collider.gameObject == gameObject)
			{
				if(!activ)
				{
					creators.GetComponent<Animator>().Play("about_in");
					play.SetActive(false);
					activ = true;
				}else
				{
					activ = false;
					creators.GetComponent<Animator>().Play("about_out");
					play.SetActive(true);
				}
			}
		}
	}
}
