/*
 * Keeps, per renderer, the shared materials it had and the clones that replace them while the game
 * edits that renderer's look (effects, skins, dyes). GetClonedMaterials clones once and hands back
 * the same clones until ResumeSharedMaterials puts the shared ones back. Where materials are edited
 * live (editor or art-edit mode), Update copies the registered shared materials into their clones.
 */
using System.Collections.Generic;
using Nirvana;
using UnityEngine;

public class MaterialMgr : Singleton<MaterialMgr>
{
    private class Entry
    {
        public Material[] shared;
        public Material[] cloned;
    }

    private readonly Dictionary<Renderer, Entry> entries = new Dictionary<Renderer, Entry>();
    private readonly Dictionary<Renderer, string[][]> syncs = new Dictionary<Renderer, string[][]>();
    private bool isArtEdit;

    public void OnGameStartup()
    {
        isArtEdit = PlayerPrefs.GetInt("develop_mode", 1) == 2;
    }

    public bool IsArtEdit()
    {
        return isArtEdit;
    }

    public bool IsNeedSyncMaterial()
    {
        return isArtEdit || Application.isEditor;
    }

    public void OnGameStop()
    {
        foreach (var renderer in new List<Renderer>(entries.Keys))
        {
            ResumeSharedMaterials(renderer);
        }

        syncs.Clear();
    }

    public void Update()
    {
        if (!IsNeedSyncMaterial())
        {
            return;
        }

        foreach (var kv in syncs)
        {
            Entry entry;
            if (kv.Key == null || !entries.TryGetValue(kv.Key, out entry))
            {
                continue;
            }

            string[] names = kv.Value[isArtEdit ? 1 : 0];
            for (int i = 0; i < entry.shared.Length; i++)
            {
                Material shared = entry.shared[i];
                Material cloned = entry.cloned[i];
                if (shared == null || cloned == null || names == null || System.Array.IndexOf(names, shared.name) < 0)
                {
                    continue;
                }

                // The clone keeps its own keywords and queue, which the game's effects set.
                string[] keywords = cloned.shaderKeywords;
                int queue = cloned.renderQueue;
                cloned.CopyPropertiesFromMaterial(shared);
                cloned.shaderKeywords = keywords;
                cloned.renderQueue = queue;
            }
        }
    }

    /// <summary>
    /// Registers the names of the renderer's shared materials that its clones follow, one list for
    /// normal play and one for art-edit mode.
    /// </summary>
    public void RegisterSyncMaterials(Renderer renderer, string[] nonArtSyncMaterials, string[] artSyncMaterials)
    {
        if (renderer != null)
        {
            syncs[renderer] = new string[][] { nonArtSyncMaterials, artSyncMaterials };
        }
    }

    public void UnRegisterSyncMaterials(Renderer armatureRenderer)
    {
        if (armatureRenderer != null)
        {
            syncs.Remove(armatureRenderer);
        }
    }

    public Material[] GetClonedMaterials(Renderer renderer)
    {
        if (renderer == null)
        {
            return new Material[0];
        }

        Entry entry;
        Material[] current = renderer.sharedMaterials;
        if (entries.TryGetValue(renderer, out entry) && SameMaterials(current, entry.cloned))
        {
            return entry.cloned;
        }

        // New, or the renderer got other materials since it was cloned: clone what it shows now.
        if (entry != null)
        {
            DestroyClones(entry);
        }

        entry = new Entry { shared = current, cloned = new Material[current.Length] };
        for (int i = 0; i < current.Length; i++)
        {
            if (current[i] != null)
            {
                entry.cloned[i] = new Material(current[i]) { name = current[i].name + " (Clone)" };
            }
        }

        entries[renderer] = entry;
        renderer.sharedMaterials = entry.cloned;
        return entry.cloned;
    }

    public Material GetClonedMaterial(Renderer renderer)
    {
        Material[] cloned = GetClonedMaterials(renderer);
        return cloned.Length > 0 ? cloned[0] : null;
    }

    public Material[] GetSharedMaterials(Renderer renderer)
    {
        if (renderer == null)
        {
            return new Material[0];
        }

        Entry entry;
        return entries.TryGetValue(renderer, out entry) ? (Material[])entry.shared.Clone() : renderer.sharedMaterials;
    }

    public Material GetSharedMaterial(Renderer renderer)
    {
        Material[] shared = GetSharedMaterials(renderer);
        return shared.Length > 0 ? shared[0] : null;
    }

    public void ResumeSharedMaterials(Renderer r)
    {
        Entry entry;
        if (r == null || !entries.TryGetValue(r, out entry))
        {
            return;
        }

        entries.Remove(r);
        if (SameMaterials(r.sharedMaterials, entry.cloned))
        {
            r.sharedMaterials = entry.shared;
        }

        DestroyClones(entry);
    }

    public void SetSharedMaterial(Renderer renderer, Material material)
    {
        SetSharedMaterials(renderer, new Material[] { material });
    }

    public void SetSharedMaterials(Renderer renderer, Material[] materials)
    {
        if (renderer == null)
        {
            return;
        }

        ResumeSharedMaterials(renderer);
        renderer.sharedMaterials = materials;
    }

    /// <summary>
    /// Gives the clones the keywords and render queues of their shared materials again.
    /// </summary>
    public void ResumeMaterialsKeywordsAndRenderQueue(Renderer renderer)
    {
        Entry entry;
        if (renderer == null || !entries.TryGetValue(renderer, out entry))
        {
            return;
        }

        for (int i = 0; i < entry.cloned.Length; i++)
        {
            if (entry.cloned[i] != null)
            {
                entry.cloned[i].shaderKeywords = entry.shared[i].shaderKeywords;
                entry.cloned[i].renderQueue = entry.shared[i].renderQueue;
            }
        }
    }

    private static bool SameMaterials(Material[] a, Material[] b)
    {
        if (a.Length != b.Length)
        {
            return false;
        }

        for (int i = 0; i < a.Length; i++)
        {
            if (!ReferenceEquals(a[i], b[i]))
            {
                return false;
            }
        }

        return true;
    }

    private static void DestroyClones(Entry entry)
    {
        foreach (var m in entry.cloned)
        {
            if (m != null)
            {
                Object.Destroy(m);
            }
        }
    }
}
