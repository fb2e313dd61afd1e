/*
 * Builds the level-select grid with ten levels per page, the page count coming from
 * setting.open_levels. prev and next are shown only when there is an earlier or later page.
 * Whenever page differs from old_page, buttons are spawned for the levels on that page that are no
 * higher than open_levels+1.
 */
using UnityEngine;

public class generate_select_levels : MonoBehaviour {
	
	public GameObject prefab;
	private GameObject temp;
	public GameObject next;
	public GameObject prev;
	public int page;
	public int old_page;
	private int pages;
	
	// Use this for initialization
	void Start () {
		
		page = 1;
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(page <=0)
		{
			page = 1;
		}
		
		
		pages = Mathf.RoundToInt(setting.open_levels/10) +1;
		
		if(page<=1)
		{
			prev.SetActive (false);
		}
		
		if(pages>1)
		{
			
			next.SetActive (true);
		}
		
		
		if(page>1)
		{
			
			prev.SetActive (true);
		}
		
		if(page>=pages)
		{
			
			next.SetActive (false);
		}
		
		
		
		
		if(old_page != page)
		{
			old_page = page;
			
			// On page 2 with open_levels 13, only i 1 to 4 qualify (levels 11 to 14). i 1 to 5
			// fill the top row from x -7 to 7, and i 6 to 10 fill the bottom row over the same x
			// range.
			for(int i = 1; i<11;i++)
			{
				if((setting.open_levels+1) >= i+((page-1)*10))
				{
				    if(i<6)
					temp = (GameObject)Instantiate(prefab,  new Vector3(-7+(i-1)*3.5f,2,0), new Quaternion());
				    if(i>5)
					temp = (GameObject)Instantiate(prefab,  new Vector3(-24.5f+(i-1)*3.5f,-2,0), new Quaternion());
				
				//назначив присваиевыем
				temp.GetComponent<select_level> ().level = i + ((page - 1) * 10);

				   
				}
			}
		}
		
		
	}
	

}
