/*
 * Handles Escape, which Unity also reports for the Android back button, by loading the index scene
 * of the level that the current scene index belongs to. The key is ignored while hintPanel is
 * active or while the editing flag is set. Each frame the on-screen keyboard is visible sets that
 * flag, and only KrleBack clears it.
 */
using UnityEngine;

public class BackController : MonoBehaviour
{
    public GameObject hintPanel;
    /// <summary>
    /// Once true it blocks the back key until KrleBack resets it; closing the keyboard does not
    /// clear it.
    /// </summary>
    private bool isEditing;

    void Update()
    {
        if (TouchScreenKeyboard.visible)
        {
            DoNotBack();
        }
		
        // GetKeyDown is true only on the press frame, and the ranges below do not overlap, so one
        // press loads at most one scene.
        if (Input.GetKeyDown( KeyCode.Escape)&& !hintPanel.activeSelf && !isEditing)
        {
            // Each range is ten consecutive indices, 11 apart per level: scene 40 falls in 37 to
            // 46 and goes to Level4Index. Indices outside every range, such as 14 or 25, ignore
            // the key.
            if (Application.loadedLevel >= 4 && Application.loadedLevel <= 13)
            {
                Application.LoadLevel("Level1Index");
            }
			
			if (Application.loadedLevel >= 15 && Application.loadedLevel <= 24)
            {
                Application.LoadLevel("LEVEL2Index");
            }
			
			if (Application.loadedLevel >= 26 && Application.loadedLevel <= 35)
            {
                Application.LoadLevel("Level3Index");
            }
			
			if (Application.loadedLevel >= 37 && Application.loadedLevel <= 46)
            {
                Application.LoadLevel("Level4Index");
            }
			
			if (Application.loadedLevel >= 48 && Application.loadedLevel <= 57)
            {
                Application.LoadLevel("Level5Index");
            }
			
			if (Application.loadedLevel >= 59 && Application.loadedLevel <= 68)
            {
                Application.LoadLevel("Level6Index");
            }
			
			if (Application.loadedLevel >= 70 && Application.loadedLevel <= 79)
            {
                Application.LoadLevel("Level7Index");
            }
			
			if (Application.loadedLevel >= 81 && Application.loadedLevel <= 90)
            {
                Application.LoadLevel("Level8Index");
            }
			
			if (Application.loadedLevel >= 92 && Application.loadedLevel <= 101)
            {
                Application.LoadLevel("Level9Index");
            }
			
			if (Application.loadedLevel >= 103 && Application.loadedLevel <= 112)
            {
                Application.LoadLevel("Level10Index");
            }
        }
    }
    
    public void DoNotBack()
    {
        isEditing = true;
    }


    public void KrleBack()
    {
        isEditing = false;
    }
    
  
}
