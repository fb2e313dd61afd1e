/*
 * Drives the falling fruit. Each frame it checks whether the fruit has left a fixed box, and each
 * trigger contact is handled according to the other collider's tag. Both endings go through the
 * object named "EndMenu", which plays a fail clip or a clip chosen by setting.stars. The shared
 * aud flag lets only the first ending sound play.
 */
using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;

public class orange : MonoBehaviour {
	public Vector2 force;	
	public AudioClip batut;
	public AudioClip star;
	public AudioClip good;
	public AudioClip fails;
	public GameObject DeathEffect;
	private bool aud;

	void Start () { 
	}
	
	void Update () {

		// The box is x from -10 to 10 and y from -6 to 6; outside it, fail runs again every frame.
		if (transform.position.x < -10 || transform.position.x > 10 || transform.position.y < -6 || transform.position.y > 6) {
			fail();
		}
	} 

	void OnTriggerEnter2D (Collider2D obj) {

		if (obj.tag == "star") {

			// The count rises one second later, but the collider is disabled at once, so a star is
			// counted only once.
			Invoke("starone",1);
			obj.GetComponent<Animator> ().Play ("star_die");
			obj.enabled = false;
			Destroy(obj.gameObject, 0.9f);
			AudioSource.PlayClipAtPoint(star,  Vector3.zero);
  
		}
		
		if (obj.tag == "panda") {
			obj.GetComponent<Animator>().Play("panda_eat"); 
			Vector3 dis = new Vector3(0f,0.4f,0f);
			gameObject.transform.position = obj.transform.position - dis;
			Destroy(GetComponent<Rigidbody2D>());
			Invoke("next_level",1);
		}

		if (obj.tag == "batut") {
			AudioSource.PlayClipAtPoint(batut, Vector3.zero);
		}
		
		if (obj.tag == "spikes") {

            gameObject.GetComponent<Renderer>().enabled = false;
            Instantiate(DeathEffect, transform.position,new Quaternion());
            Invoke("fail",0.07f);
            Destroy(gameObject,0.07f);
		}
	}
	
	void fail () {
		if(!aud){
			AudioSource.PlayClipAtPoint(fails,  Vector3.zero);
			aud = true;
		}

		GameObject.Find("EndMenu").GetComponent<Animator>().Play("EndMenu_fail");
	}
	
	void next_level () {

		GameObject end_menu = GameObject.Find ("EndMenu");

		if(!aud){
			AudioSource.PlayClipAtPoint(good,  Vector3.zero);
			aud = true;
		}

		// No star shows the one-star menu; above three, no case matches and no menu clip plays.
		switch (setting.stars) {
		case 0:
		case 1:
			end_menu.GetComponent<Animator>().Play("EndMenu_1");
			break;
		case 2:
			end_menu.GetComponent<Animator>().Play("EndMenu_2");
			break;
		case 3:
			end_menu.GetComponent<Animator>().Play("EndMenu_3");
			break;
		}
	}
	
	void starone () {
		setting.stars ++;
	}
}
