/*
 * Fills a panel on start with `numEntries` copies of the `button` template. Each copy is labelled
 * with a year, counting down from the current one, and parented under this object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PopulateYearPanel : MonoBehaviour
{
    public int numEntries;
    public GameObject button;

    public virtual void Start()
    {
        int year = DateTime.Now.Year;
        for (int i = 0; i < this.numEntries; i++)
        {
            GameObject entry = UnityEngine.Object.Instantiate(this.button) as GameObject;
            // The first Text component in the copy gets the label, so entry 0 shows the current
            // year.
            entry.GetComponentInChildren<Text>().text = (year - i).ToString();
            entry.transform.SetParent(this.transform);
        }
    }

    public virtual void Update()
    {
    }

    public PopulateYearPanel()
    {
    }

    protected internal PopulateYearPanel(System.UIntPtr dummy) : base(dummy)
    {
    }
}
