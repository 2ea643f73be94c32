/*
 * Moves the object down while CoreSystem.JungButton is set, and up toward EndPoint when neither it
 * nor CoreSystem.Broom is set.
 */
using UnityEngine;

public class Auto_Up_Down3 : MonoBehaviour 
{
    public float StartPoint;
    public float EndPoint;
    public float Timer;
    
	
	void Start () 
    {
	    
	}
	
	void Update () 
    {
        if (CoreSystem.JungButton == true)
        {
            // Timer keeps the last frame time from before the flag was set, so a flag set at time
            // 10 clears on the first frame after 14.
            if ((Time.time - Timer) > 4)
            {
                CoreSystem.JungButton = false;
            }
        }
        else
        {
            Timer = Time.time;
        }

        if (CoreSystem.Broom == false && CoreSystem.JungButton == false)
        {
            if (transform.position.y < EndPoint)
            {
                transform.Translate(transform.up * 4);
            }
        }
        else
        {
            // When Broom is set and JungButton is clear, neither branch moves the object, so it
            // stays put.
            if (transform.position.y > StartPoint && CoreSystem.JungButton == true)
            {
                transform.Translate(transform.up * -4);
            }
        }
	}
}
