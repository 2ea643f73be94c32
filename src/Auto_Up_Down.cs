/*
 * Each frame, moves the object up toward EndPoint while CoreSystem.OpenFoodLvUP is false, and
 * otherwise down toward StartPoint.
 */
using UnityEngine;

public class Auto_Up_Down : MonoBehaviour
{
    public float StartPoint;
    public float EndPoint;
  

	void Start () 
    {
	
	}
	
	void Update () 
    {
        if (CoreSystem.OpenFoodLvUP == false)
        {
            // Each step is 4 units per frame, not scaled by frame time, so the object can pass the
            // bound by up to 4 units.
            if (transform.position.y < EndPoint)
            {
                transform.Translate(transform.up * 4);
            }
        }
        else
        {

            if (transform.position.y > StartPoint)
            {
                transform.Translate(transform.up * -4);
            }
        }
	}
}
