using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Packs rectangles into one bin (a build plate) with the MaxRects method described by Jukka
/// Jylänki ("A Thousand Ways to Pack the Bin", 2010). The free space is kept as the list of all
/// maximal free rectangles, which may overlap one another. A rectangle goes at the bottom-left
/// corner of the free rectangle that the heuristic scores best; each free rectangle it overlaps is
/// then replaced by the up to four maximal rectangles left around it, and free rectangles lying
/// inside others are dropped.
/// </summary>
[System.Serializable]
public class MaxRectsBinPack
{
	public enum FreeRectChoiceHeuristic
	{
		/// <summary>
		/// The free rectangle that leaves the least room along the shorter leftover side; ties go to
		/// the least room along the longer side.
		/// </summary>
		RectBestShortSideFit,
	}

	private bool allowRotations;
	private List<Rect> freeRectangles = new List<Rect>();

	public MaxRectsBinPack(int width, int height, bool allowRotations)
	{
		this.allowRotations = allowRotations;
		freeRectangles.Add(new Rect(0, 0, width, height));
	}

	/// <summary>
	/// Finds where a width x height rectangle would go, without placing it. The rect returned is
	/// height x width when the rectangle is turned 90 degrees to fit better. score1 and score2 are
	/// the heuristic's primary and secondary scores, lower being better; when the rectangle fits
	/// nowhere both are int.MaxValue and the rect is empty.
	/// </summary>
	public virtual Rect ScoreRect(int width, int height, FreeRectChoiceHeuristic method, ref int score1, ref int score2)
	{
		score1 = int.MaxValue;
		score2 = int.MaxValue;
		Rect best = new Rect();
		switch (method)
		{
		case FreeRectChoiceHeuristic.RectBestShortSideFit:
			for (int i = 0; i < freeRectangles.Count; i++)
			{
				Rect free = freeRectangles[i];
				ScoreShortSideFit(free, width, height, ref best, ref score1, ref score2);
				if (allowRotations)
					ScoreShortSideFit(free, height, width, ref best, ref score1, ref score2);
			}
			break;
		}
		return best;
	}

	/// <summary>
	/// Takes a rectangle returned by ScoreRect out of the free space.
	/// </summary>
	public virtual void PlaceRect(Rect node)
	{
		int count = freeRectangles.Count;
		for (int i = 0; i < count; i++)
		{
			if (SplitFreeNode(freeRectangles[i], node))
			{
				freeRectangles.RemoveAt(i);
				i--;
				count--;
			}
		}
		PruneFreeList();
	}

	private static void ScoreShortSideFit(Rect free, int width, int height, ref Rect best, ref int bestShort, ref int bestLong)
	{
		int freeWidth = (int)free.width;
		int freeHeight = (int)free.height;
		if (freeWidth < width || freeHeight < height)
			return;
		int leftoverHoriz = freeWidth - width;
		int leftoverVert = freeHeight - height;
		int shortSide = Mathf.Min(leftoverHoriz, leftoverVert);
		int longSide = Mathf.Max(leftoverHoriz, leftoverVert);
		if (shortSide < bestShort || (shortSide == bestShort && longSide < bestLong))
		{
			best = new Rect(free.x, free.y, width, height);
			bestShort = shortSide;
			bestLong = longSide;
		}
	}

	/// <summary>
	/// If used overlaps free, adds the parts of free below, above, left and right of used (each as
	/// large as free allows) and returns true; the caller then removes free.
	/// </summary>
	private bool SplitFreeNode(Rect free, Rect used)
	{
		if (used.x >= free.xMax || used.xMax <= free.x || used.y >= free.yMax || used.yMax <= free.y)
			return false;
		if (used.x < free.xMax && used.xMax > free.x)
		{
			if (used.y > free.y && used.y < free.yMax)
				freeRectangles.Add(new Rect(free.x, free.y, free.width, used.y - free.y));
			if (used.yMax < free.yMax)
				freeRectangles.Add(new Rect(free.x, used.yMax, free.width, free.yMax - used.yMax));
		}
		if (used.y < free.yMax && used.yMax > free.y)
		{
			if (used.x > free.x && used.x < free.xMax)
				freeRectangles.Add(new Rect(free.x, free.y, used.x - free.x, free.height));
			if (used.xMax < free.xMax)
				freeRectangles.Add(new Rect(used.xMax, free.y, free.xMax - used.xMax, free.height));
		}
		return true;
	}

	/// <summary>
	/// Drops every free rectangle that lies inside another (of two equal ones, one is kept).
	/// </summary>
	private void PruneFreeList()
	{
		for (int i = 0; i < freeRectangles.Count; i++)
		{
			for (int j = i + 1; j < freeRectangles.Count; j++)
			{
				if (IsContainedIn(freeRectangles[i], freeRectangles[j]))
				{
					freeRectangles.RemoveAt(i);
					i--;
					break;
				}
				if (IsContainedIn(freeRectangles[j], freeRectangles[i]))
				{
					freeRectangles.RemoveAt(j);
					j--;
				}
			}
		}
	}

	private static bool IsContainedIn(Rect a, Rect b)
	{
		return a.x >= b.x && a.y >= b.y && a.xMax <= b.xMax && a.yMax <= b.yMax;
	}
}
