// Stand-in for 2D Toolkit (tk2d), not the library itself: sprites by name, animated clips, text
// meshes that change on Commit and buttons that send their message. Nothing is drawn; the host
// reads what would be shown.
using System;
using UnityEngine;

/// <summary>The sprite names of a collection; a sprite's id is its index.</summary>
public class tk2dSpriteCollectionData
{
	public string[] spriteNames;
	public tk2dSpriteCollectionData(params string[] names) { spriteNames = names; }
	public int GetSpriteIdByName(string name) { return Array.IndexOf(spriteNames, name); }
}

[RequireComponent(typeof(Renderer))]
public class tk2dSprite : MonoBehaviour
{
	public tk2dSpriteCollectionData collection;
	public int spriteId;
	public Vector3 scale = Vector3.one;
	public Color color = Color.white;

	public int GetSpriteIdByName(string name) { return collection == null ? -1 : collection.GetSpriteIdByName(name); }
	public string spriteName
	{
		get { return collection != null && spriteId >= 0 && spriteId < collection.spriteNames.Length ? collection.spriteNames[spriteId] : spriteId.ToString(); }
	}
}

/// <summary>A named clip: sprite ids shown one after another at fps; a clip that does not loop stops on its last frame.</summary>
public class tk2dSpriteAnimationClip
{
	public string name;
	public int[] frames;
	public float fps = 10;
	public bool loop = true;
}

/// <summary>A library of clips; a clip's id is its index.</summary>
public class tk2dSpriteAnimation
{
	public tk2dSpriteAnimationClip[] clips;
	public tk2dSpriteAnimation(params tk2dSpriteAnimationClip[] clips) { this.clips = clips; }
}

public class tk2dAnimatedSprite : tk2dSprite
{
	public tk2dSpriteAnimation anim;
	public int clipId;
	public bool playing;
	float clipTime;

	public int GetClipIdByName(string name)
	{
		if (anim == null) return -1;
		for (int i = 0; i < anim.clips.Length; i++)
			if (anim.clips[i].name == name) return i;
		return -1;
	}

	public void Play(string name) { Play(GetClipIdByName(name)); }
	public void Play(int id)
	{
		if (anim == null || id < 0 || id >= anim.clips.Length) return;
		clipId = id;
		Play();
	}
	/// <summary>The current clip from its start.</summary>
	public void Play()
	{
		if (anim == null || clipId < 0 || clipId >= anim.clips.Length) return;
		clipTime = 0;
		playing = true;
		spriteId = anim.clips[clipId].frames[0];
	}

	void Update()
	{
		if (!playing) return;
		tk2dSpriteAnimationClip clip = anim.clips[clipId];
		clipTime += Time.deltaTime;
		int frame = (int)(clipTime * clip.fps);
		if (clip.loop) frame %= clip.frames.Length;
		else if (frame >= clip.frames.Length) { frame = clip.frames.Length - 1; playing = false; }
		spriteId = clip.frames[frame];
	}
}

[RequireComponent(typeof(Renderer))]
public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";
	/// <summary>What the mesh shows: the text as of the last Commit.</summary>
	public string shownText = "";
	public void Commit() { shownText = text; }
}

/// <summary>A press while enabled sends messageName to targetObject; a press while disabled does nothing.</summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName = "";

	public bool Press()
	{
		if (!enabled || !gameObject.activeInHierarchy || !targetObject) return false;
		targetObject.SendMessage(messageName);
		return true;
	}
}
