using UnityEngine;

public class button_replay : MonoBehaviour {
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
				Application.LoadLevel(Application.loadedLevel);
			}
			
		}
	}
}
