/*
 * Pauses the game by setting Time.timeScale to 0 while Escape is held and raising a flag that
 * makes OnGUI draw a centered menu. Continue sets the time scale back to 1 and hides the menu, and
 * Quit hides it and exits.
 */
using UnityEngine;

public class MainMenuDisplay : MonoBehaviour {
    private bool mainmenuFlag = false;
    public GUISkin skin;
    public Texture maintexture;
    public GameObject prefab;
	
	// Use this for initialization
	void Start ()
    {
        // Unity names an instantiated copy "Global(Clone)", so the prefab is spawned only when no
        // such object exists yet.
        if (GameObject.Find("Global(Clone)") == null)
        {
            Instantiate(prefab, transform.position, Quaternion.identity);
        }
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetKey(KeyCode.Escape))
        {
            Time.timeScale = 0;
            mainmenuFlag = true;
        }

	}


    void OnGUI()
    {
        GUI.skin = skin;
        if (mainmenuFlag)
        {
            showMainTexture();
        }
    }

    void showMainTexture()
    {
        // The panel is 400 by 400, centered: on an 800 by 600 screen it starts at 200, 100.
        GUI.DrawTexture(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 200, 400, 400), maintexture);
        if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 - 100, 150, 50), "Continue"))
        {
            Time.timeScale = 1;
            mainmenuFlag = false;
        }
        if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 + 50, 150, 50), "Quit"))
        {
            mainmenuFlag = false;
            Application.Quit();
        }
    }
}
