/*
 * Destroys its GameObject when Finished is called while the Animator's "activate" flag is false.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DestroyWhenFinished : MonoBehaviour
{
    public virtual void Finished()
    {
        if (!((Animator) GetComponent(typeof(Animator))).GetBool("activate"))
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.gameObject);
        }
    }
}
