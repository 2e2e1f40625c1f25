/*
 * Spawns one obstacle wave per call. The level field, taken modulo 6, picks one of six pattern
 * families, gameDifficulty picks a table inside that family, and a random varietyNum from 0 to 5
 * picks the concrete layout of cubes, spikes, moving cubes and bonus pickups. Pieces are placed
 * either by cloning a prefab at its own saved transform or at explicit world coordinates, mostly
 * with x from -4.5 to 4.5, y from 0 to 5 and z from 19 to 61. Difficulties 3 to 6 spawn no pattern
 * and instead advance barrierIndex and call displayBarrier. After spawning, each call shortens
 * timeBetweenBarriers and raises speed until the interval is no longer above 0.65.
 */
using UnityEngine;
public partial class globals : MonoBehaviour {
	/// <summary>
	/// Runs the whole spawn step once. It reads level, gameDifficulty, timeBetweenBarriers and
	/// speed from the shared partial class, and writes barrierIndex, timeBetweenBarriers and speed.
	/// Every Instantiate return value is discarded, so this method keeps no handle to anything it
	/// spawns. Being virtual, it can be replaced wholesale in a subclass.
	/// </summary>
	public virtual void  generateBarrier (){
		// Random.Range with int arguments excludes the upper bound, so gap is 0, 1 or 2. The bonus
		// below therefore appears on about one call in three, and this happens for every
		// difficulty, including 3 to 6, which place no pattern.
		var gap= Random.Range(0,3);
		if(gap==1){
			// Both ranges exclude their upper bound. x is one of -4 to 3 and y one of 1 to 3, so
			// this bonus can never land at x = 4. Its z of 50 puts it well past the first pattern
			// rows at z 29 to 33.
			var tempLeftXValue= Random.Range(-4,4);
			var tempLeftYValue= Random.Range(1,4);
			// Quaternion.identity spawns the bonus unrotated. The single-argument Instantiate
			// calls further down keep each prefab's saved rotation instead.
			Instantiate(largeBonus,new Vector3(tempLeftXValue, tempLeftYValue, 50), Quaternion.identity);
		}
		// varietyNum takes 0 to 5 and is drawn on every call, even when the chosen branch ignores
		// it. Where several case labels share one body, that layout is proportionally more likely.
		// For example, three of the six values give a one-in-two chance, and two give one in
		// three.
		var varietyNum = Random.Range(0, 6);
		// Successive levels cycle through the six families in order. For example, level 7 gives 7
		// % 6 = 1 and the spike family. A negative level yields a negative remainder in C# and
		// matches no branch, leaving only the bonus and the tail steps.
		if ((level % 6 == 0)){ // 1st pattern
			// Difficulties 0 and 1 share the lighter table and difficulty 2 has its own. Any other
			// difficulty falls through this switch with nothing placed.
			switch(gameDifficulty){
			case 0:
			case 1:
				// Each single-argument Instantiate clones the prefab at the position and rotation
				// saved on it, so where these cubes sit is set by the prefabs, not here. The six
				// layouts are two three-cube rows (0, 1), two three-cube zigzags (2, 3) and two
				// five-cube sets (4, 5).
				switch(varietyNum){
				case 0:
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 1:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					break;
				// The zigzags alternate between the top and btm prefabs; case 3 is the same shape
				// with top and btm exchanged.
				case 2:
					Instantiate(topLeftCube);
					Instantiate(btmMidCube);
					Instantiate(topRightCube);
					break;
				case 3:
					Instantiate(btmLeftCube);
					Instantiate(topMidCube);
					Instantiate(btmRightCube);
					break;
				// Five of the six slot prefabs, leaving out btmMidCube; case 5 leaves out
				// topMidCube instead.
				case 4:
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					Instantiate(btmLeftCube);
					Instantiate(btmRightCube);
					break;
				case 5:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topRightCube);
					break;
				}
				break;
			case 2:
				// Every difficulty-2 layout places five of the six slot prefabs and omits exactly
				// one. For varietyNum 0 to 5 the omitted prefab is btmLeftCube, btmMidCube,
				// btmRightCube, topLeftCube, topMidCube and topRightCube respectively.
				switch(varietyNum){
				case 0:
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 1:
					Instantiate(btmLeftCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 2:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 3:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 4:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topRightCube);
					break;
				case 5:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					break;
				}

				break;
			}
		}
		else if ((level % 6 == 1)) { // 2nd pattern
			switch(gameDifficulty){
			case 0:
				// Difficulty 0 places four slot prefabs and leaves out two. Case 0 drops
				// btmRightCube and topRightCube, case 1 both left ones, case 2 btmLeftCube and
				// btmRightCube, case 3 topLeftCube and topRightCube. Case 4 drops btmRightCube and
				// topLeftCube, and case 5 topRightCube and btmLeftCube.
				switch(varietyNum){
				case 0:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					break;
				case 1:
					Instantiate(btmRightCube);
					Instantiate(btmMidCube);
					Instantiate(topRightCube);
					Instantiate(topMidCube);
					break;
				case 2:
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					Instantiate(btmMidCube);
					break;
				case 3:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topMidCube);
					break;
				case 4:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 5:
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					break;
				}
				break;
			case 1:
			case 2:
				// Difficulties 1 and 2 share two ten-spike rows on x -4.5 to 4.5, one at y = 0 and
				// one at y = 5, placed at z 32 and 52. Even varietyNum puts the y = 0 row at z 32
				// and the y = 5 row at z 52. Odd varietyNum swaps them, each arrangement with
				// chance one in two.
				switch(varietyNum){
				case 0:
				case 2:
				case 4:
					// Half-unit x values spaced 1 apart let ten spikes sit symmetrically about x =
					// 0, from -4.5 to 4.5.
					Instantiate(spike, new Vector3(4.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(3.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-0.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-3.5f, 0, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-4.5f, 0, 32), Quaternion.identity);
					// Second row at y = 5, listed from -4.5 upward, 20 units of z behind the y = 0
					// row.
					Instantiate(spike, new Vector3(-4.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-3.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-0.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(3.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(4.5f, 5, 52), Quaternion.identity);
					break;
				case 1:
				case 3:
				case 5:
					// Same twenty x positions with the two rows' z values exchanged: y = 0 at z 52
					// and y = 5 at z 32.
					Instantiate(spike, new Vector3(4.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(3.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-0.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-3.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-4.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-4.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-3.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(-0.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(3.5f, 5, 32), Quaternion.identity);
					Instantiate(spike, new Vector3(4.5f, 5, 32), Quaternion.identity);
					break;
				}
				break;
			}
		}
		else if ((level % 6 == 2)) { // 3rd pattern
			switch(gameDifficulty){
			case 0:
			case 1:
				// Difficulties 0 and 1 here reuse the five-of-six slot layouts that the first
				// family gives difficulty 2, with the same varietyNum-to-omitted-prefab mapping.
				switch(varietyNum){
				case 0:
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 1:
					Instantiate(btmLeftCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 2:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(topLeftCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 3:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topMidCube);
					Instantiate(topRightCube);
					break;
				case 4:
					Instantiate(btmLeftCube);
					Instantiate(btmMidCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topRightCube);
					break;
				case 5:
					// Same set as the first family's difficulty-2 case 5: every slot prefab except
					// topRightCube.
					Instantiate( btmLeftCube);
					Instantiate( btmMidCube);
					Instantiate( btmRightCube);
					Instantiate( topLeftCube);
					Instantiate( topMidCube);
					break;
				}
				break;
			case 2:
				// Difficulty 2 lays each ten-spike row on a diagonal, with z growing by 1 per unit
				// step in x. A row therefore spans 9 units of z, for example x -4.5 at z 32 to x
				// 4.5 at z 41. Each variant pairs a near run (z 32 to 41) with a far run (z 52 to
				// 61) on the other height, running in the opposite x direction, and each variant
				// has chance one in three.
				switch(varietyNum){
				case 0:
				case 3:
					// Near run at y = 0, z rising as x goes from -4.5 to 4.5.
					Instantiate( spike, new Vector3(-4.5f, 0, 32), Quaternion.identity);
					Instantiate( spike, new Vector3(-3.5f, 0, 33), Quaternion.identity);
					Instantiate( spike, new Vector3(-2.5f, 0, 34), Quaternion.identity);
					Instantiate( spike, new Vector3(-1.5f, 0, 35), Quaternion.identity);
					Instantiate( spike, new Vector3(-0.5f, 0, 36), Quaternion.identity);
					Instantiate( spike, new Vector3(0.5f, 0, 37), Quaternion.identity);
					Instantiate( spike, new Vector3(1.5f, 0, 38), Quaternion.identity);
					Instantiate( spike, new Vector3(2.5f, 0, 39), Quaternion.identity);
					Instantiate( spike, new Vector3(3.5f, 0, 40), Quaternion.identity);
					Instantiate( spike, new Vector3(4.5f, 0, 41), Quaternion.identity);
					// Far run at y = 5 begins 11 units of z after the near run ends and runs from
					// x 4.5 back to -4.5 over z 52 to 61.
					Instantiate( spike, new Vector3(4.5f, 5, 52), Quaternion.identity);
					Instantiate( spike, new Vector3(3.5f, 5, 53), Quaternion.identity);
					Instantiate( spike, new Vector3(2.5f, 5, 54), Quaternion.identity);
					Instantiate( spike, new Vector3(1.5f, 5, 55), Quaternion.identity);
					Instantiate( spike, new Vector3(0.5f, 5, 56), Quaternion.identity);
					Instantiate( spike, new Vector3(-0.5f, 5, 57), Quaternion.identity);
					Instantiate( spike, new Vector3(-1.5f, 5, 58), Quaternion.identity);
					Instantiate( spike, new Vector3(-2.5f, 5, 59), Quaternion.identity);
					Instantiate( spike, new Vector3(-3.5f, 5, 60), Quaternion.identity);
					Instantiate( spike, new Vector3(-4.5f, 5, 61), Quaternion.identity);
					break;
				case 1:
				case 2:
					// Mirror of the variant above: the y = 0 run now starts at x 4.5 and the y = 5
					// run at x -4.5.
					Instantiate( spike, new Vector3(4.5f, 0, 32), Quaternion.identity);
					Instantiate( spike, new Vector3(3.5f, 0, 33), Quaternion.identity);
					Instantiate( spike, new Vector3(2.5f, 0, 34), Quaternion.identity);
					Instantiate( spike, new Vector3(1.5f, 0, 35), Quaternion.identity);
					Instantiate( spike, new Vector3(0.5f, 0, 36), Quaternion.identity);
					Instantiate( spike, new Vector3(-0.5f, 0, 37), Quaternion.identity);
					Instantiate( spike, new Vector3(-1.5f, 0, 38), Quaternion.identity);
					Instantiate( spike, new Vector3(-2.5f, 0, 39), Quaternion.identity);
					Instantiate( spike, new Vector3(-3.5f, 0, 40), Quaternion.identity);
					Instantiate( spike, new Vector3(-4.5f, 0, 41), Quaternion.identity);
					Instantiate( spike, new Vector3(-4.5f, 5, 52), Quaternion.identity);
					Instantiate( spike, new Vector3(-3.5f, 5, 53), Quaternion.identity);
					Instantiate( spike, new Vector3(-2.5f, 5, 54), Quaternion.identity);
					Instantiate( spike, new Vector3(-1.5f, 5, 55), Quaternion.identity);
					Instantiate( spike, new Vector3(-0.5f, 5, 56), Quaternion.identity);
					Instantiate( spike, new Vector3(0.5f, 5, 57), Quaternion.identity);
					Instantiate( spike, new Vector3(1.5f, 5, 58), Quaternion.identity);
					Instantiate( spike, new Vector3(2.5f, 5, 59), Quaternion.identity);
					Instantiate( spike, new Vector3(3.5f, 5, 60), Quaternion.identity);
					Instantiate( spike, new Vector3(4.5f, 5, 61), Quaternion.identity);
					break;
				case 4:
				case 5:
					// Here the heights swap roles: the y = 0 row is the far run (z 52 to 61) and
					// the y = 5 row the near one (z 32 to 41).
					Instantiate( spike, new Vector3(-4.5f, 0, 52), Quaternion.identity);
					Instantiate( spike, new Vector3(-3.5f, 0, 53), Quaternion.identity);
					Instantiate( spike, new Vector3(-2.5f, 0, 54), Quaternion.identity);
					Instantiate( spike, new Vector3(-1.5f, 0, 55), Quaternion.identity);
					Instantiate( spike, new Vector3(-0.5f, 0, 56), Quaternion.identity);
					Instantiate( spike, new Vector3(0.5f, 0, 57), Quaternion.identity);
					Instantiate( spike, new Vector3(1.5f, 0, 58), Quaternion.identity);
					Instantiate( spike, new Vector3(2.5f, 0, 59), Quaternion.identity);
					Instantiate( spike, new Vector3(3.5f, 0, 60), Quaternion.identity);
					Instantiate( spike, new Vector3(4.5f, 0, 61), Quaternion.identity);
					Instantiate( spike, new Vector3(4.5f, 5, 32), Quaternion.identity);
					Instantiate( spike, new Vector3(3.5f, 5, 33), Quaternion.identity);
					Instantiate( spike, new Vector3(2.5f, 5, 34), Quaternion.identity);
					Instantiate( spike, new Vector3(1.5f, 5, 35), Quaternion.identity);
					Instantiate( spike, new Vector3(0.5f, 5, 36), Quaternion.identity);
					Instantiate( spike, new Vector3(-0.5f, 5, 37), Quaternion.identity);
					Instantiate( spike, new Vector3(-1.5f, 5, 38), Quaternion.identity);
					Instantiate( spike, new Vector3(-2.5f, 5, 39), Quaternion.identity);
					Instantiate( spike, new Vector3(-3.5f, 5, 40), Quaternion.identity);
					Instantiate( spike, new Vector3(-4.5f, 5, 41), Quaternion.identity);
					break;
				}

				break;
			}
		}
		else if ((level % 6 == 3)) { // 4th pattern
			switch(gameDifficulty){
			case 0:
				// Difficulties 0 and 1 spawn identical layouts in this family; only the text sent
				// to the Unity console differs.
				Debug.Log("EASY PATTERN 3");
				// generateMoveCube is given a start position, a direction word and a number. Every
				// moving cube in this family starts at z = 29 on columns x -4 to 4 in steps of 2,
				// at height y = 1 or 4.
				switch(varietyNum){
				case 0:
					// Case 0 starts the three left columns high with "down" and the two right ones
					// low with "up", all with 3 as the number. Case 1 starts all five low with
					// "up", and case 2 all five high with "down".
					generateMoveCube(new Vector3(-4, 4, 29), "down", 3);
					generateMoveCube(new Vector3(-2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(0, 4, 29), "down", 3);
					generateMoveCube(new Vector3(2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(4, 1, 29), "up", 3);
					break;
				case 1:
					generateMoveCube(new Vector3(-4, 1, 29), "up", 3);
					generateMoveCube(new Vector3(-2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(0, 1, 29), "up", 3);
					generateMoveCube(new Vector3(2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(4, 1, 29), "up", 3);
					break;
				case 2:
					generateMoveCube(new Vector3(-4, 4, 29), "down", 3);
					generateMoveCube(new Vector3(-2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(0, 4, 29), "down", 3);
					generateMoveCube(new Vector3(2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(4, 4, 29), "down", 3);
					break;
				case 3:
					// Cases 3 and 4 place a two-row block of six, with y 1 and 4, on one side of x
					// = 0. Case 3 uses x 0 to 4 with "left" and case 4 uses x 0 to -4 with
					// "right", both with 6 as the number.
					generateMoveCube(new Vector3(0, 1, 29), "left", 6);
					generateMoveCube(new Vector3(2, 1, 29), "left", 6);
					generateMoveCube(new Vector3(4, 1, 29), "left", 6);
					generateMoveCube(new Vector3(0, 4, 29), "left", 6);
					generateMoveCube(new Vector3(2, 4, 29), "left", 6);
					generateMoveCube(new Vector3(4, 4, 29), "left", 6);
					break;
				case 4:
					generateMoveCube(new Vector3(0, 1, 29), "right", 6);
					generateMoveCube(new Vector3(-2, 1, 29), "right", 6);
					generateMoveCube(new Vector3(-4, 1, 29), "right", 6);
					generateMoveCube(new Vector3(0, 4, 29), "right", 6);
					generateMoveCube(new Vector3(-2, 4, 29), "right", 6);
					generateMoveCube(new Vector3(-4, 4, 29), "right", 6);
					break;
				case 5:
					// Case 5 starts moving cubes at the four corners, x = ±4 and y = 1 or 4, with
					// 1 as the number; the x = -4 pair gets "right" and the x = 4 pair "left". It
					// also clones topMidCube at the same corners 4 units further, at z = 33.
					generateMoveCube(new Vector3(-4, 4, 29), "right", 1);
					generateMoveCube(new Vector3(-4, 1, 29), "right", 1);
					generateMoveCube(new Vector3(4, 4, 29), "left", 1);
					generateMoveCube(new Vector3(4, 1, 29), "left", 1);
					// The overload taking a position places the clone at that point instead of the
					// prefab's saved one, so topMidCube serves here as a generic block.
					Instantiate(topMidCube, new Vector3(-4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-4, 1, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 1, 33), Quaternion.identity);
					break;
				}
				break;
			case 1:
				Debug.Log("HARD PATTERN 3");
				switch(varietyNum){
				case 0:
					// Same six layouts as the difficulty-0 table, value for value.
					generateMoveCube(new Vector3(-4, 4, 29), "down", 3);
					generateMoveCube(new Vector3(-2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(0, 4, 29), "down", 3);
					generateMoveCube(new Vector3(2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(4, 1, 29), "up", 3);
					break;
				case 1:
					generateMoveCube(new Vector3(-4, 1, 29), "up", 3);
					generateMoveCube(new Vector3(-2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(0, 1, 29), "up", 3);
					generateMoveCube(new Vector3(2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(4, 1, 29), "up", 3);
					break;
				case 2:
					generateMoveCube(new Vector3(-4, 4, 29), "down", 3);
					generateMoveCube(new Vector3(-2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(0, 4, 29), "down", 3);
					generateMoveCube(new Vector3(2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(4, 4, 29), "down", 3);
					break;
				case 3:
					generateMoveCube(new Vector3(0, 1, 29), "left", 6);
					generateMoveCube(new Vector3(2, 1, 29), "left", 6);
					generateMoveCube(new Vector3(4, 1, 29), "left", 6);
					generateMoveCube(new Vector3(0, 4, 29), "left", 6);
					generateMoveCube(new Vector3(2, 4, 29), "left", 6);
					generateMoveCube(new Vector3(4, 4, 29), "left", 6);
					break;
				case 4:
					generateMoveCube(new Vector3(0, 1, 29), "right", 6);
					generateMoveCube(new Vector3(-2, 1, 29), "right", 6);
					generateMoveCube(new Vector3(-4, 1, 29), "right", 6);
					generateMoveCube(new Vector3(0, 4, 29), "right", 6);
					generateMoveCube(new Vector3(-2, 4, 29), "right", 6);
					generateMoveCube(new Vector3(-4, 4, 29), "right", 6);
					break;
				case 5:
					generateMoveCube(new Vector3(-4, 4, 29), "right", 1);
					generateMoveCube(new Vector3(-4, 1, 29), "right", 1);
					generateMoveCube(new Vector3(4, 4, 29), "left", 1);
					generateMoveCube(new Vector3(4, 1, 29), "left", 1);
					Instantiate(topMidCube, new Vector3(-4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-4, 1, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 1, 33), Quaternion.identity);
					break;
				}
				break;
			case 2:
				Debug.Log("EXTRA PATTERN 3");
				// Difficulty 2 combines five or two moving cubes with either a ten-spike row or
				// the four corner slot prefabs. Every varietyNum from 0 to 5 reaches one of these
				// cases.
				switch(varietyNum){
				case 1:
				case 3:
					// Cases 1 and 3 start a y = 1 row in which the centre cube at x = 0 gets
					// "down" and the four outer ones "up", and add a y = 5 spike row at z = 52.
					generateMoveCube(new Vector3(-4, 1, 29), "up", 3);
					generateMoveCube(new Vector3(-2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(0, 1, 29), "down", 3);
					generateMoveCube(new Vector3(2, 1, 29), "up", 3);
					generateMoveCube(new Vector3(4, 1, 29), "up", 3);
					Instantiate(spike, new Vector3(-4.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-3.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-0.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(3.5f, 5, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(4.5f, 5, 52), Quaternion.identity);
					break;
				case 2:
				case 4:
					// Cases 2 and 4 are the vertical mirror: a y = 4 row with the centre "up" and
					// the outer four "down", plus the spike row at y = 0.
					generateMoveCube(new Vector3(-4, 4, 29), "down", 3);
					generateMoveCube(new Vector3(-2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(0, 4, 29), "up", 3);
					generateMoveCube(new Vector3(2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(4, 4, 29), "down", 3);
					Instantiate(spike, new Vector3(-4.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-3.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(-0.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(3.5f, 0, 52), Quaternion.identity);
					Instantiate(spike, new Vector3(4.5f, 0, 52), Quaternion.identity);
					break;
				case 5:
					// Case 5 clones the four corner slot prefabs at their saved positions and
					// starts two moving cubes at x = 0, heights 4 and 1, both "up". Case 0 below
					// is identical except that both cubes get "down".
					Instantiate(btmLeftCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topRightCube);
					generateMoveCube(new Vector3(0, 4, 29), "up", 3);
					generateMoveCube(new Vector3(0, 1, 29), "up", 3);
					break;
				case 0:
				case 6:
					Instantiate(btmLeftCube);
					Instantiate(btmRightCube);
					Instantiate(topLeftCube);
					Instantiate(topRightCube);
					generateMoveCube(new Vector3(0, 4, 29), "down", 3);
					generateMoveCube(new Vector3(0, 1, 29), "down", 3);
					break;
				}
				break;
			}
		}
		else if ((level % 6 == 4)) { // 5th pattern
			// All three difficulties in this family place exactly the same moving cubes, so
			// changing one table leaves the other two as they are.
			switch(gameDifficulty){
			case 0:
				switch(varietyNum){
				case 0:
				case 3:
					// Ten moving cubes fill x -4 to 4 at y 4 and 1, all with 2 as the number.
					// Cases 0 and 3 give the x -4, -2 and 0 columns "left" and x 2 and 4 "right",
					// so the split falls between x 0 and x 2.
					generateMoveCube(new Vector3(-4, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-4, 1, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 1, 29), "left", 2);
					generateMoveCube(new Vector3(0, 4, 29), "left", 2);
					generateMoveCube(new Vector3(0, 1, 29), "left", 2);
					generateMoveCube(new Vector3(4, 4, 29), "right", 2);
					generateMoveCube(new Vector3(4, 1, 29), "right", 2);
					generateMoveCube(new Vector3(2, 4, 29), "right", 2);
					generateMoveCube(new Vector3(2, 1, 29), "right", 2);
					break;
				case 1:
				case 4:
					// Cases 1 and 4 move the split one column lower: x -4 and -2 get "left", and x
					// 0, 2 and 4 get "right".
					generateMoveCube(new Vector3(-4, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-4, 1, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 1, 29), "left", 2);
					generateMoveCube(new Vector3(0, 4, 29), "right", 2);
					generateMoveCube(new Vector3(0, 1, 29), "right", 2);
					generateMoveCube(new Vector3(4, 4, 29), "right", 2);
					generateMoveCube(new Vector3(4, 1, 29), "right", 2);
					generateMoveCube(new Vector3(2, 4, 29), "right", 2);
					generateMoveCube(new Vector3(2, 1, 29), "right", 2);
					break;
				case 2:
				case 5:
				case 6:
					// Cases 2 and 5 split every column vertically, sending the y = 4 cube "up" and
					// the y = 1 cube "down", with the smaller number 0.75.
					generateMoveCube(new Vector3(-4, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(-4, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(-2, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(-2, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(0, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(0, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(4, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(4, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(2, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(2, 1, 29), "down", 0.75f);
					break;
				}
				break;
			case 1:
				switch(varietyNum){
				case 0:
				case 3:
					// Same as the difficulty-0 case with labels 0 and 3.
					generateMoveCube(new Vector3(-4, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-4, 1, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 1, 29), "left", 2);
					generateMoveCube(new Vector3(0, 4, 29), "left", 2);
					generateMoveCube(new Vector3(0, 1, 29), "left", 2);
					generateMoveCube(new Vector3(4, 4, 29), "right", 2);
					generateMoveCube(new Vector3(4, 1, 29), "right", 2);
					generateMoveCube(new Vector3(2, 4, 29), "right", 2);
					generateMoveCube(new Vector3(2, 1, 29), "right", 2);
					break;
				case 1:
				case 4:
					generateMoveCube(new Vector3(-4, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-4, 1, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 1, 29), "left", 2);
					generateMoveCube(new Vector3(0, 4, 29), "right", 2);
					generateMoveCube(new Vector3(0, 1, 29), "right", 2);
					generateMoveCube(new Vector3(4, 4, 29), "right", 2);
					generateMoveCube(new Vector3(4, 1, 29), "right", 2);
					generateMoveCube(new Vector3(2, 4, 29), "right", 2);
					generateMoveCube(new Vector3(2, 1, 29), "right", 2);
					break;
				case 2:
				case 5:
				case 6:
					generateMoveCube(new Vector3(-4, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(-4, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(-2, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(-2, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(0, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(0, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(4, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(4, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(2, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(2, 1, 29), "down", 0.75f);
					break;
				}
				break;
			case 2:
				switch(varietyNum){
				case 0:
				case 3:
					// Same as the difficulty-0 and difficulty-1 tables above.
					generateMoveCube(new Vector3(-4, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-4, 1, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 1, 29), "left", 2);
					generateMoveCube(new Vector3(0, 4, 29), "left", 2);
					generateMoveCube(new Vector3(0, 1, 29), "left", 2);
					generateMoveCube(new Vector3(4, 4, 29), "right", 2);
					generateMoveCube(new Vector3(4, 1, 29), "right", 2);
					generateMoveCube(new Vector3(2, 4, 29), "right", 2);
					generateMoveCube(new Vector3(2, 1, 29), "right", 2);
					break;
				case 1:
				case 4:
					generateMoveCube(new Vector3(-4, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-4, 1, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 4, 29), "left", 2);
					generateMoveCube(new Vector3(-2, 1, 29), "left", 2);
					generateMoveCube(new Vector3(0, 4, 29), "right", 2);
					generateMoveCube(new Vector3(0, 1, 29), "right", 2);
					generateMoveCube(new Vector3(4, 4, 29), "right", 2);
					generateMoveCube(new Vector3(4, 1, 29), "right", 2);
					generateMoveCube(new Vector3(2, 4, 29), "right", 2);
					generateMoveCube(new Vector3(2, 1, 29), "right", 2);
					break;
				case 2:
				case 5:
				case 6:
					generateMoveCube(new Vector3(-4, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(-4, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(-2, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(-2, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(0, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(0, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(4, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(4, 1, 29), "down", 0.75f);
					generateMoveCube(new Vector3(2, 4, 29), "up", 0.75f);
					generateMoveCube(new Vector3(2, 1, 29), "down", 0.75f);
					break;
				}
				break;
			}
		}
		else if ((level % 6 == 5)) { // 6th pattern
			switch(gameDifficulty){
			case 0:
				// Difficulty 0 uses btmMidCube only as a generic block at explicit positions,
				// mostly in columns three high at y 5, 3 and 1.
				switch(varietyNum){
				case 0:
					// Case 0 is a diagonal of columns at x 5, 3, 1 and 0 on z 33, 35, 37 and 39,
					// each column 2 units of z behind the previous one. Case 1 is its mirror at
					// negative x.
					Instantiate(btmMidCube, new Vector3(5, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(5, 3, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(5, 1, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 5, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 3, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(1, 5, 37), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(1, 3, 37), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(1, 1, 37), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 5, 39), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 3, 39), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 1, 39), Quaternion.identity);
					break;
				case 1:
					Instantiate(btmMidCube, new Vector3(-5, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-5, 3, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-5, 1, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 5, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 3, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-1, 5, 37), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-1, 3, 37), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-1, 1, 37), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 5, 39), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 3, 39), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 1, 39), Quaternion.identity);
					break;
				case 2:
					// Case 2 puts one column at x = 0 on z 33 and two flanking columns at x = ±1
					// two units behind, nine cubes in all.
					Instantiate(btmMidCube, new Vector3(0, 1, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 3, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-1, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-1, 3, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-1, 5, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(1, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(1, 3, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(1, 5, 35), Quaternion.identity);
					break;
				case 3:
					// Case 3 places columns at x = ±4 on z 33 and x = ±3 on z 35, twelve cubes
					// leaving x -2 to 2 empty.
					Instantiate(btmMidCube, new Vector3(4, 1, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 3, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 1, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 3, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 3, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 5, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 3, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 5, 35), Quaternion.identity);
					break;
				case 4:
				case 6:
					// Case 4 starts 24 moving cubes, all with 3 as the number, on columns x -2, 0
					// and 2. A near group rises from y 1 to 4 as z goes 23, 25, 27, 29, all
					// "down". A far group rises from y 1 to 4 as z falls 59, 57, 55, 53, all "up".
					generateMoveCube(new Vector3(-2, 1, 23), "down", 3);
					generateMoveCube(new Vector3(0, 1, 23), "down", 3);
					generateMoveCube(new Vector3(2, 1, 23), "down", 3);
					generateMoveCube(new Vector3(-2, 2, 25), "down", 3);
					generateMoveCube(new Vector3(0, 2, 25), "down", 3);
					generateMoveCube(new Vector3(2, 2, 25), "down", 3);
					generateMoveCube(new Vector3(-2, 3, 27), "down", 3);
					generateMoveCube(new Vector3(0, 3, 27), "down", 3);
					generateMoveCube(new Vector3(2, 3, 27), "down", 3);
					generateMoveCube(new Vector3(-2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(0, 4, 29), "down", 3);
					generateMoveCube(new Vector3(2, 4, 29), "down", 3);
					generateMoveCube(new Vector3(-2, 1, 59), "up", 3);
					generateMoveCube(new Vector3(0, 1, 59), "up", 3);
					generateMoveCube(new Vector3(2, 1, 59), "up", 3);
					generateMoveCube(new Vector3(-2, 2, 57), "up", 3);
					generateMoveCube(new Vector3(0, 2, 57), "up", 3);
					generateMoveCube(new Vector3(2, 2, 57), "up", 3);
					generateMoveCube(new Vector3(-2, 3, 55), "up", 3);
					generateMoveCube(new Vector3(0, 3, 55), "up", 3);
					generateMoveCube(new Vector3(2, 3, 55), "up", 3);
					generateMoveCube(new Vector3(-2, 4, 53), "up", 3);
					generateMoveCube(new Vector3(0, 4, 53), "up", 3);
					generateMoveCube(new Vector3(2, 4, 53), "up", 3);
					break;
				case 5:
					// Case 5 builds two frames at z 33 and 43, each a y = 0 row and a y = 5 row on
					// x -4 to 4 in steps of 2. Between them sit four cubes at x = ±3, y 1 and 3,
					// on z 35.
					Instantiate(btmMidCube, new Vector3(4, 0, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(2, 0, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 0, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-2, 0, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 0, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(2, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-2, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 5, 33), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(3, 3, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 1, 35), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-3, 3, 35), Quaternion.identity);
					// This pattern's own bonus sits at the frame centre and is separate from the
					// random bonus at the top of the method, so both can appear in one call.
					Instantiate(largeBonus, new Vector3(0, 2.5f, 37), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 5, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(2, 5, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 5, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-2, 5, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 5, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 0, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(2, 0, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(0, 0, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-2, 0, 43), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 0, 43), Quaternion.identity);
					break;
				}
				break;
			case 1:
				switch(varietyNum){
				// Case 0 starts four moving cubes at x = ±1 and z 33, at height 3.5 with "up" and
				// 1.5 with "down". It starts four more at z 36, with x -1 getting "left" and x 1
				// "right". It also places four btmMidCube clones at x = ±4, y 1 and 4, z 29.
				case 0:
					generateMoveCube(new Vector3(-1, 3.5f, 33), "up", 2);
					generateMoveCube(new Vector3(1, 3.5f, 33), "up", 2);
					generateMoveCube(new Vector3(-1, 1.5f, 33), "down", 2);
					generateMoveCube(new Vector3(1, 1.5f, 33), "down", 2);
					generateMoveCube(new Vector3(-1, 4, 36), "left", 2);
					generateMoveCube(new Vector3(1, 4, 36), "right", 2);
					generateMoveCube(new Vector3(-1, 1, 36), "left", 2);
					generateMoveCube(new Vector3(1, 1, 36), "right", 2);
					Instantiate(btmMidCube, new Vector3(-4, 1, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 1, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 4, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 4, 29), Quaternion.identity);
					break;
				case 1:
					// Case 1 shifts the same moving group to x -3 and -1 with clones at x 2 and 4.
					// Case 4 shifts it to x 1 and 3 with clones at x -2 and -4, keeping the lower
					// x as the "left" one.
					generateMoveCube(new Vector3(-3, 3.5f, 33), "up", 2);
					generateMoveCube(new Vector3(-1, 3.5f, 33), "up", 2);
					generateMoveCube(new Vector3(-3, 1.5f, 33), "down", 2);
					generateMoveCube(new Vector3(-1, 1.5f, 33), "down", 2);
					generateMoveCube(new Vector3(-3, 4, 36), "left", 2);
					generateMoveCube(new Vector3(-1, 4, 36), "right", 2);
					generateMoveCube(new Vector3(-3, 1, 36), "left", 2);
					generateMoveCube(new Vector3(-1, 1, 36), "right", 2);
					Instantiate(btmMidCube, new Vector3(2, 1, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 1, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(2, 4, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(4, 4, 29), Quaternion.identity);
					break;
				case 2:
					// Case 2 places one block at the centre (0, 2.5, 33) and twelve midBonus
					// pickups around the x -4 to 4, y 1 to 4 frame. The trail runs across the top,
					// down the x = 4 side, across the bottom and up at x = -4, with z falling by 2
					// per pickup from 45 to 23.
					Instantiate(btmMidCube,new Vector3(0, 2.5f, 33), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-4,4,45), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-2,4,43), Quaternion.identity);
					Instantiate(midBonus, new Vector3(0,4,41), Quaternion.identity);
					Instantiate(midBonus, new Vector3(2,4,39), Quaternion.identity);
					Instantiate(midBonus, new Vector3(4,4,37), Quaternion.identity);
					Instantiate(midBonus, new Vector3(4,2.5f,35), Quaternion.identity);
					Instantiate(midBonus, new Vector3(4,1,33), Quaternion.identity);
					Instantiate(midBonus, new Vector3(2,1,31), Quaternion.identity);
					Instantiate(midBonus, new Vector3(0,1,29), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-2,1,27), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-4,1,25), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-4,2.5f,23), Quaternion.identity);
					break;
				case 3:
					// Case 3 uses the same twelve points in the same order, but with z rising from
					// 23 to 45, and its centre block sits lower, at y = 1.5.
					Instantiate(btmMidCube, new Vector3(0, 1.5f, 33), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-4,4,23), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-2,4,25), Quaternion.identity);
					Instantiate(midBonus, new Vector3(0,4,27), Quaternion.identity);
					Instantiate(midBonus, new Vector3(2,4,29), Quaternion.identity);
					Instantiate(midBonus, new Vector3(4,4,31), Quaternion.identity);
					Instantiate(midBonus, new Vector3(4,2.5f,33), Quaternion.identity);
					Instantiate(midBonus, new Vector3(4,1,35), Quaternion.identity);
					Instantiate(midBonus, new Vector3(2,1,37), Quaternion.identity);
					Instantiate(midBonus, new Vector3(0,1,39), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-2,1,41), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-4,1,43), Quaternion.identity);
					Instantiate(midBonus, new Vector3(-4,2.5f,45), Quaternion.identity);
					break;
				case 4:
					generateMoveCube(new Vector3(3, 3.5f, 33), "up", 2);
					generateMoveCube(new Vector3(1, 3.5f, 33), "up", 2);
					generateMoveCube(new Vector3(3, 1.5f, 33), "down", 2);
					generateMoveCube(new Vector3(1, 1.5f, 33), "down", 2);
					generateMoveCube(new Vector3(1, 4, 36), "left", 2);
					generateMoveCube(new Vector3(3, 4, 36), "right", 2);
					generateMoveCube(new Vector3(1, 1, 36), "left", 2);
					generateMoveCube(new Vector3(3, 1, 36), "right", 2);
					Instantiate(btmMidCube, new Vector3(-2, 1, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 1, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-2, 4, 29), Quaternion.identity);
					Instantiate(btmMidCube, new Vector3(-4, 4, 29), Quaternion.identity);
					break;
				case 5:
					// Case 5 places no obstacle, only four largeBonus pickups at the corners x =
					// ±4, y 4 or 1, spaced 10 apart in z from 19 to 49.
					Instantiate( largeBonus, new Vector3(-4, 4, 19), Quaternion.identity);
					Instantiate( largeBonus, new Vector3(-4, 1, 29), Quaternion.identity);
					Instantiate( largeBonus, new Vector3(4, 4, 39), Quaternion.identity);
					Instantiate( largeBonus, new Vector3(4, 1, 49), Quaternion.identity);
					break;
				}
				break;
			case 2:
				switch(varietyNum){
				case 0:
					// Case 0 clones topMidCube in three-high columns (y 4, 2, 0) at x = ±4, z 33.
					// It starts three moving cubes at x = 0 on the same heights, all "left" with 2
					// as the number; case 1 gives them "right".
					Instantiate(topMidCube, new Vector3(-4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-4, 2, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-4, 0, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 2, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 0, 33), Quaternion.identity);
					generateMoveCube(new Vector3(0, 4, 33), "left", 2);
					generateMoveCube(new Vector3(0, 2, 33), "left", 2);
					generateMoveCube(new Vector3(0, 0, 33), "left", 2);
					break;
				case 1:
					Instantiate(topMidCube, new Vector3(-4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-4, 2, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-4, 0, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 4, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 2, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 0, 33), Quaternion.identity);
					generateMoveCube(new Vector3(0, 4, 33), "right", 2);
					generateMoveCube(new Vector3(0, 2, 33), "right", 2);
					generateMoveCube(new Vector3(0, 0, 33), "right", 2);
					break;
				case 2:
					// Case 2 is a y = 0 row and a y = 5 row of five at x -4 to 4, plus one block
					// at the centre (0, 2.5), making eleven clones at z 33.
					Instantiate(topMidCube, new Vector3(-4, 0, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-2, 0, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(0, 0, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(2, 0, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 0, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-4, 5, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(-2, 5, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(0, 5, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(2, 5, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(4, 5, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(0, 2.5f, 33), Quaternion.identity);
					break;
				case 3:
					// Case 3 puts blocks at x = ±3, y 2.5 and starts moving cubes at x = ±2, y 4,
					// z 37 with "down". It adds six y = 0 spikes in a V, from x ±2.5 at z 35 to x
					// ±0.5 at z 39.
					Instantiate(topMidCube, new Vector3(-3, 2.5f, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(3, 2.5f, 33), Quaternion.identity);
					generateMoveCube(new Vector3(-2, 4, 37), "down", 2);
					generateMoveCube(new Vector3(2, 4, 37), "down", 2);
					Instantiate(spike, new Vector3(-0.5f, 0, 39), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 0, 39), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 0, 37), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 0, 35), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 0, 37), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 0, 35), Quaternion.identity);
					break;
				case 4:
					// Case 4 gives the moving cubes outward words ("left" at x -2, "right" at x 2)
					// and reverses the V, so x ±0.5 is now at z 35 and x ±2.5 at z 39.
					Instantiate(topMidCube, new Vector3(-3, 2.5f, 33), Quaternion.identity);
					Instantiate(topMidCube, new Vector3(3, 2.5f, 33), Quaternion.identity);
					generateMoveCube(new Vector3(-2, 4, 37), "left", 2);
					generateMoveCube(new Vector3(2, 4, 37), "right", 2);
					Instantiate(spike, new Vector3(-0.5f, 0, 35), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 0, 35), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 0, 37), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 0, 39), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 0, 37), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 0, 39), Quaternion.identity);
					break;
				case 5:
				case 6:
					// Case 5 places two staggered rows of five spikes. The y = 0 row sits at z 55
					// on x 4.5, 2.5, 0.5, -1.5, -3.5, and the y = 5 row at z 35 on x 3.5, 1.5,
					// -0.5, -2.5, -4.5. Together the two rows cover all ten x positions, each row
					// taking alternate ones.
					Instantiate(spike, new Vector3(4.5f, 0, 55), Quaternion.identity);
					Instantiate(spike, new Vector3(2.5f, 0, 55), Quaternion.identity);
					Instantiate(spike, new Vector3(0.5f, 0, 55), Quaternion.identity);
					Instantiate(spike, new Vector3(-1.5f, 0, 55), Quaternion.identity);
					Instantiate(spike, new Vector3(-3.5f, 0, 55), Quaternion.identity);
					Instantiate(spike, new Vector3(3.5f, 5, 35), Quaternion.identity);
					Instantiate(spike, new Vector3(1.5f, 5, 35), Quaternion.identity);
					Instantiate(spike, new Vector3(-0.5f, 5, 35), Quaternion.identity);
					Instantiate(spike, new Vector3(-2.5f, 5, 35), Quaternion.identity);
					Instantiate(spike, new Vector3(-4.5f, 5, 35), Quaternion.identity);
					break;
				}
				break;
			}
		}
		// Difficulties 3 to 6 got no pattern above; each raises barrierIndex by one and then calls
		// displayBarrier, so that call sees the new index. Difficulties 0 to 2 skip this and leave
		// barrierIndex unchanged.
		switch(gameDifficulty) {
		case 3:
			// Only difficulty 3 logs; apart from that, the four cases run the same two steps.
			Debug.Log("make barrier");
			barrierIndex += 1;
			displayBarrier();
			break;
		case 4:
			barrierIndex += 1;
			displayBarrier();
			break;
		case 5:
			barrierIndex += 1;
			displayBarrier();
			break;
		case 6:
			barrierIndex += 1;
			displayBarrier();
			break;
		}
		// The check happens before the subtraction, so the interval can end just under the limit.
		// From 0.70 it goes to 0.665, then 0.63, and then stays. Speed grows only on calls that
		// also shrink the interval.
		if (timeBetweenBarriers > 0.65f) {
			timeBetweenBarriers -= 0.035f;
			// Speed step per call: 1.75 for difficulties 0 and 3, 1.85 for 1 and 4, 1.95 for 2 and
			// 5, and 1.8 for 6. For example, ten such calls at difficulty 2 add 19.5. Any other
			// difficulty still shortens the interval but leaves speed as it is.
			switch(gameDifficulty) {
			case 0:
			    speed += 1.75f;
			    break;
			case 1:
			    speed += 1.85f;
			    break;
			case 2:
			    speed += 1.95f;
			    break;
			case 3:
			    speed += 1.75f;
			    break;
			case 4:
			    speed += 1.85f;
			    break;
			case 5:
			    speed += 1.95f;
			    break;
			case 6:
			    speed += 1.8f;
			    break;
			}
		}
	}
}
