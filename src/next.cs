/*
 * Moves the level-select grid one page forward when clicked. It destroys the current level
 * buttons, and generate_select_levels then sees page differ from old_page and spawns the new page.
 */
using UnityEngine;

public class next : MonoBehaviour {

	public GameObject levels;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

		Vector3 joint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(Input.GetMouseButtonUp(0))
		{
			RaycastHit2D hit = Physics2D.Raycast(joint, Vector2.zero);
			
			if(hit.collider != null && hit.collider.gameObject == gameObject)
			{
                levels.GetComponent<generate_select_levels>().page ++;
				
				foreach(GameObject t in GameObject.FindGameObjectsWithTag("select_level"))
				{
					DestroyObject(t);
				}

			}
		}
	}
}
