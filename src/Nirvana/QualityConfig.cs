/*
 * The game's quality levels (0 is the highest), loaded from Resources/QualityConfig. Setting
 * QualityLevel clamps it to the levels there are, applies that level to the engine's quality
 * settings (with the shadow quality a level may be given by SetOverrideShadowQuality) and tells
 * the listeners when it changed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Nirvana
{
    /// <summary>
    /// Its state is static: the loaded asset, the current level index, the listeners and the
    /// per-level shadow overrides; the asset itself only holds the list of levels. Every path that
    /// changes engine settings ends in Apply, which looks up the current level in the asset and
    /// does nothing when the asset or that level is missing. ClearInstance and OnGameStop drop the
    /// cached asset, so the next access reloads it.
    /// </summary>
    public sealed class QualityConfig : ScriptableObject
    {
        public QualityLevel[] Levels = new QualityLevel[0];

        private static QualityConfig instance;
        private static int qualityLevel;
        private static readonly LinkedList<Action> listeners = new LinkedList<Action>();
        private static readonly Dictionary<int, ShadowQuality> shadowOverrides = new Dictionary<int, ShadowQuality>();

        public static QualityConfig Instance
        {
            get
            {
                if (instance == null)
                {
                    // Null when no such asset exists; GetMaxQualityLevel then reports 0 and Apply
                    // does nothing.
                    instance = Resources.Load<QualityConfig>("QualityConfig");
                }
                return instance;
            }
        }

        public static int QualityLevel
        {
            get { return qualityLevel; }
            set
            {
                // With 5 levels, 7 becomes 4 and -2 becomes 0; with no asset or no levels every
                // value becomes 0.
                int level = Mathf.Clamp(value, 0, Mathf.Max(0, GetMaxQualityLevel()));
                bool changed = level != qualityLevel;
                qualityLevel = level;
                // Applied even when the level is unchanged, so setting the same level reapplies
                // the settings; listeners are told only on a change.
                Apply();
                if (changed)
                {
                    // Iterates a copy, so a listener may unlisten itself during the notification.
                    foreach (var listener in new List<Action>(listeners))
                    {
                        listener();
                    }
                }
            }
        }

        public static int GetMaxQualityLevel()
        {
            return Instance == null ? 0 : Instance.GetLevelCount() - 1;
        }

        public static LinkedListNode<Action> ListenQualityChanged(Action action)
        {
            return listeners.AddLast(action);
        }

        public static void UnlistenQualtiy(LinkedListNode<Action> node)
        {
            // A node that belongs to no list or to another list, e.g. one already removed, is
            // ignored, so unlistening twice does no harm.
            if (node.List == listeners)
            {
                listeners.Remove(node);
            }
        }

        public static void SetOverrideShadowQuality(int level, int shadowQuality)
        {
            // Clamped to the three ShadowQuality values (Disable, HardOnly, All); kept per level
            // until OnGameStop.
            shadowOverrides[level] = (ShadowQuality)Mathf.Clamp(shadowQuality, 0, 2);
            if (level == qualityLevel)
            {
                Apply();
            }
        }

        public static void ClearInstance()
        {
            instance = null;
        }

        public static void OnGameStop()
        {
            // The current quality level itself is kept.
            listeners.Clear();
            shadowOverrides.Clear();
            instance = null;
        }

        public int GetLevelCount()
        {
            return Levels.Length;
        }

        public QualityLevel GetLevel(int index)
        {
            return index >= 0 && index < Levels.Length ? Levels[index] : null;
        }

        public QualityLevel GetLevel(string name)
        {
            return Array.Find(Levels, l => l.Name == name);
        }

        private static void Apply()
        {
            var level = Instance == null ? null : Instance.GetLevel(qualityLevel);
            if (level == null)
            {
                return;
            }
            ShadowQuality shadows;
            // An override for the current level takes precedence over the level's own
            // ShadowQuality.
            level.Apply(shadowOverrides.TryGetValue(qualityLevel, out shadows) ? shadows : level.ShadowQuality);
        }
    }
}
