using UnityEngine;

public class menuBackGroundMove : MonoBehaviour {

    float move;

    public float moveSpeed = 0.2f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // UV units per second. At 0.2, the texture shifts one full width every 5 seconds.
        move += moveSpeed * Time.deltaTime;
        GetComponent<Renderer>().material.mainTextureOffset = new Vector2(move, 0);
	}
}
