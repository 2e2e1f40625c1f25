/*
 * Builds every object the game starts with in one call and returns the globals component, which
 * holds references to all of them. The sounds and the click script go onto that same globals
 * object. Each barrier and bonus is made once as a template, tagged by its kind and switched off,
 * so the template itself never runs. Fonts and textures are built from a name alone, which is then
 * the only thing that tells them apart.
 */
using UnityEngine;

//the start: what Unity's scene holds. It makes the globals object with its AudioSource and clickScript, the player,
//the prefabs with their scripts and sizes, and blank placeholder art, fonts and sounds, and hands them to globals.
public class gameScene {

public static globals load () {
	GameObject main = new GameObject("globals");
	// clickScript plays through the audio property, which looks up an AudioSource on its own
	// GameObject, so the source has to sit on this same object.
	main.AddComponent<AudioSource>();
	globals game = main.AddComponent<globals>();
	clickScript click = main.AddComponent<clickScript>();
	click.menuClick = sound("menuClick");
	click.letterClick = sound("letterClick");
	game.highScoreMusic = sound("highScoreMusic");

	game.player = new GameObject("player");
	game.player.tag = "player";
	// y 2.5 is the middle of the grid's height, halfway between -0.5 and 5.5, and z 0 is where the
	// barriers arrive.
	game.player.transform.position = new Vector3(0, 2.5f, 0);
	game.player.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);

	//the grid is 10 wide (x -5 to 5) and 6 high (y -0.5 to 5.5); barriers come on from far along z towards the player at z 0
	game.spike = prefab("spike", "barrier", new Vector3(0, 0, 32), new Vector3(1, 1, 1));
	game.smallCube = prefab("smallCube", "barrier", new Vector3(0, 0, 32), new Vector3(1, 1, 1));
	game.movingCube = prefab("movingCube", "barrier", new Vector3(0, 0, 32), new Vector3(2, 3, 1));
	// movingCubeScript's myRot and movX stay at zero on the template; with movX 0 its Update
	// clamps each step to between 0 and 0, so nothing moves until something sets them.
	game.movingCube.AddComponent<movingCubeScript>();
	// Read as centre and size, these six blocks tile the grid: a width of 3.33 centred at -3.33, 0
	// and 3.33 spans about -5 to 5, and a height of 3 centred at y 1 spans -0.5 to 2.5, or at y 4
	// spans 2.5 to 5.5.
	game.topLeftCube = prefab("topLeftCube", "barrier", new Vector3(-3.33f, 4, 32), new Vector3(3.33f, 3, 1));
	game.topMidCube = prefab("topMidCube", "barrier", new Vector3(0, 4, 32), new Vector3(3.33f, 3, 1));
	game.topRightCube = prefab("topRightCube", "barrier", new Vector3(3.33f, 4, 32), new Vector3(3.33f, 3, 1));
	game.btmLeftCube = prefab("btmLeftCube", "barrier", new Vector3(-3.33f, 1, 32), new Vector3(3.33f, 3, 1));
	game.btmMidCube = prefab("btmMidCube", "barrier", new Vector3(0, 1, 32), new Vector3(3.33f, 3, 1));
	game.btmRightCube = prefab("btmRightCube", "barrier", new Vector3(3.33f, 1, 32), new Vector3(3.33f, 3, 1));
	game.smallBonus = prefab("smallBonus", "bonus", new Vector3(0, 0, 32), new Vector3(0.5f, 0.5f, 0.5f));
	game.midBonus = prefab("midBonus", "bonus", new Vector3(0, 0, 32), new Vector3(1, 1, 1));
	game.largeBonus = prefab("largeBonus", "bonus", new Vector3(0, 0, 32), new Vector3(2, 2, 2));
	game.showAchievement = prefab("showAchievement", "Untagged", Vector3.zero, new Vector3(1, 1, 1));
	// The font and background set on this component below are stored on the template, so copies
	// made from it start with them.
	achievementScript popup = game.showAchievement.AddComponent<achievementScript>();

	game.smallFont = new Font("smallFont");
	game.largeFont = new Font("largeFont");
	game.timeFont = new Font("timeFont");
	game.euroMediumFont = new Font("euroMediumFont");
	game.euroSmallFont = new Font("euroSmallFont");
	game.chineseMediumFont = new Font("chineseMediumFont");
	game.japaneseMediumFont = new Font("japaneseMediumFont");
	popup.smallFont = game.smallFont;
	popup.bgtexture = blank("achievementBackground");

	game.buttonTexture = blank("buttonTexture");
	game.menuSelected100x100 = blank("menuSelected100x100");
	game.menuSelected700x75 = blank("menuSelected700x75");
	game.menuSelected92x74 = blank("menuSelected92x74");
	game.guiBtnA = blank("guiBtnA");
	game.guiBtnB = blank("guiBtnB");
	game.guiBtnUpDown = blank("guiBtnUpDown");
	game.guiBtnLeftRight = blank("guiBtnLeftRight");
	game.guiBtnThumbStick = blank("guiBtnThumbStick");
	game.volumeGui = blank("volumeGui");
	game.volumeGuiFade = blank("volumeGuiFade");
	game.scrollThumb = blank("scrollThumb");
	game.transBlack = blank("transBlack");
	game.msgBox = blank("msgBox");
	game.whiteBox = blank("whiteBox");
	game.achievementUnlocked = blank("achievementUnlocked");
	game.achievementLocked = blank("achievementLocked");
	game.invulnerabilityTexture = blank("invulnerabilityTexture");
	game.shrinkTexture = blank("shrinkTexture");
	game.slowDownTexture = blank("slowDownTexture");
	game.englishFlag = blank("englishFlag");
	game.frenchFlag = blank("frenchFlag");
	game.germanFlag = blank("germanFlag");
	game.spanishFlag = blank("spanishFlag");
	game.italianFlag = blank("italianFlag");
	game.swedishFlag = blank("swedishFlag");
	game.chineseFlag = blank("chineseFlag");
	game.japaneseFlag = blank("japaneseFlag");
	return game;
}

static GameObject prefab (string name, string tag, Vector3 position, Vector3 size) {
	GameObject template = new GameObject(name);
	template.tag = tag;
	template.transform.position = position;
	template.transform.localScale = size;
	// Switched off last, so while inactive the template gets no Start, Update or OnGUI of its own.
	template.SetActive(false);
	return template;
}

//missing art: a blank placeholder that carries its name
static Texture2D blank (string name) {
	Texture2D texture = new Texture2D(1, 1);
	texture.name = name;
	return texture;
}

static AudioClip sound (string name) {
	AudioClip clip = new AudioClip();
	clip.name = name;
	return clip;
}
}
