using UnityEngine;

//plays the menu's sounds: globals sets playNoise, this plays it and sets it back
public class clickScript : MonoBehaviour {

static public int playNoise; //1 menu click, 2 letter change
public AudioClip menuClick;
public AudioClip letterClick;

void Update () {
	if(playNoise == 1){
		audio.PlayOneShot(menuClick);
	}
	if(playNoise == 2){
		audio.PlayOneShot(letterClick);
	}
	playNoise = 0;
}
}
