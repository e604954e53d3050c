/*
 * A dropdown that shows activeGameObject and hides inactiveGameObject while its list is open
 * (and the other way round when it closes), telling its listeners each change.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class DropdownEx : Dropdown
{
    /// <summary>
    /// Both arrays start empty rather than null, and ShowGameObject skips null entries, so it works
    /// before anything is assigned.
    /// </summary>
    public GameObject[] activeGameObject = new GameObject[0];
    public GameObject[] inactiveGameObject = new GameObject[0];
    public Action<bool> OnShowStatusChange;
    /// <summary>
    /// Mirrors whether the list is open; the class itself sets it only through SetStatus.
    /// </summary>
    public bool ListShowStatus;

    public void ShowGameObject(bool show)
    {
        foreach (GameObject go in activeGameObject)
        {
            if (go != null)
            {
                go.SetActive(show);
            }
        }

        foreach (GameObject go in inactiveGameObject)
        {
            if (go != null)
            {
                go.SetActive(!show);
            }
        }
    }

    public void AddListChangeListener(Action<bool> listener)
    {
        // Combines delegates, so adding the same listener twice makes it run twice per change.
        OnShowStatusChange += listener;
    }

    public void RemoveListChangeListener(Action<bool> listener)
    {
        OnShowStatusChange -= listener;
    }

    protected override GameObject CreateDropdownList(GameObject template)
    {
        // The open status is applied before the base builds the list, so the shown objects and
        // listeners update before the list exists.
        SetStatus(true);
        return base.CreateDropdownList(template);
    }

    protected override void DestroyDropdownList(GameObject dropdownList)
    {
        // The base removes the list first; only then is the closed status applied and reported.
        base.DestroyDropdownList(dropdownList);
        SetStatus(false);
    }

    private void SetStatus(bool show)
    {
        ListShowStatus = show;
        ShowGameObject(show);
        if (OnShowStatusChange != null)
        {
            OnShowStatusChange(show);
        }
    }
}
