/*
 * Runs the weather scripts' per-camera work. Cameras with YYWeatherCamera forward their pre-cull,
 * pre-render and post-render events here while cameraEnable is set (it is set while the manager
 * is enabled). Pre-cull calls each registered callback (one per owner). The effects' command
 * buffers are attached to their camera at pre-render and detached at post-render, so they only
 * run for the camera they were built for.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class YYCommandBufferManager : MonoBehaviour
{
    public static bool cameraEnable;

    private static YYCommandBufferManager instance;

    private readonly List<KeyValuePair<MonoBehaviour, Action<Camera>>> preCullEvents = new List<KeyValuePair<MonoBehaviour, Action<Camera>>>();
    private readonly List<WeatherCommandBuffer> commandBuffers = new List<WeatherCommandBuffer>();

    public static YYCommandBufferManager Instance { get { return YYWeather.FindOrCreateInstance(ref instance, false); } }

    private void OnEnable()
    {
        instance = this;
        cameraEnable = true;
    }

    private void OnDisable()
    {
        cameraEnable = false;
    }

    private void OnDestroy()
    {
        foreach (WeatherCommandBuffer buffer in commandBuffers.ToArray())
        {
            RemoveCommandBuffer(buffer);
        }
        if (instance == this)
        {
            instance = null;
        }
    }

    /// <summary>
    /// Registering again for the same owner replaces its callback.
    /// </summary>
    public void RegisterPreCull(Action<Camera> callback, MonoBehaviour owner)
    {
        UnregisterPreCull(owner);
        preCullEvents.Add(new KeyValuePair<MonoBehaviour, Action<Camera>>(owner, callback));
    }

    public void UnregisterPreCull(MonoBehaviour owner)
    {
        preCullEvents.RemoveAll(kv => ReferenceEquals(kv.Key, owner));
    }

    public void AddCommandBuffer(WeatherCommandBuffer buffer)
    {
        if (buffer != null && !commandBuffers.Contains(buffer))
        {
            commandBuffers.Add(buffer);
        }
    }

    public void RemoveCommandBuffer(WeatherCommandBuffer buffer)
    {
        if (buffer != null && commandBuffers.Remove(buffer) && buffer.Camera != null)
        {
            buffer.Camera.RemoveCommandBuffer(buffer.RenderQueue, buffer.CommandBuffer);
        }
    }

    public void CameraPreCull(Camera camera)
    {
        foreach (KeyValuePair<MonoBehaviour, Action<Camera>> kv in preCullEvents.ToArray())
        {
            if (kv.Key != null)
            {
                kv.Value(camera);
            }
        }
    }

    public void CameraPreRender(Camera camera)
    {
        foreach (WeatherCommandBuffer buffer in commandBuffers)
        {
            if (buffer.Camera == camera && Array.IndexOf(camera.GetCommandBuffers(buffer.RenderQueue), buffer.CommandBuffer) < 0)
            {
                camera.AddCommandBuffer(buffer.RenderQueue, buffer.CommandBuffer);
            }
        }
    }

    public void CameraPostRender(Camera camera)
    {
        foreach (WeatherCommandBuffer buffer in commandBuffers)
        {
            if (buffer.Camera == camera)
            {
                camera.RemoveCommandBuffer(buffer.RenderQueue, buffer.CommandBuffer);
            }
        }
    }
}
