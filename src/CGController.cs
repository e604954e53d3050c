/*
 * Plays a cut-scene on the PlayableDirector beside it for duration seconds: actors are bound to
 * its named tracks, tracks can be muted, the index-th button under it calls its opera callback,
 * and the end (reached or skipped, not stopped) calls back, after a camera fade when needFadeOut.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

public class CGController : MonoBehaviour
{
    public string[] tracks = new string[0];
    public float duration = 1f;
    public bool needFadeOut;

    private readonly Dictionary<string, GameObject> bindings = new Dictionary<string, GameObject>();
    private readonly HashSet<string> muted = new HashSet<string>();
    private Action playEnd;
    private bool playing;

    public PlayableDirector GetPlayableDirector()
    {
        return GetComponent<PlayableDirector>() ?? gameObject.AddComponent<PlayableDirector>();
    }

    public GameObject GetBinding(string track)
    {
        GameObject go;
        return bindings.TryGetValue(track, out go) && !muted.Contains(track) ? go : null;
    }

    public void SetOperaBtnCallback(int index, Action<int> callback)
    {
        Button[] buttons = GetComponentsInChildren<Button>(true);
        if (index >= 0 && index < buttons.Length)
        {
            buttons[index].onClick.RemoveAllListeners();
            buttons[index].onClick.AddListener(() => callback(index));
        }
    }

    /// <summary>
    /// Binds actor to the track of that name; false when the cut-scene has no such track.
    /// </summary>
    public bool AddActor(GameObject actor, string track)
    {
        if (Array.IndexOf(tracks, track) < 0)
        {
            return false;
        }

        bindings[track] = actor;
        return true;
    }

    public void SetTrackMute(string track, bool mute)
    {
        if (mute)
        {
            muted.Add(track);
        }
        else
        {
            muted.Remove(track);
        }
    }

    public void SetPlayEndCallback(Action callback)
    {
        playEnd = callback;
    }

    public void Play()
    {
        PlayableDirector director = GetPlayableDirector();
        director.time = 0;
        director.Play();
        playing = true;
    }

    public void Stop()
    {
        playing = false;
        GetPlayableDirector().Stop();
    }

    public void Skip()
    {
        if (playing)
        {
            End();
        }
    }

    private void Update()
    {
        if (!playing)
        {
            return;
        }

        PlayableDirector director = GetPlayableDirector();
        director.time += Time.deltaTime;
        if (director.time >= duration)
        {
            End();
        }
    }

    private void End()
    {
        Stop();
        if (needFadeOut && CameraFadeInAndOut.Instance != null)
        {
            CameraFadeInAndOut.Instance.TriggerFade();
        }

        if (playEnd != null)
        {
            playEnd();
        }
    }
}
