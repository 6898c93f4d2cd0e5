/*
 * Swaps the skybox by cross-fading six face textures loaded from Resources under a name prefix.
 * SwapTo only records the requested prefix. Update picks it up when no swap is running, then
 * either swaps at once or fires the Animator "switch" trigger. StartOfSkyTransition puts the old
 * and new faces into transitionSkybox and shows it, and Update feeds blend into "_Blend".
 * EndOfSkyTransition then shows sourceSkyboxMat, which by then holds the new faces.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = System.Array;

[Serializable]
public class EnvironmentSkySwapper : MonoBehaviour
{
    public Camera camera;

    public float blend = 0f;

    public string[] skyboxes;

    private int currentIndex = -1;

    public Material transitionSkybox;

    public Skybox targetSkybox;

    public Material sourceSkyboxMat;

    /// <summary>
    /// Prefix currently shown or loading; swapSkyboxMat is the latest request.
    /// </summary>
    private string targetSkyboxMat;

    private string swapSkyboxMat;

    private Animator animator;

    private bool instant;

    /// <summary>
    /// While true, new requests only overwrite swapSkyboxMat, so only the last one is applied after
    /// the swap ends.
    /// </summary>
    private bool swapping;

    public virtual void Start()
    {
        animator = (Animator) GetComponent(typeof(Animator));
    }

    public virtual void Update()
    {
        // This compares material references, so blend is written only while the transition
        // material is shown.
        if (targetSkybox.material == transitionSkybox)
        {
            targetSkybox.material.SetFloat("_Blend", blend);
        }
        if (!swapping && targetSkyboxMat != swapSkyboxMat)
        {
            targetSkyboxMat = swapSkyboxMat;
            if (instant)
            {
                SwapSky();
            }
            else
            {
                animator.SetTrigger("switch");
            }
        }
    }

    public virtual void SwapTo(int index, bool instant)
    {
        // Out-of-range indices and repeats of the current index are ignored.
        if (index >= 0 && index < Extensions.get_length((Array)skyboxes) && currentIndex != index)
        {
            swapSkyboxMat = skyboxes[index];
            currentIndex = index;
            this.instant = instant;
        }
    }

    /// <summary>
    /// The instant path runs the whole transition in one frame, ending on sourceSkyboxMat with the
    /// new faces.
    /// </summary>
    public virtual void SwapSky()
    {
        StartOfSkyTransition();
        targetSkybox.material.SetFloat("_Blend", blend);
        EndOfSkyTransition();
    }

    public virtual void StartOfSkyTransition()
    {
        // With prefix X, one texture "XSide" is used for all four horizontal faces; otherwise
        // XLeft, XRight, XFront and XBack are loaded.
        var sideTex = ((Texture2D) Resources.Load(RuntimeServices.op_Addition(targetSkyboxMat, "Side"), typeof(Texture2D)) as Texture2D);
        Texture2D leftTex;
        Texture2D rightTex;
        Texture2D frontTex;
        Texture2D backTex;
        if (sideTex != null)
        {
            leftTex = sideTex;
            rightTex = sideTex;
            frontTex = sideTex;
            backTex = sideTex;
        }
        else
        {
            leftTex = ((Texture2D) Resources.Load(RuntimeServices.op_Addition(targetSkyboxMat, "Left"), typeof(Texture2D)) as Texture2D);
            rightTex = ((Texture2D) Resources.Load(RuntimeServices.op_Addition(targetSkyboxMat, "Right"), typeof(Texture2D)) as Texture2D);
            frontTex = ((Texture2D) Resources.Load(RuntimeServices.op_Addition(targetSkyboxMat, "Front"), typeof(Texture2D)) as Texture2D);
            backTex = ((Texture2D) Resources.Load(RuntimeServices.op_Addition(targetSkyboxMat, "Back"), typeof(Texture2D)) as Texture2D);
        }
        var upTex = ((Texture2D) Resources.Load(RuntimeServices.op_Addition(targetSkyboxMat, "Up"), typeof(Texture2D)) as Texture2D);
        var downTex = ((Texture2D) Resources.Load(RuntimeServices.op_Addition(targetSkyboxMat, "Down"), typeof(Texture2D)) as Texture2D);
        // The old faces must be read from sourceSkyboxMat before the writes below overwrite it
        // with the new ones.
        transitionSkybox.SetTexture("_FrontTex", sourceSkyboxMat.GetTexture("_FrontTex"));
        transitionSkybox.SetTexture("_FrontTex2", (Texture) frontTex);
        transitionSkybox.SetTexture("_RightTex", sourceSkyboxMat.GetTexture("_RightTex"));
        transitionSkybox.SetTexture("_RightTex2", (Texture) rightTex);
        transitionSkybox.SetTexture("_LeftTex", sourceSkyboxMat.GetTexture("_LeftTex"));
        transitionSkybox.SetTexture("_LeftTex2", (Texture) leftTex);
        transitionSkybox.SetTexture("_BackTex", sourceSkyboxMat.GetTexture("_BackTex"));
        transitionSkybox.SetTexture("_BackTex2", (Texture) backTex);
        transitionSkybox.SetTexture("_UpTex", sourceSkyboxMat.GetTexture("_UpTex"));
        transitionSkybox.SetTexture("_UpTex2", (Texture) upTex);
        transitionSkybox.SetTexture("_DownTex", sourceSkyboxMat.GetTexture("_DownTex"));
        transitionSkybox.SetTexture("_DownTex2", (Texture) downTex);
        // Each transition starts with _Blend at 0; Update then copies blend into it every frame.
        transitionSkybox.SetFloat("_Blend", (float) 0);
        targetSkybox.material = transitionSkybox;
        // sourceSkyboxMat now holds the new faces, and the next transition reads them as the old
        // set.
        sourceSkyboxMat.SetTexture("_FrontTex", (Texture) frontTex);
        sourceSkyboxMat.SetTexture("_RightTex", (Texture) rightTex);
        sourceSkyboxMat.SetTexture("_LeftTex", (Texture) leftTex);
        sourceSkyboxMat.SetTexture("_BackTex", (Texture) backTex);
        sourceSkyboxMat.SetTexture("_UpTex", (Texture) upTex);
        sourceSkyboxMat.SetTexture("_DownTex", (Texture) downTex);
        swapping = true;
    }

    public virtual void EndOfSkyTransition()
    {
        // Clearing swapping lets Update start any request that arrived during the transition.
        targetSkybox.material = sourceSkyboxMat;
        swapping = false;
    }
}
