/*
 * Generates a gradient texture, a two-submesh circle mesh and a rotate-and-scale animation clip at
 * start. Each piece goes through its generator's Initialize, build and Finalize calls in turn, and
 * the clip is then played on this object.
 */
using UnityEngine;
using Boo.Lang;
using UnityEngine.UI;
using UnityScript.Lang;
using System;

[Serializable]
public class ApplyProcTexture : MonoBehaviour
{
	public virtual void Start()
	{
		int TexSizeX = 256;
		int TexSizeY = 256;
		Texture2D tex = ProceduralTexGen.Initialize(TexSizeX, TexSizeY);
		ProceduralTexGen.LinearGradient(tex, new CompilerGenerated.PixelPassCallback(ProceduralTexGen.PassRGBA));
		ProceduralTexGen.Finalize(tex);
		int NbSubs = 2;
		Material mat = new Material(Shader.Find("Selvotra/TransparentDiffuseNOCULLING"));
		Color col = new Color(0.2f, 0.3f, 0.4f);
		mat.SetTexture("_MainTex", tex);
		mat.SetColor("_Color", col);
		// Every submesh slot holds the same material instance, so both submeshes share one texture
		// and tint.
		Material[] mats = new Material[NbSubs];
		for (int n = 0; n < NbSubs; n++) {
			mats[n] = mat;
		}
		Mesh mesh = ProceduralGeoGen.Initialize(gameObject, NbSubs, mats);
		ProceduralGeoGen.CreateCircleGeometry(mesh, Vector3.zero, 100, 1.85f, 2.05f);
		ProceduralGeoGen.CreateCircleGeometry(mesh, new Vector3(0, 2, 0), 100, 1.2f);
		ProceduralGeoGen.Finalize(gameObject, mesh);
		Animation an = ProceduralAnimGen.Initialize(gameObject);
		AnimationClip clip = new AnimationClip();
		ProceduralAnimGen.RotateX(clip, 1, 0, 180, new CompilerGenerated.CurveEvaluator(AnimationCurve.EaseInOut));
		ProceduralAnimGen.Scale(clip, 1, Vector3.one, Vector3.one * 2, new CompilerGenerated.CurveEvaluator(AnimationCurve.Linear));
		// The name registered here must match the string passed to Play below, or playback fails.
		ProceduralAnimGen.AddClip(an, "RotateAndScale", clip);
		ProceduralAnimGen.Finalize(clip);
		an.Play("RotateAndScale");
	}

	public virtual void EndOfProcAnimation(string parameter)
	{
		print(("Done :" + parameter));
	}

	public virtual void Main()
	{
	}
}
