// Stand-in for the 2D Toolkit (tk2d): sprite animation (tk2dSpriteAnimator, tk2dSpriteAnimation,
// tk2dSpriteAnimationClip, tk2dSpriteAnimationFrame). The animation libraries are art and not written:
// Play(name) plays a placeholder clip of that name once (one blank frame, 0.2 s of game time, counted
// in Update) and then reports AnimationCompleted, unless the scene names the clip as one its art loops.
// Placeholder frames carry no events.
using System;
using System.Collections.Generic;
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
	// One blank frame at 5 frames a second: a placeholder clip lasts 0.2 s.
	const float PlaceholderFps = 5f;

	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip, int> AnimationEventTriggered;

	// The clips whose art loops: they play until another clip is played, and never complete.
	public static readonly HashSet<string> loopingClips = new HashSet<string>();

	tk2dSpriteAnimationClip _clip;
	float _clipTime;
	bool _playing;

	public tk2dSpriteAnimation Library { get; set; }

	public void Play(string name)
	{
		tk2dSpriteAnimationClip clip = new tk2dSpriteAnimationClip();
		clip.name = name;
		clip.fps = PlaceholderFps;
		clip.wrapMode = tk2dSpriteAnimationClip.WrapMode.Once;
		clip.frames = new tk2dSpriteAnimationFrame[] { new tk2dSpriteAnimationFrame() };
		playFrom(clip, 0);
	}

	// Plays the current clip again from the frame; before any clip, an unnamed placeholder clip.
	public void PlayFromFrame(int frame)
	{
		if (_clip == null)
			Play(string.Empty);
		playFrom(_clip, frame);
	}

	public void Stop()
	{
		_playing = false;
	}

	void playFrom(tk2dSpriteAnimationClip clip, int frame)
	{
		_clip = clip;
		_clipTime = Math.Min(frame, clip.frames.Length) / clip.fps;
		_playing = true;
	}

	void Update()
	{
		if (!_playing)
			return;
		_clipTime += Time.deltaTime;
		if (_clipTime < _clip.frames.Length / _clip.fps || loopingClips.Contains(_clip.name))
			return;
		_playing = false;
		if (AnimationCompleted != null)
			AnimationCompleted(this, _clip);
	}
}

// An animation library asset (Resources.Load(path, typeof(tk2dSpriteAnimation))); its clips are art.
public class tk2dSpriteAnimation : UnityEngine.Object
{
}

public class tk2dSpriteAnimationClip
{
	public enum WrapMode
	{
		Once
	}

	public string name;
	public float fps;
	public tk2dSpriteAnimationFrame[] frames;
	public WrapMode wrapMode;
}

public class tk2dSpriteAnimationFrame
{
	public int eventInt;
}
