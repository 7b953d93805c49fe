/*
 * Drives a level-select menu. Progress values loaded from PlayerPrefs decide each frame which lock
 * or unlock texture a level shows and whether its click collider is active. A left click then
 * loads the scene whose collider name matches exactly.
 */
using UnityEngine;

public class MenuLevelLock : MonoBehaviour {
	public GUITexture level1Unlocked, level1Locked, level2Unlocked, level2Locked, level3Unlocked, level3Locked,  level4Unlocked, level4Locked, level5Unlocked, level5Locked;
	public GUITexture level6Unlocked, level6Locked, level7Unlocked, level7Locked, level8Unlocked, level8Locked, level9Unlocked, level9Locked, level10Unlocked, level10Locked;
	public GUITexture level11Unlocked, level11Locked, level12Unlocked, level12Locked, level13Unlocked, level13Locked, level14Unlocked, level14Locked, level15Unlocked, level15Locked, level16Unlocked, level16Locked; 	
	public GameObject level1Collider, level2Collider, level3Collider, level4Collider, level5Collider, level6Collider, level7Collider, level8Collider, level9Collider, level10Collider, level11Collider, level12Collider, level13Collider, level14Collider, level15Collider, level16Collider;
	public int levelReached1, levelReached2, levelReached3, levelReached4, levelReached5, levelReached6, levelReached7, levelReached8, levelReached9, levelReached10, levelReached11, levelReached12, levelReached13, levelReached14, levelReached15, levelReached16;
										   
	void Update () {
			
			// Level 1 shows as unlocked in both branches; a value of 1 also opens level 2. Values
			// other than 0 or 1 match neither branch, so the previous state stays.
			if (levelReached1 ==1)
			{
				level1Unlocked.enabled = true;
				level1Locked.enabled = false;
				level1Collider.active = true;
				level2Unlocked.enabled = true;
				level2Locked.enabled = false;
				level2Collider.active = true;
			}
			else if (levelReached1 ==0)
			{
				level1Unlocked.enabled = true;
				level1Locked.enabled = false;
				level1Collider.active = true;
				level2Unlocked.enabled = false;
				level2Locked.enabled = true;
				level2Collider.active = false;
			}
			
			// Level 3 opens only on exactly 2; a stored 1 leaves it unchanged rather than locked.
			if (levelReached2 ==2)
			{
				level3Unlocked.enabled = true;
				level3Locked.enabled = false;
				level3Collider.active = true;
			}
			else if (levelReached2 ==0)
			{
				level3Unlocked.enabled = false;
				level3Locked.enabled = true;
				level3Collider.active = false;			
			}
				
			if (Input.GetMouseButtonDown(0))
				{
   					 Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
    				 RaycastHit hit;
    				 // The ray reaches 20 units, and colliders of locked levels were deactivated
    				 // above, so the ray cannot hit them.
    				 if (Physics.Raycast(ray, out hit, 20)) {
        		   	 	 if(hit.collider.name == "Level1Collider") Application.LoadLevel("Level 1");
        			    	 if(hit.collider.name == "Level2Collider") Application.LoadLevel("Level 2");
				 	 if(hit.collider.name == "Level3Collider") Application.LoadLevel("Level 3");				 
					}
    			}
    
	}
				
	void Main () {
	
		// GetInt returns 0 for a key never saved, so fresh progress reads as nothing reached.
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
		levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
		levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
		levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
		levelReached16 = PlayerPrefs.GetInt("SavedLevel16");		
	}
						
}
