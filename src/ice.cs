using UnityEngine;

public class ice : MonoBehaviour {
	private bool clicked;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 joint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(Input.GetMouseButton(0))
		{
			RaycastHit2D hit1 = Physics2D.Raycast(joint, Vector2.zero);
			if(hit1.collider != null && hit1.collider.gameObject == gameObject && clicked == false)
			{
				gameObject.GetComponent<Renderer>().enabled = false;
				//Дополнительно выключается коллайдер не виден но работать должно
				GetComponent<Collider2D>().enabled = false;
				GetComponent<AudioSource>().Play();
				Destroy(gameObject, 2);
				clicked = true;

			}
		}
	}
}
