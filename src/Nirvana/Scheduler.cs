/*
 * The game's main-thread scheduler: per-frame listeners, delayed calls and tasks posted from any
 * thread, all run from Update, which the game's root calls once a frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    public static class Scheduler
    {
        /// <summary>
        /// A call waiting on the clock; time is the absolute Time.time at which it becomes due.
        /// </summary>
        private struct DelayTask
        {
            public float time;
            public Action task;
        }

        private static readonly List<Action> frameListeners = new List<Action>();
        private static readonly List<DelayTask> delayTasks = new List<DelayTask>();
        private static readonly List<Action> postTasks = new List<Action>();
        /// <summary>
        /// Reused each frame as the list of calls to run, so posting, delaying or adding listeners
        /// from inside a call does not change the list being walked.
        /// </summary>
        private static readonly List<Action> running = new List<Action>();

        public static void AddFrameListener(Action listener)
        {
            frameListeners.Add(listener);
        }

        public static void RemoveFrameListener(Action listener)
        {
            frameListeners.Remove(listener);
        }

        public static void Delay(Action task, float delay)
        {
            // Measured in game time. For example, at Time.time 10 a delay of 2.5 is due at 12.5,
            // and a zero or negative delay runs at the next Update.
            delayTasks.Add(new DelayTask { time = Time.time + delay, task = task });
        }

        /// <summary>
        /// Only postTasks is locked, so this is the one entry point that other threads may call;
        /// the other lists belong to the main thread.
        /// </summary>
        public static void PostTask(Action task)
        {
            lock (postTasks)
            {
                postTasks.Add(task);
            }
        }

        public static void Update()
        {
            // The posted tasks are moved out under the lock so posting threads wait only for the
            // copy; anything posted while the tasks run waits for the next frame.
            running.Clear();
            lock (postTasks)
            {
                running.AddRange(postTasks);
                postTasks.Clear();
            }

            foreach (DelayTask delayTask in delayTasks)
            {
                if (delayTask.time <= Time.time)
                {
                    running.Add(delayTask.task);
                }
            }

            // This is the same test as the loop above, so each due task is queued exactly once and
            // then dropped.
            delayTasks.RemoveAll(t => t.time <= Time.time);
            running.AddRange(frameListeners);
            // The order is posted tasks, then due delayed calls, then frame listeners; a throwing
            // call is logged and the rest still run.
            foreach (Action task in running)
            {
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
}
