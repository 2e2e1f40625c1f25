using UnityEngine;

//the moving cube: while its barrier comes on, it slides movX that way, all of it within a second
public class movingCubeScript : MonoBehaviour {

public int myRot; //1 down, 2 right, 3 up, 4 left
public float movX;
public float moved;

void Update () {
	float step = Mathf.Clamp(movX * Time.deltaTime, 0, movX - moved);
	moved += step;
	Vector3 place = transform.position;
	switch(myRot){
	case 1:
		place.y -= step;
		break;
	case 2:
		place.x += step;
		break;
	case 3:
		place.y += step;
		break;
	case 4:
		place.x -= step;
		break;
	}
	transform.position = place;
}
}
