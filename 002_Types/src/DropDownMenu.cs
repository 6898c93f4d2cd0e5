/*
 * Builds a drop-down of buttons from a string array and remembers the picked entry. Init clears
 * old child buttons, creates one per item under layoutParent, wires each click to SetField, then
 * hides the menu. SetField writes the chosen text into field and closes the menu; GetSelected and
 * GetSelectedIndex report the choice.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

[Serializable]
public class DropDownMenu : MonoBehaviour
{
    public GameObject field;
    public GameObject menuButtonPrefab;
    public GameObject layoutParent;
    private string[] menuItems;
    /// <summary>
    /// -1 means nothing has been selected yet.
    /// </summary>
    private int selectedIndex = -1;

    public virtual void Init(string[] menuItems)
    {
        Button[] children = this.GetComponentsInChildren<Button>(true);
        foreach (Button child in children)
        {
            GameObject.Destroy(child.gameObject);
        }
        this.menuItems = menuItems;
        for (int i = 0; i < menuItems.Length; i++)
        {
            GameObject menuButtonGo = UnityEngine.Object.Instantiate(this.menuButtonPrefab) as GameObject;
            menuButtonGo.GetComponentInChildren<Text>().text = menuItems[i];
            // Each lambda needs its own copy; capturing the shared i would make every button pass
            // menuItems.Length.
            int index = i;
            menuButtonGo.GetComponent<Button>().onClick.AddListener(() =>
            {
                this.SetField(index);
            });
            // Passing false keeps the prefab's local layout values instead of its world position.
            menuButtonGo.transform.SetParent(this.layoutParent.transform, false);
        }
        this.gameObject.SetActive(false);
    }

    public virtual void OpenDropDown()
    {
        this.gameObject.SetActive(true);
    }

    public virtual void CloseDropDown()
    {
        this.gameObject.SetActive(false);
    }

    public virtual void SetField(int index)
    {
        // An out-of-range index changes nothing but still closes the menu.
        if (index >= 0 && index < this.menuItems.Length)
        {
            this.field.GetComponentInChildren<Text>().text = this.menuItems[index];
            this.selectedIndex = index;
        }
        CloseDropDown();
    }

    public virtual string GetSelected()
    {
        // Returns an empty string before Init, with no items, or with no valid selection.
        return ((this.menuItems != null) && (this.menuItems.Length > 0) && (this.selectedIndex >= 0) && (this.selectedIndex < this.menuItems.Length)) ? this.menuItems[selectedIndex] : string.Empty;
    }

    public virtual int GetSelectedIndex()
    {
        return this.selectedIndex;
    }
}
