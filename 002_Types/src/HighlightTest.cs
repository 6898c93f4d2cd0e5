/*
 * Each frame while on is set, turns on this object's Highlighter in the chosen color.
 */
using System;
using HighlightingSystem;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Runtime.Versioning;

[Serializable]
public class HighlightTest : MonoBehaviour
{
	public Color color;

	public bool on;

	private Highlighter highlighter;

	public virtual void Start()
	{
		// The component is looked up once here, and Update relies on it being present.
		highlighter = (Highlighter) GetComponent(typeof(Highlighter));
	}

	public virtual void Update()
	{
		if (on) {
			highlighter.On(color);
		}
	}

	public virtual void Main()
	{
	}
}
