/*
 * Rotates the island menu about its Y axis in 120-degree steps, one per island, and keeps the
 * facing island in the static nowIsland. Start sets the starting angle and index from the current
 * level. LeftRightArrow begins a turn, and FixedUpdate spins the menu with the button colliders
 * disabled until the turn ends.
 */
using UnityEngine;

public class MenuTurnButtons : MonoBehaviour {

	/// <summary>
	/// Degrees per second. A 120-degree turn therefore takes about 0.8 seconds.
	/// </summary>
	private const float speed = 150.0f;
	private bool turn = false;
	private bool isLeft;
	private float timer;
	public GameObject[] _child;
	private BoxCollider[] btns = new BoxCollider[3];
	private bool isDisable;
	public static int nowIsland = 0;


	void Awake(){
		for (int i = 0; i < _child.Length; i++) {
			btns[i] = _child[i].GetComponent<BoxCollider>();
		}
	}
	void Start(){

		switch(Animal_puzzle.now_Level.m_level){
		case Animal_puzzle.Level.Farm:
			transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			nowIsland = 0;
			break;
		case Animal_puzzle.Level.Ocean:
			transform.rotation = Quaternion.Euler (0f, 120f, 0f);
			nowIsland = 1;
			break;
		case Animal_puzzle.Level.Wild:
			transform.rotation = Quaternion.Euler (0f, 240f, 0f);
			nowIsland = 2;
			break;
		default:
			break;
		}
	}

	void FixedUpdate () {
		// The timer adds up the degrees turned so far, and the turn stops once it reaches 120.
		if (turn && timer < 120f) {
			if(!isDisable){
				disableBtns(true);
			}
			if (isLeft) {
				transform.Rotate (0, speed * Time.deltaTime, 0);
			} else {
				transform.Rotate (0, -speed * Time.deltaTime, 0);
			}
			timer += (speed * Time.deltaTime);
		} else {
			disableBtns(false);
            timer = 0.0f;
            turn = false;
		}
	}
	public void LeftRightArrow(bool left){
		// Input is ignored while a turn is running.
		if (!turn) {
			isLeft = left;
			if (left) {
				// Left adds one and wraps from 2 to 0, which matches the positive rotation. For
				// example, Wild at 240 degrees plus 120 gives 360, which is Farm at 0.
				nowIsland = (nowIsland + 1 > 2 ? 0 : (nowIsland + 1));
			} else {
				nowIsland = (nowIsland - 1 < 0 ? 2 : (nowIsland - 1));
			}
			turn = true;
		}
	}
	private void disableBtns(bool disable){
		for (int i = 0; i < btns.Length; i++) {
			btns[i].enabled = !disable;
		}
		isDisable = disable;
	}
}
