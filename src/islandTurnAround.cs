using UnityEngine;

public class islandTurnAround : MonoBehaviour
{

    /// <summary>
    /// Degrees per second around the local Y axis.
    /// </summary>
    public float rotatSpeed = 10;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        transform.Rotate(0, rotatSpeed * Time.deltaTime
            , 0);
    }
}
