/*
 * The game's Animator helpers for Lua: clips found by name, and animation events listened to by
 * name. A clip event whose function is "AnimatorEvent" carries the event name in its string
 * parameter; the listeners of that name get it with the state it fired in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    public static class AnimatorExtensions
    {
        public static AnimationClip GetAnimationClip(this Animator animator, string name)
        {
            // Returns the first clip with that exact name among the controller's clips, or null
            // when there is no controller or no match.
            RuntimeAnimatorController controller = animator.runtimeAnimatorController;
            if (controller == null)
            {
                return null;
            }

            foreach (AnimationClip clip in controller.animationClips)
            {
                if (clip != null && clip.name == name)
                {
                    return clip;
                }
            }

            return null;
        }

        public static SignalHandle ListenEvent(this Animator animator, string eventName, Action<string, AnimatorStateInfo> callback)
        {
            // One dispatcher per GameObject, added on first use and shared by every later
            // listener; Unity delivers animation events to components on the Animator's
            // GameObject, so it must sit there.
            EventDispatcher dispatcher = animator.GetComponent<EventDispatcher>();
            if (dispatcher == null)
            {
                dispatcher = animator.gameObject.AddComponent<EventDispatcher>();
            }

            return dispatcher.Add(eventName, callback);
        }

        public static IEnumerator WaitEvent(this Animator animator, string eventName)
        {
            bool fired = false;
            SignalHandle handle = null;
            // handle is assigned before any animation event can run the callback, which disposes
            // of it on the first event.
            handle = ListenEvent(animator, eventName, (name, state) =>
            {
                fired = true;
                handle.Dispose();
            });
            // The coroutine yields one frame at a time until the listener has fired.
            return WaitUntil(() => fired);
        }

        public static void WaitEvent(this Animator animator, string eventName, Action<string, AnimatorStateInfo> complete)
        {
            SignalHandle handle = null;
            handle = ListenEvent(animator, eventName, (name, state) =>
            {
                handle.Dispose();
                complete(name, state);
            });
        }

        private static IEnumerator WaitUntil(Func<bool> done)
        {
            while (!done())
            {
                yield return null;
            }
        }

        private sealed class EventDispatcher : MonoBehaviour
        {
            /// <summary>
            /// Listeners by event name; names are compared exactly.
            /// </summary>
            private readonly Dictionary<string, List<Action<string, AnimatorStateInfo>>> listeners =
                new Dictionary<string, List<Action<string, AnimatorStateInfo>>>();

            public SignalHandle Add(string eventName, Action<string, AnimatorStateInfo> callback)
            {
                List<Action<string, AnimatorStateInfo>> list;
                if (!listeners.TryGetValue(eventName, out list))
                {
                    list = new List<Action<string, AnimatorStateInfo>>();
                    listeners.Add(eventName, list);
                }

                list.Add(callback);
                // The handle is built on removing this callback from its name's list; the list
                // stays in the dictionary when it empties.
                return new SignalHandle(() => list.Remove(callback));
            }

            /// <summary>
            /// Reached through the "AnimatorEvent" function of clip events; a null string parameter
            /// matches listeners registered under the empty string, yet they receive the parameter
            /// as it is.
            /// </summary>
            private void AnimatorEvent(AnimationEvent evt)
            {
                List<Action<string, AnimatorStateInfo>> list;
                if (!listeners.TryGetValue(evt.stringParameter ?? string.Empty, out list))
                {
                    return;
                }

                // Calls a copy of the list, so callbacks that remove themselves or add others do
                // not break the loop; added ones first run on the next event.
                foreach (Action<string, AnimatorStateInfo> callback in list.ToArray())
                {
                    callback(evt.stringParameter, evt.animatorStateInfo);
                }
            }
        }
    }
}
