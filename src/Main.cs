/*
 * Runs a grid puzzle in which a ball slides across a level from the shared levels.array2D until it
 * hits a blocking cell, and the level is won once every cell of value 2 has been crossed. Start
 * picks the saved level and calls startLevel, which spawns the tiles and the ball and copies the
 * grid. The move method scans along one axis, marks the cells it crosses in the copy, then starts
 * startMoving. FixedUpdate slides the ball while the static moving flag is set, and startMoving
 * ends the slide, snaps the ball to its cell and calls checkFinish.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class Main : MonoBehaviour {
	public int test = 4;
	public static int MonaDvig = 0;
	public static int level = 0;
	/// <summary>
	/// Column index (third array index) of the ball's cell, which maps to world z; ballY is the row
	/// index (second array index) and maps to world x.
	/// </summary>
	public static int ballX = 1;
	public static int ballY = 1;
	public static int targetX = 1;
	public static int targetY = 1;
	public static bool moving = false;
	public static int Finni = 0;
	public float speed = 0.4f;
	public int pasivlevel;

	private float initX = 2.5f;
	private float initZ = -0.92f;
	private float initY = 1.7f;
	private float timeToMove = 0.1f;
	private GameObject ball;
	/// <summary>
	/// Per-play copy of the level grid in which crossed cells of value 2 become 10; checkFinish
	/// reads only this copy.
	/// </summary>
	private int[,,] levelsClone;
	private int AnimController;

	// Use this for initialization
	void Start () {
		// A stored 0, which GetInt also returns for a missing key, starts play at level 1;
		// otherwise the saved level resumes.
		if (PlayerPrefs.GetInt ("InstaChik") == 0) {
			print ("1111111");
			PlayerPrefs.SetInt ("InstaChik", 1);
			level = PlayerPrefs.GetInt ("InstaChik");
		} else {
			level = PlayerPrefs.GetInt ("InstaChik");
		}
		startLevel ();
		print ("222222222");
	}

	void FixedUpdate(){
		print (PlayerPrefs.GetInt ("Insta"));
		if (moving) {
			// Over timeToMove seconds these steps add up to the cell difference times 0.5 world
			// units, so 2 cells gives 1 unit. The row difference moves world x and the column
			// difference moves world z. ballX and ballY stay at the start cell until startMoving
			// finishes, so the step size stays fixed.
			float distZ = (targetY - ballY) * (1f / 2f) * Time.deltaTime / timeToMove;
			float distX = (targetX - ballX) * (1f / 2f) * Time.deltaTime / timeToMove;

			ball.transform.position = new Vector3 (ball.transform.position.x + distZ,
				initY, ball.transform.position.z + distX);
		}
	}

	public void startLevel(){
		// Each start marks a fresh copy, so the shared level data keeps its holes for a replay.
		levelsClone = (int[,,])levels.array2D.Clone();
		PlayerPrefs.SetInt ("InstaChik", level);
		print ("qqqqqqqqq");
		GameObject groundObj = Resources.Load ("Cube") as GameObject; 
		GameObject holeObj = Resources.Load ("Cube2") as GameObject; 
		GameObject Sphere1Obj = Resources.Load ("Sphere1") as GameObject;
		GameObject SphereObj = Resources.Load ("Sphere") as GameObject;
		GameObject Sphere2Obj = Resources.Load ("Sphere2") as GameObject;
		GameObject Sphere3Obj = Resources.Load ("Sphere3") as GameObject;
		GameObject Sphere4Obj = Resources.Load ("Sphere4") as GameObject;


		// Cells sit 0.5 units apart from initX and initZ, with row k along x and column p along z.
		for (int k = 0; k < levels.array2D.GetLength(1); k++){
			for (int p = 0; p < levels.array2D.GetLength(2); p++){
				if (levels.array2D [level, k, p] == 1) {
					Instantiate (groundObj, new Vector3 (k * 0.5f + initX, 1.39f, p * 0.5f + initZ), Quaternion.identity);
				} 
				if (levels.array2D [level, k, p] == 2) {
					Instantiate (holeObj, new Vector3 (k * 0.5f + initX, 1.081f, p * 0.5f + initZ), Quaternion.identity);
				} 
				// Value 11 draws the same hole cube as 2, but move treats it as blocking and
				// checkFinish never counts it.
				if (levels.array2D [level, k, p] == 11) {
					Instantiate (holeObj, new Vector3 (k * 0.5f + initX, 1.081f, p * 0.5f + initZ), Quaternion.identity);
				} 
				// The start cell gets a hole cube plus the ball. The ball prefab cycles with level
				// mod 5 (1 Sphere1, 2 Sphere, 3 Sphere2, 4 Sphere3, 0 Sphere4), and only levels 1
				// to 105 spawn a ball.
				if (levels.array2D [level, k, p] == 9) {
					Instantiate (holeObj, new Vector3 (k * 0.5f + initX, 1.081f, p * 0.5f + initZ), Quaternion.identity);
					ballX = p;
					ballY = k;
					if (level == 1 || level == 6 ||  level == 11 || level == 16 || level == 21|| level == 26 || level == 31 || level == 36 || level == 41 || level == 46 || level == 51 || level == 56 || level == 61 || level == 66 || level == 71 || level == 76 || level == 81 || level == 86 || level == 91 || level == 96 || level == 101 ) {
					ball = Instantiate (Sphere1Obj, new Vector3 (k * 0.5f + initX, initY, p * 0.5f + initZ), Quaternion.identity);
					}
					if (level == 2 || level == 7 || level == 12 || level == 17 ||  level == 22 || level == 27 || level == 32 || level == 37 || level == 42 || level == 47 || level == 52 || level == 57 || level == 62 || level == 67 || level == 72 || level == 77 || level == 82 || level == 87 || level == 92 || level == 97 || level == 102) {
					ball = Instantiate (SphereObj, new Vector3 (k * 0.5f + initX, initY, p * 0.5f + initZ), Quaternion.identity);
					}
					if (level == 3 || level == 8 || level == 13 || level ==  18 || level == 23 || level == 28 || level == 33 || level == 38 || level == 43 || level == 48 || level == 53 || level == 58 || level == 63 || level == 68 || level == 73 || level == 78 || level ==  83 || level == 88 || level == 93 || level ==  98 || level ==  103) {
					ball = Instantiate (Sphere2Obj, new Vector3 (k * 0.5f + initX, initY, p * 0.5f + initZ), Quaternion.identity);
					}
					if (level == 4 || level == 9 || level == 14 || level == 19 ||  level == 24 || level == 29 || level == 34 || level == 39 || level == 44 || level == 49 || level == 54 || level == 59 || level == 64 || level == 69 || level == 74 || level == 79 || level == 84 || level == 89 || level == 94 || level == 99 || level == 104) {
					ball = Instantiate (Sphere3Obj, new Vector3 (k * 0.5f + initX, initY, p * 0.5f + initZ), Quaternion.identity);
					}
					if (level == 5 || level == 10 || level == 15 || level == 20 || level == 25 || level == 30 || level == 35 || level == 40 || level == 45 || level == 50 || level == 55 || level == 60 || level == 65 || level == 70 || level == 75 || level == 80 || level == 85 || level == 90 || level == 95 || level == 100 || level == 105) {
					ball = Instantiate (Sphere4Obj, new Vector3 (k * 0.5f + initX, initY, p * 0.5f + initZ), Quaternion.identity);
					}


				} 
			}
		}
	}


	/// <summary>
	/// Directions 1 and 3 step down and up the row index, and 2 and 4 step up and down the column
	/// index. AnimController keeps the direction for startMoving's facing.
	/// </summary>
	public void move(int dir){
		int moveSign = 1;
		int axis = 1;
		int posCurr = ballY;
		int constSide = ballX;

		if (dir == 1) {
			moveSign = -1;
			AnimController = 1;
		}
		if (dir == 2) {
			axis = 2;
			posCurr = ballX;
			constSide = ballY;
			AnimController = 2;
		}
		if (dir == 3) {
			AnimController = 3;
		}
		if (dir == 4) {
			moveSign = -1;
			axis = 2;
			posCurr = ballX;
			constSide = ballY;
			AnimController = 4;
		}

		int tmpInd = posCurr + moveSign;
		// Only the upper bound is checked, so the scan ends either at a cell of 1 or 11 or by
		// running past the end without starting a move.
		while (tmpInd < levels.array2D.GetLength(axis)) {
			int tmpLevelCell = 0;

			if (axis == 1) {
				// Reads come from the untouched levels.array2D, so a cell already marked 10 is
				// still seen as 2 and is marked again.
				tmpLevelCell = levels.array2D [level, tmpInd, constSide];
				if (tmpLevelCell == 2) {
					levelsClone [level, tmpInd, constSide] = 10; //occupied, but not yet filled
				}
			}
			if (axis == 2) {
				tmpLevelCell = levels.array2D [level, constSide, tmpInd];
				if (tmpLevelCell == 2) {
					levelsClone [level, constSide, tmpInd] = 10; //occupied, but not yet filled
				}
			}
					
			if (tmpLevelCell == 1 || tmpLevelCell == 11) { //wall or cube
				// The ball stops on the cell before the blocker. For example, with ballY 2, dir 3,
				// rows 3 and 4 holding 2 and row 5 holding 1, rows 3 and 4 become 10, targetInd is
				// 4 and dist is 2.
				int targetInd = tmpInd - moveSign;
				if (axis == 1) {
					StartCoroutine (startMoving (constSide, targetInd,  Mathf.Abs(ballY - targetInd) ));
				}
				if (axis == 2) {
					StartCoroutine (startMoving (targetInd, constSide,  Mathf.Abs(ballX - targetInd) ));
				}

				break;
			}
			tmpInd += moveSign;
		}

	}

	private IEnumerator startMoving(int PosX, int PosY, int dist){
		targetX = PosX;
		targetY = PosY;
		moving = true;
		// Slide time grows with distance: 2 cells at speed 0.4 take 0.8 seconds, and FixedUpdate
		// sizes each step from this same value.
		timeToMove = dist * speed;

		yield return new WaitForSeconds (timeToMove);


		print ("Vse");
		// Faces the ball by the last direction, turning about y: 1 to -90, 2 to 0, 3 to 90 and 4
		// to 180 degrees.
		if (AnimController == 1) {
			ball.transform.rotation = Quaternion.Euler (0, -90f, 0);
		}
		if (AnimController == 2) {
			ball.transform.rotation = Quaternion.Euler (0, 0f, 0);
		}
		if (AnimController == 3) {
			ball.transform.rotation = Quaternion.Euler (0, 90f, 0);
		}
		if (AnimController == 4) {
			ball.transform.rotation = Quaternion.Euler (0, 180f, 0);
		}
		ball.transform.GetChild(0).GetComponent<Animator> ().SetTrigger ("Right");
		moving = false;

		ballX = PosX;
		ballY = PosY;
	
		// Snapping to the exact cell drops any drift left by the per-step movement.
		ball.transform.position = new Vector3 (ballY * 0.5f + initX, initY, ballX * 0.5f + initZ);

		checkFinish ();
	}

	/// <summary>
	/// Returns true and runs finished only when no cell in the current level's copy still holds 2;
	/// startMoving ignores the result.
	/// </summary>
	bool checkFinish(){
		for (int k = 0; k < levelsClone.GetLength(1); k++){
			for (int p = 0; p < levelsClone.GetLength(2); p++){
				if (levelsClone [level, k, p] == 2) {
					return false;
				}
			}
		}
		finished ();
		return true;
	}

	private void finished(){
		MonaDvig = 0;
		print ("Finished");
		// Both lookups need an object named Main Camera that carries ControllerAnimation and Sdk
		// components.
		GameObject.Find ("Main Camera").gameObject.GetComponent<ControllerAnimation> ().Finish ();
		ball.transform.GetChild (0).GetComponent<Animator> ().SetTrigger ("Win");
		GameObject.Find ("Main Camera").gameObject.GetComponent<Sdk> ().LogAchievedLevelEvent ("Level№", level);
	}

	/// <summary>
	/// Turns on the ball's children 6, 7 and 8 half a second apart, so the ball needs at least nine
	/// children.
	/// </summary>
	private IEnumerator Finisa()
	{
		yield return new WaitForSeconds (0.5f);	
		ball.gameObject.transform.GetChild (6).gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);	
		ball.gameObject.transform.GetChild (7).gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);	
		ball.gameObject.transform.GetChild (8).gameObject.SetActive (true);
	}
}
