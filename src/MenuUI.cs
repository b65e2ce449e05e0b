/*
 * Runs the menu scene, where Escape or ExitButton opens an exit dialog with a mask and level
 * clicks are ignored while it is open. Otherwise, a held left click raycasts from the main camera.
 * A hit on a levelPlane collider named for the island MenuTurnButtons currently shows stores that
 * level, switches the music and loads Main. Ocean and Wild respond only once GameStartLoad reports
 * them open.
 */
using UnityEngine;

public class MenuUI : MonoBehaviour
{
    public GameObject ExitUI;
	public GameObject Mask;
    public GameObject noAds;
    public GameObject Buy;

    /// <summary>
    /// True while the exit dialog is open; set by Escape or ExitButton, and cleared only when
    /// ExitYesOrNo gets false.
    /// </summary>
    bool wantToExit = false;

    GameObject loadCamera;
	void Start () 
    {
        checkIAP_Items();
        loadCamera = GameObject.FindGameObjectWithTag("outgoing");
	}

	void Update () 
    {
        // GetKey is true on every frame the key is held, so the flag stops the dialog from being
        // reopened; the return also skips click handling for that frame.
        if (Input.GetKey(KeyCode.Escape))
        {
            if(wantToExit == false)
            {
                ExitUI.SetActive(true);
                wantToExit = true;
				Mask.SetActive(true);
            }
            return;
        }

        if (Input.GetMouseButton(0)) 
        {
			if(wantToExit == false)
			{
	            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
	
	            RaycastHit hit;
	            // The return value is unused; on a miss, hit keeps its default with a null
	            // collider, which the next check rejects.
	            Physics.Raycast(ray, out hit, 1000);
	            
	            // Click on the level plane.
	            if(hit.collider != null && hit.collider.tag == "levelPlane")
	            {
	                // nowIsland values 0, 1 and 2 select Farm, Ocean and Wild, and any other value
	                // does nothing; the collider name must also match that island's button.
	                switch(MenuTurnButtons.nowIsland)
	                {
	                //  Is farm.
	                case 0:
	                    if(hit.collider.name == "FarmBtn")
	                    {
	                        Animal_puzzle.now_Level.m_level = Animal_puzzle.Level.Farm;
	
	                        // The track index differs from the island index: Farm uses 0, Ocean 2
	                        // and Wild 1.
	                        BGM.instance.changeAudio(0);
	
	                        loadScene();
	                    }
	                    break;
	                //  Is Ocean.
	                case 1:
	                    // You have pay or not.
	                    if(GameStartLoad._instance.getBool_isOceanLevelOpen())
	                    {
	                        if(hit.collider.name == "OceanBtn")
	                        {
	                            Animal_puzzle.now_Level.m_level = Animal_puzzle.Level.Ocean;
	
	                            BGM.instance.changeAudio(2);
	
	                            loadScene();
	                        }
	                    }
	                    break;
	                //  Is Wild.
	                case 2:
	                    // You have pay or not.
	                    if(GameStartLoad._instance.getBool_isWildLevelOpen())
	                    {
	                        if(hit.collider.name == "WildBtn")
	                        {
	                            Animal_puzzle.now_Level.m_level = Animal_puzzle.Level.Wild;
	
	                            BGM.instance.changeAudio(1);
	
	                            loadScene();
	                        }
	                    }
	                    break;
	                }
	            }
			}
        }
    }

    void loadScene()
    {
        // Depends on Start having found the object tagged outgoing.
        loadCamera.SetActive(true);

        LoadScene.LoadLevel("Main");
    }

	// Exit Btn.
	public void ExitYesOrNo(bool YesOrNo)
	{
		if(YesOrNo)
		{
			Application.Quit();
		}
		else
		{
			ExitUI.SetActive(false);
			Mask.SetActive(false);
			wantToExit = false;
		}
	}

    public void checkIAP_Items()
    {
        //  If have buy Ads removed.
        if (GameStartLoad._instance.getBool_isAdsRemoved())
        {
            noAds.gameObject.SetActive(false);
        }
        // Buy is hidden once Wild is open, whatever the Ocean state.
        if (GameStartLoad._instance.getBool_isWildLevelOpen())
        {
            Buy.gameObject.SetActive(false);
        }
    }
	public void ExitButton()
	{
		ExitUI.SetActive(true);
		Mask.SetActive(true);
		wantToExit = true;
	}
    

    public void ConnectFB()
	{
		Application.OpenURL("https://m.facebook.com/quatevia.kids");
	}
	public void connectRatingPage()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.quateviakid.AnimalPuzzleLife");
	}
    public void loadCreditsScene()
    {
        loadCamera.SetActive(true);
        LoadScene.LoadLevel("Credits");
    }
}
