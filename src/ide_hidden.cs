/*
 * Shows or hides the ice object on each mouse press that hits this object or the ice itself, with
 * shown tracking its state. When enable is set, Start shows the ice at once.
 */
using UnityEngine;

public class ide_hidden : MonoBehaviour {
		private bool shown;
		private bool icl;
		
		public bool enable;
		public GameObject ice;

		// Use this for initialization
		void Start () {
			if(enable)
				{
				ice.SetActive(true);
				shown = true;
				}

		}
		
		// Update is called once per frame
		void Update () {

			Vector3 joint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// GetMouseButtonDown is true for one frame per press, so holding the button does not
			// toggle over and over.
			if(Input.GetMouseButtonDown(0) )
			{
				RaycastHit2D hit1 = Physics2D.Raycast(joint, Vector2.zero);
				if(hit1.collider != null )
				{
					if(hit1.collider.gameObject == gameObject || hit1.collider.gameObject == ice)
					{
					
						if(shown == false)
						{

							ice.SetActive(true);
							shown = true;
						}else
							{

							ice.SetActive(false);
							shown = false;
							}
				}
				}
			}
		}
	}
