/*
 * Holds an inspector reference to a StandaloneInputModule; no shown method reads or changes it.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

[Serializable]
public class StandaloneDisable : MonoBehaviour
{
    public StandaloneInputModule standaloneInput;
    
    public virtual void Main()
    {
    }
    
    public StandaloneDisable()
    {
    }

    protected internal StandaloneDisable(System.UIntPtr dummy) : base(dummy)
    {
    }
}
