/*
 * Blends the scene's ambient light between a source and a target color, reading the public blend
 * factor every frame. SwapTo picks a target from ambientList and SwapToBox picks boxColor; each
 * fires the Animator "switch" trigger unless the change is instant. EndOfTransition snaps to the
 * target and makes it the new source.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = System.Array;

[Serializable]
public class AmbientTransition : MonoBehaviour
{
    public float blend = 0f;

    public Color boxColor;

    private Color sourceColor;

    private Color targetColor;

    public Color[] ambientList;

    /// <summary>
    /// -1 means boxColor is the target rather than a list entry, so any list index counts as a
    /// change.
    /// </summary>
    private int currentIndex = -1;

    private Animator animator;

    public virtual void Start()
    {
        sourceColor = boxColor;
        animator = (Animator) GetComponent(typeof(Animator));
    }

    public virtual void SwapTo(int index, bool instant)
    {
        if (index < Extensions.get_length((Array)ambientList) && index != currentIndex)
        {
            targetColor = ambientList[index];
            currentIndex = index;
            // An instant swap fires no trigger, so the light moves only as far as the current
            // blend value allows.
            if (!instant)
            {
                animator.SetTrigger("switch");
            }
        }
    }

    public virtual void SwapToBox()
    {
        targetColor = boxColor;
        currentIndex = -1;
        animator.SetTrigger("switch");
    }

    public virtual void Update()
    {
        RenderSettings.ambientLight = Color.Lerp(sourceColor, targetColor, blend);
    }

    public virtual void EndOfTransition()
    {
        RenderSettings.ambientLight = targetColor;
        // The next transition then starts from the color this one ended on.
        sourceColor = targetColor;
    }

    public AmbientTransition()
    {
    }

    protected internal AmbientTransition(System.UIntPtr dummy) : base(dummy)
    {
    }
}
