/*
 * Hands out one shared screenshot tracker, created on the first request, with ".jpg" passed to the
 * base. Shot is the hook that subclasses override.
 */
using UnityEngine;
using System.Collections.Generic;
using DraneBex.Core;

public abstract class WGScreenTrackManager: BaseTrackerManager
{
    static WGScreenTrackManager _screenTrackManager;

    protected WGScreenTrackManager(Dictionary<string, string> config): base(".jpg", config, 200)
    {

    }

    /// <summary>
    /// Config only matters on the first call; every later call returns the instance it already
    /// holds.
    /// </summary>
    public static WGScreenTrackManager Get(Dictionary<string, string> config)
    {
        if(_screenTrackManager == null){
            _screenTrackManager = new DraneBex.Core.WGJavaMediaProjectionScreenTrackManager(config);
        }
        return _screenTrackManager;
    }

    virtual protected bool Shot(string path)
    {
        return false;
    }
}
