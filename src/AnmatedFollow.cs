/*
 * Each frame, checks whether Target has switched to a different clip id and, if so, makes ME play
 * that same clip.
 */
using UnityEngine;

public class AnmatedFollow : MonoBehaviour
{
    public tk2dAnimatedSprite Target;
    public tk2dAnimatedSprite ME;

    public int buffer;

    void Start()
    {
    	buffer = Target.clipId;
    }

    void OnEnable()
    {
    	buffer = Target.clipId;
    }

    void Update()
    {
    	// ME plays only when the id changes, so its clip is not restarted every frame.
    	if(buffer != Target.clipId)
    	{
    		buffer = Target.clipId;
    		ME.Play(buffer);
    	}
    }
}
