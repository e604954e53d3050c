/*
 * Runs the channel SDK's results on the main thread: tasks posted from any thread run in Update,
 * which the game's root calls once a frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class SdkScheduler
{
    private static readonly Queue<Action> tasks = new Queue<Action>();

    public static void PostTask(Action task)
    {
        lock (tasks)
        {
            tasks.Enqueue(task);
        }
    }

    public static void Update()
    {
        int count;
        lock (tasks)
        {
            count = tasks.Count;
        }

        for (int i = 0; i < count; i++)
        {
            Action task;
            lock (tasks)
            {
                task = tasks.Dequeue();
            }

            try
            {
                task();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}
