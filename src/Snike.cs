/*
 * Drives a trap that reacts when a Player or stone enters its trigger. It wakes up, records in
 * enter which side the body came from (1 left, 2 right), and holds that body's horizontal velocity
 * at zero for 30 frames. A click on the trap then plays a hit animation and pushes the body away
 * on that side; leaving the trigger resets both counters.
 */
using UnityEngine;

public class Snike : MonoBehaviour {
	public int enter;
	public GameObject player;
	public int forceX = 350;
	public int forceY = 200;
	
	// Use this for initialization

	private int frames;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {



		if(enter > 0 && frames < 30)
		{
			player.GetComponent<Rigidbody2D>().velocity = new Vector2(0, player.GetComponent<Rigidbody2D>().velocity.y);
			frames++;
		}


		Vector3 joint1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
	    if(Input.GetMouseButtonUp(0))
		{
			RaycastHit2D hit = Physics2D.Raycast(joint1, Vector2.zero);
			
			if(hit.collider != null && hit.collider.gameObject == gameObject)
			{

				switch(enter)
				{
				case 1:
					GetComponent<Animator>().Play("snike_left_hit");
					player.GetComponent<Rigidbody2D>().AddForce ((new Vector2(-forceX, forceY)));
					break;
				case 2:
					GetComponent<Animator>().Play("snike_right_hit");
					player.GetComponent<Rigidbody2D>().AddForce((new Vector2(forceX, forceY)));
					break;
				}
			}





		}

	}


	void OnTriggerExit2D( Collider2D obj )
	{
		if(obj.tag == "Player" || obj.tag == "stone")
		{
			enter = 0;
			frames = 0;
		}

	}
	void OnTriggerEnter2D( Collider2D obj ) {
			if(obj.tag == "Player" || obj.tag == "stone")
			{

			// The wake-up animation plays only when enter is 0, that is, on the first entry since
			// the last exit.
			if(enter == 0)
				{
					
					GetComponent<Animator>().Play("snike_wake_up");
				}

			// A body level with the trap's x sets neither side, so enter keeps its old value.
			if(obj.gameObject.transform.position.x > this.transform.position.x)
			{
				//right
				enter = 2;
			}
				if(obj.gameObject.transform.position.x < this.transform.position.x)
				{
				//left
				enter = 1;
				}

				player = obj.gameObject;
			}

	}


}
