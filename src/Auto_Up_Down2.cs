/*
 * Raises the object toward EndPoint while Control.DontStart is false; once it is true, lowers it
 * toward StartPoint only while Control.OpenButton is also true.
 */
using UnityEngine;

public class Auto_Up_Down2 : MonoBehaviour
{
    public float StartPoint;
    public float EndPoint;
  

	void Start () 
    {
	
	}
	
	void Update () 
    {
        if (Control.DontStart == false)
        {
            if (transform.position.y < EndPoint)
            {
                transform.Translate(transform.up * 4);
            }
        }
        else
        {

            if (transform.position.y > StartPoint && Control.OpenButton == true && Control.DontStart == true)
            {
                // While OpenButton is false in this branch, the object stays wherever it stopped.
                transform.Translate(transform.up * -4);
            }
        }
	}
}
