/*
 * Shows one level-select button. Start turns on the digit objects that spell level, then the star
 * object that matches the count saved under level_star_ plus the level. Update loads the scene
 * whose build index equals level when the button is clicked. Single-digit levels use num1 to num9
 * in place. Two-digit levels use num1 to num9, moved left 0.21, for tens. Units use num0 or num11
 * to num99, moved right 0.21.
 */
using UnityEngine;

public class select_level : MonoBehaviour {

	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public int level;

	//номера 0-9
	public GameObject num0; 
	public GameObject num1; 
	public GameObject num2; 
	public GameObject num3; 
	public GameObject num4; 
	public GameObject num5; 
	public GameObject num6; 
	public GameObject num7; 
	public GameObject num8; 
	public GameObject num9; 

    public GameObject num11;
	public GameObject num22;
	public GameObject num33;
	public GameObject num44;
	public GameObject num55;
	public GameObject num66;
	public GameObject num77;
	public GameObject num88;
	public GameObject num99;



	// Use this for initialization
	void Start () {
		// Level 0 is treated as level 1, so a button left at 0 opens scene 1.
		if(level == 0)
		{
			level = 1;
			
		}

		///один символ
		if(level<10)
		{
			switch(level)
			{
			case 1: 
				num1.SetActive(true);
				break;
			case 2: 
				num2.SetActive(true);
				break;
			case 3: 
				num3.SetActive(true);
				break;
			case 4: 
				num4.SetActive(true);
				break;
			case 5: 
				num5.SetActive(true);
				break;
			case 6: 
				num6.SetActive(true);
				break;
			case 7: 
				num7.SetActive(true);
				break;
			case 8: 
				num8.SetActive(true);
				break;
			case 9: 
				num9.SetActive(true);
				break;

			}
		}

		///два символа
		if(level>9)
		{
			// Digits are read from the decimal string: for level 23, str[0] is '2' and str[1] is
			// '3', which turns on num2 moved left and num33 moved right. Levels of 100 or more
			// show only their first two digits.
			string str = level.ToString();
			
			string str1 = str[0].ToString();
			// The leading digit of a number above 9 is 1 to 9, so this switch has no case 0.
			switch(int.Parse(str1))
			{
			case 1: 
				num1.SetActive(true);
				// The two-argument Vector3 constructor sets z to 0, so each moved digit ends up at
				// z 0.
				num1.transform.position =  new Vector3(num1.transform.position.x-0.21f, num1.transform.position.y);
				break;
			case 2: 
				num2.SetActive(true);
				num2.transform.position =  new Vector3(num2.transform.position.x-0.21f, num2.transform.position.y);
				break;
			case 3: 
				num3.SetActive(true);
				num3.transform.position =  new Vector3(num3.transform.position.x-0.21f, num3.transform.position.y);
				break;
			case 4: 
				num4.SetActive(true);
				num4.transform.position =  new Vector3(num4.transform.position.x-0.21f, num4.transform.position.y);
				break;
			case 5: 
				num5.SetActive(true);
				num5.transform.position =  new Vector3(num5.transform.position.x-0.21f, num5.transform.position.y);
				break;
			case 6: 
				num6.SetActive(true);
				num6.transform.position =  new Vector3(num6.transform.position.x-0.21f, num6.transform.position.y);
				break;
			case 7: 
				num7.SetActive(true);
				num7.transform.position =  new Vector3(num7.transform.position.x-0.21f, num7.transform.position.y);
				break;
			case 8: 
				num8.SetActive(true);
				num8.transform.position =  new Vector3(num8.transform.position.x-0.21f, num8.transform.position.y);
				break;
			case 9: 
				num9.SetActive(true);
				num9.transform.position =  new Vector3(num9.transform.position.x-0.21f, num9.transform.position.y);
				break;
				
			}
			
			str1 = str[1].ToString();
			// Units have their own digit objects, so a repeated digit, as in 11, can appear twice.
			// num0 serves only here.
			switch(int.Parse(str1))
			{
			case 1: 
				num11.SetActive(true);
				num11.transform.position =  new Vector3(num11.transform.position.x+0.21f, num11.transform.position.y);
				break;
			case 2: 
				num22.SetActive(true);
				num22.transform.position =  new Vector3(num22.transform.position.x+0.21f, num22.transform.position.y);
				break;
			case 3: 
				num33.SetActive(true);
				num33.transform.position =  new Vector3(num33.transform.position.x+0.21f, num33.transform.position.y);
				break;
			case 4: 
				num44.SetActive(true);
				num44.transform.position =  new Vector3(num44.transform.position.x+0.21f, num44.transform.position.y);
				break;
			case 5: 
				num55.SetActive(true);
				num55.transform.position =  new Vector3(num55.transform.position.x+0.21f, num55.transform.position.y);
				break;
			case 6: 
				num66.SetActive(true);
				num66.transform.position =  new Vector3(num66.transform.position.x+0.21f, num66.transform.position.y);
				break;
			case 7: 
				num77.SetActive(true);
				num77.transform.position =  new Vector3(num77.transform.position.x+0.21f, num77.transform.position.y);
				break;
			case 8: 
				num88.SetActive(true);
				num88.transform.position =  new Vector3(num88.transform.position.x+0.21f, num88.transform.position.y);
				break;
			case 9: 
				num99.SetActive(true);
				num99.transform.position =  new Vector3(num99.transform.position.x+0.21f, num99.transform.position.y);
				break;
			case 0: 
				num0.SetActive(true);
				num0.transform.position =  new Vector3(num0.transform.position.x+0.21f, num0.transform.position.y);
				break;
				
			}
		}




		//активируем звезды согласно прогрессии
		int star = PlayerPrefs.GetInt("level_star_"+level);
		// Only the one star object matching the saved count is turned on. A count of 0, or a
		// missing key, for which PlayerPrefs.GetInt returns 0, turns none on.
		switch(star)
		{
		case 1: star1.SetActive(true);
			break;
		case 2: star2.SetActive(true);
			break;
		case 3: star3.SetActive(true);
			break;
			
		}
		



		
	}
	
	// Update is called once per frame
	void Update () {

		
		Vector3 joint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// The raycast from the cursor's world point with a zero direction finds the collider under
		// the cursor. While the button is held over this object, the scene with index level is
		// loaded.
		if(Input.GetMouseButton(0))
		{
			RaycastHit2D hit = Physics2D.Raycast(joint, Vector2.zero);
			
			if(hit.collider != null && hit.collider.gameObject == gameObject)
			{
						Application.LoadLevel(level);
				
			}
		}
	}
}
