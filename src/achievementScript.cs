/*
 * Draws achievementText on a strip at the top of the screen that fades in and out, then destroys
 * its object once myLife drops below zero.
 */
using UnityEngine;

[System.Serializable]
public class achievementScript : MonoBehaviour {

/// <summary>
/// Seconds left to live; the fades in OnGUI assume it starts at 5.
/// </summary>
public float myLife = 5;
public Font smallFont;
public Texture2D bgtexture;
/// <summary>
/// Static, so every instance shows the same text.
/// </summary>
static public string achievementText = "Achievement Unlocked";

// Use this for initialization
void Start () {
}

// Update is called once per frame
void Update () {
	myLife -= Time.deltaTime;
	if(myLife < 0){
		Destroy(gameObject);
	}
}

void OnGUI(){
	GUI.depth = 0;
	//this is khaki, but IDGAF if it's pretty.
	float myWidthOfScreen = Screen.width/1024f;
	// Scales drawing from a 1024 by 838 layout to the real screen size.
	float myHightOfScreen = Screen.height/838f;
	GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (myWidthOfScreen, myHightOfScreen, 1));
	GUI.contentColor = Color.white;
	GUI.skin.font = smallFont;
	if(myLife < 1){
		Color fadeContentColor = GUI.contentColor;
		fadeContentColor.a = myLife;
		GUI.contentColor = fadeContentColor;
		Color fadeColor = GUI.color;
		fadeColor.a = myLife;
		GUI.color = fadeColor;
	}
	// Fade-in: at myLife 4.5, alpha is 1 - 0.5 = 0.5.
	if (myLife > 4) {
		Color fadeContentColor = GUI.contentColor;
		fadeContentColor.a = 1f - (myLife-4f);
		GUI.contentColor = fadeContentColor;
		Color fadeColor = GUI.color;
		fadeColor.a = 1f - (myLife-4f);
		GUI.color = fadeColor;
	}
	GUI.skin.label.alignment = TextAnchor.UpperCenter;
		GUI.DrawTexture(new Rect(0, 0, 1024, 150), bgtexture);
	GUI.Label(new Rect(0, 15, 1024, 130), achievementText);
}
}
