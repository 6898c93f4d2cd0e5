// Tests of the game's own rules that need no engine state: joint limits, subdivision, curves,
// build plate packing and STL bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class RulesTests
	{
		/// <summary>
		/// Tolerance in degrees for angle checks, since Vector3.Angle returns degrees.
		/// </summary>
		const float Deg = 0.05f;

		/// <summary>
		/// Passes when the absolute difference is within tolerance, and shows both values in the
		/// failure message.
		/// </summary>
		static void Near(float expected, float actual, float tolerance = 1e-4f)
		{
			Assert.True(Math.Abs(expected - actual) <= tolerance, "expected " + expected + ", got " + actual);
		}

		/// <summary>
		/// Compares by the distance between the two vectors, so a tolerance of 1e-4 bounds the
		/// error over all three components together.
		/// </summary>
		static void Near(Vector3 expected, Vector3 actual, float tolerance = 1e-4f)
		{
			Assert.True((expected - actual).magnitude <= tolerance, "expected " + expected + ", got " + actual);
		}

		// ---- SplineLimit: joint swing and twist limits ----

		/// <summary>A swing of the up axis by angle degrees toward direction degrees around up, 0 being forward and 90 right (up x forward).</summary>
		static Quaternion Swing(float angle, float direction)
		{
			// The swing direction is a unit vector in the plane normal to up, turned d from
			// forward toward right: d = 90 gives right and d = 270 gives left. The target is a
			// unit vector at angle a from up, and FromToRotation gives the shortest rotation
			// taking up onto it.
			float a = angle * Mathf.Deg2Rad, d = direction * Mathf.Deg2Rad;
			Vector3 side = Vector3.forward * Mathf.Cos(d) + Vector3.right * Mathf.Sin(d);
			return Quaternion.FromToRotation(Vector3.up, Vector3.up * Mathf.Cos(a) + side * Mathf.Sin(a));
		}

		static void AssertSwing(Quaternion limited, float angle, float direction)
		{
			// Checks the limited rotation twice: first the tilt of its up axis, then that the axis
			// still leans the expected way, by comparing it with a fresh Swing of the expected
			// size.
			Vector3 axis = limited * Vector3.up;
			Near(angle, Vector3.Angle(Vector3.up, axis), Deg);
			Near(Swing(angle, direction) * Vector3.up, axis, 1e-3f);
		}

		[Fact]
		public void SplineLimit_CapsTheSwingAtTheCurveValueForItsDirection()
		{
			AnimationCurve open = SplineLimit.GetDefaultSpline(SocketType.Open);
			// Open allows 110 degrees toward the secondary axis but 45 toward the sides.
			AssertSwing(SplineLimit.LimitRotation(Swing(80, 0), Vector3.up, Vector3.forward, Vector3.up, open), 80, 0);
			// A swing of 80 toward the right is beyond the side limit of 45, so it is cut back to
			// 45 in the same direction; 270 checks the left side the same way.
			AssertSwing(SplineLimit.LimitRotation(Swing(80, 90), Vector3.up, Vector3.forward, Vector3.up, open), 45, 90);
			AssertSwing(SplineLimit.LimitRotation(Swing(80, 270), Vector3.up, Vector3.forward, Vector3.up, open), 45, 270);
			// Directions on the negative tangent side read the curve past 180 degrees.
			AnimationCurve lopsided = new AnimationCurve(new Keyframe(0, 90), new Keyframe(180, 90), new Keyframe(180.01f, 10), new Keyframe(360, 10));
			// The lopsided curve reads 90 for directions up to 180 and 10 beyond. A 60 degree
			// swing toward 90 therefore passes unchanged, while the same swing toward 270 is cut
			// to 10.
			AssertSwing(SplineLimit.LimitRotation(Swing(60, 90), Vector3.up, Vector3.forward, Vector3.up, lopsided), 60, 90);
			AssertSwing(SplineLimit.LimitRotation(Swing(60, 270), Vector3.up, Vector3.forward, Vector3.up, lopsided), 10, 270);
		}

		[Fact]
		public void SplineLimit_DefaultSplinesGiveEachSocketTypeItsLimits()
		{
			AnimationCurve open = SplineLimit.GetDefaultSpline(SocketType.Open);
			AnimationCurve closed = SplineLimit.GetDefaultSpline(SocketType.Closed);
			AnimationCurve bot = SplineLimit.GetDefaultSpline(SocketType.BotOpen);
			AnimationCurve top = SplineLimit.GetDefaultSpline(SocketType.TopOpen);
			AnimationCurve slot = SplineLimit.GetDefaultSpline(SocketType.Slot);
			// Ten and 350 lie either side of forward, 90 and 270 are the sides, and 180 is
			// straight back.
			float[] directions = { 10, 90, 180, 270, 350 };
			// Rows follow the order of curves below: Open, Closed, BotOpen, TopOpen, Slot. A Slot
			// socket allows no swing in any direction.
			float[][] expected =
			{
				new float[] { 110, 45, 110, 45, 110 },
				new float[] { 45, 45, 45, 45, 45 },
				new float[] { 110, 20, 20, 20, 110 },
				new float[] { 20, 20, 110, 20, 20 },
				new float[] { 0, 0, 0, 0, 0 },
			};
			AnimationCurve[] curves = { open, closed, bot, top, slot };
			for (int c = 0; c < curves.Length; c++)
			{
				for (int i = 0; i < directions.Length; i++)
				{
					Near(expected[c][i], curves[c].Evaluate(directions[i]), 0.01f);
				}
			}
		}

		[Fact]
		public void SplineLimit_LimitTwistKeepsTheAxisAndCapsTheTurnAboutIt()
		{
			// A rotation that both swings the up axis and turns about it, so LimitTwist has some
			// twist to remove.
			Quaternion rotation = Quaternion.AngleAxis(30, Vector3.right) * Quaternion.AngleAxis(60, Vector3.up);
			Vector3 axis = rotation * Vector3.up;
			// The test's reference for zero twist is forward projected onto the plane normal to
			// the rotated axis.
			Vector3 untwisted = Vector3.ProjectOnPlane(Vector3.forward, axis).normalized;

			// With a limit of 0, the axis must stay where the rotation put it while forward is
			// brought back onto the untwisted reference.
			Quaternion none = SplineLimit.LimitTwist(rotation, Vector3.up, Vector3.forward, 0);
			Near(axis, none * Vector3.up, 1e-4f);
			Near(untwisted, none * Vector3.forward, 1e-3f);

			Quaternion capped = SplineLimit.LimitTwist(rotation, Vector3.up, Vector3.forward, 20);
			Near(axis, capped * Vector3.up, 1e-4f);
			// The result lands exactly 20 degrees from the reference, so the rotation's own twist
			// is larger than 20 and gets capped.
			Near(20, Vector3.Angle(untwisted, capped * Vector3.forward), Deg);

			// A limit of 200 is beyond any possible turn about the axis, so forward must come out
			// as the rotation alone leaves it.
			Quaternion free = SplineLimit.LimitTwist(rotation, Vector3.up, Vector3.forward, 200);
			Near(rotation * Vector3.forward, free * Vector3.forward, 1e-5f);
		}

		// ---- Geometry: edge neighbour maps and subdivision ----

		/// <summary>A part mesh with spare room, its coincident-vertex and edge-neighbour maps made as SimpleInventory makes them.</summary>
		static PartMesh Mesh(Vector3[] verts, int[] tids, Vector2[] uvs, Vector3[] norms, int maxVerts, int maxTids, out bool manifold)
		{
			// The counts start equal to the array lengths; the spare room comes only from the copy
			// below.
			PartMesh source = new PartMesh { verts = verts, tids = tids, uvs = uvs, dnorms = norms, numVerts = verts.Length, numTids = tids.Length };
			source.masterMap = Geometry.CreateMasterMap(verts);
			// One entry per triangle corner index, filled by CreateEdgeNeighborMap.
			source.enMap = new int[tids.Length];
			manifold = Geometry.CreateEdgeNeighborMap(verts, tids, source.masterMap, source.enMap);
			// The copy is sized to maxVerts and maxTids, which gives Tesselate room to append
			// vertices and triangles.
			return new PartMesh().DeepCopyFrom(source, maxVerts, maxTids, 1f, false);
		}

		/// <summary>A regular tetrahedron around the origin, wound outward, uv a linear function of position.</summary>
		static PartMesh Tetrahedron(int maxVerts, int maxTids, float normalLength)
		{
			// Four alternate corners of a cube, so every edge is 2√2, about 2.83, long.
			Vector3[] v = { new Vector3(1, 1, 1), new Vector3(1, -1, -1), new Vector3(-1, 1, -1), new Vector3(-1, -1, 1) };
			int[] tids = { 0, 1, 2, 0, 2, 3, 0, 3, 1, 1, 3, 2 };
			Vector2[] uvs = new Vector2[4];
			Vector3[] norms = new Vector3[4];
			for (int i = 0; i < 4; i++)
			{
				uvs[i] = Uv(v[i]);
				// Normals point away from the centre with the chosen length; a short length is
				// used to check the case where edges are not split.
				norms[i] = v[i].normalized * normalLength;
			}
			bool manifold;
			PartMesh mesh = Mesh(v, tids, uvs, norms, maxVerts, maxTids, out manifold);
			Assert.True(manifold);
			return mesh;
		}

		static Vector2 Uv(Vector3 p)
		{
			// Uv is linear, so the uv interpolated at an edge midpoint equals Uv of the midpoint.
			// For example, (1,1,1) maps to (0.5,0.5).
			return new Vector2((p.x + 1) / 4, (p.y + 1) / 4);
		}

		static int[] Used(int[] array, int count)
		{
			// The mesh arrays carry spare room past their counts; this copies only the first count
			// entries that are in use.
			int[] used = new int[count];
			Array.Copy(array, used, count);
			return used;
		}

		static Vector3 Cross(PartMesh m, int t)
		{
			Vector3 a = m.verts[m.tids[t]], b = m.verts[m.tids[t + 1]], c = m.verts[m.tids[t + 2]];
			// Its magnitude is twice the triangle's area, and its direction follows the winding.
			return Vector3.Cross(b - a, c - a);
		}

		[Fact]
		public void Geometry_TesselateHalvesEveryLongEdgeOfAClosedMeshWithoutCracks()
		{
			PartMesh mesh = Tetrahedron(64, 256, 1);
			float faceArea = Cross(mesh, 0).magnitude / 2;
			// Edges are 2.83 long: two passes halve them to 0.71, below 1, and the third splits none.
			Geometry.Tesselate(mesh, 1f, 0.1f, 10);

			// Two passes turn 4 faces into 64 triangles. By Euler's formula, V = 2 + E − F = 2 +
			// 96 − 64 = 34 vertices.
			Assert.Equal(34, mesh.numVerts);
			Assert.Equal(64 * 3, mesh.numTids);
			int[] tids = Used(mesh.tids, mesh.numTids);
			// The neighbour and master maps must stay consistent with the new triangles, or later
			// splits would open cracks.
			Assert.True(Geometry.IsValidEdgeNeighborMap(Used(mesh.enMap, mesh.numTids), mesh.verts, tids));
			Assert.True(Geometry.IsValidMasterMap(Used(mesh.masterMap, mesh.numVerts), mesh.numVerts));
			for (int t = 0; t < mesh.numTids; t += 3)
			{
				Vector3 normal = Cross(mesh, t);
				Vector3 centre = (mesh.verts[tids[t]] + mesh.verts[tids[t + 1]] + mesh.verts[tids[t + 2]]) / 3;
				// Each halving pass quarters every triangle, so after two passes each one has a
				// sixteenth of the original face area.
				Near(faceArea / 16, normal.magnitude / 2, 1e-4f);
				// The tetrahedron is centred on the origin, so an outward-wound triangle's normal
				// points the same way as its centre.
				Assert.True(Vector3.Dot(normal, centre) > 0, "triangle " + t / 3 + " turned inward");
			}
			for (int i = 0; i < mesh.numVerts; i++)
			{
				// New midpoint vertices must carry uvs interpolated from their edge, which here
				// equal Uv of their position.
				Near(Uv(mesh.verts[i]), mesh.uvs[i], 1e-5f);
				// Midpoint normals must come out at unit length, not as the shorter average of two
				// unit normals.
				Near(1, mesh.dnorms[i].magnitude, 1e-4f);
			}
		}

		static void Near(Vector2 expected, Vector2 actual, float tolerance)
		{
			Assert.True((expected - actual).magnitude <= tolerance, "expected " + expected + ", got " + actual);
		}

		[Fact]
		public void Geometry_TesselateGivesEachSideOfASeamItsOwnMidpoint()
		{
			// Two triangles of a unit square share the diagonal through separate vertex copies with
			// different uvs, as at a texture seam.
			Vector3[] v = { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 1, 0) };
			// Each triangle has its own vertex copies, so 0 matches 3 and 2 matches 4 in position
			// only.
			int[] tids = { 0, 1, 2, 3, 4, 5 };
			// The left triangle's uvs span 0 to 0.5 and the right one's span 0.6 to 1, so a single
			// shared midpoint could not serve both.
			Vector2[] uvs = { new Vector2(0, 0), new Vector2(0.5f, 0), new Vector2(0.5f, 0.5f), new Vector2(0.6f, 0), new Vector2(1, 0.5f), new Vector2(0.6f, 0.5f) };
			Vector3[] norms = { Vector3.forward, Vector3.forward, Vector3.forward, Vector3.forward, Vector3.forward, Vector3.forward };
			bool manifold;
			PartMesh mesh = Mesh(v, tids, uvs, norms, 32, 64, out manifold);
			// The open square is expected to be reported as not manifold.
			Assert.False(manifold);

			// Only the diagonal (1.41) is longer than 1.2 and has a neighbour; the border stays.
			Geometry.Tesselate(mesh, 1.2f, 0.1f, 5);

			// Six vertices plus one midpoint for each copy of the diagonal gives 8.
			Assert.Equal(8, mesh.numVerts);
			// Each of the two triangles is split in two, giving four triangles and 12 indices.
			Assert.Equal(12, mesh.numTids);
			Near(new Vector3(0.5f, 0.5f, 0), mesh.verts[6], 1e-6f);
			Near(new Vector3(0.5f, 0.5f, 0), mesh.verts[7], 1e-6f);
			// Vertex 6 is the midpoint on the left copy: the average of (0,0) and (0.5,0.5) is
			// (0.25,0.25).
			Near(new Vector2(0.25f, 0.25f), mesh.uvs[6], 1e-6f);
			// Vertex 7 is the midpoint on the right copy: the average of (0.6,0) and (1,0.5) is
			// (0.8,0.25).
			Near(new Vector2(0.8f, 0.25f), mesh.uvs[7], 1e-6f);
			mesh.ShrinkToFit();
			Assert.True(Geometry.IsValidMasterMap(mesh.masterMap, mesh.numVerts));
			// Groups of coincident vertices, each written as a count followed by its members: 3
			// with 0, 4 with 2, and the two new midpoints 7 with 6.
			Assert.Equal(new[] { 2, 3, 0, 2, 4, 2, 2, 7, 6 }, Geometry.CreateMultiVertexList(mesh.masterMap));
			int borders = 0;
			for (int t = 0; t < 12; t += 3)
			{
				// Each quarter of the unit square has area 0.25, so the cross product's magnitude
				// is 0.5.
				Near(0.5f, Cross(mesh, t).magnitude, 1e-5f);
				Assert.True(Cross(mesh, t).z > 0);
				// Each triangle keeps to its own side's vertices and midpoint.
				bool first = Array.IndexOf(mesh.tids, 6, t, 3) >= 0;
				for (int k = t; k < t + 3; k++)
				{
					int corner = mesh.tids[k];
					// The left side may use only 0, 1, 2 and midpoint 6; the right side only 3, 4,
					// 5 and midpoint 7.
					Assert.True(first ? corner <= 2 || corner == 6 : (corner >= 3 && corner <= 5) || corner == 7, "triangle " + t / 3 + " mixes the sides");
					// A negative entry marks a border edge with no neighbour.
					if (mesh.enMap[k] < 0)
					{
						borders++;
					}
					else
					{
						// Neighbour links must be mutual: an edge's neighbour points back to it.
						Assert.Equal(k, mesh.enMap[mesh.enMap[k]]);
					}
				}
			}
			// Only the square's four outer sides are borders; the diagonal halves stay linked
			// across the seam.
			Assert.Equal(4, borders);
		}

		[Fact]
		public void Geometry_TesselateSplitsNoShortEdgeNoEdgeWithoutNormalsAndStaysWholeWhenOutOfRoom()
		{
			PartMesh shortEdges = Tetrahedron(64, 256, 1);
			// A threshold of 3 is above the 2.83 edge length, so nothing splits and the return
			// value is 0.
			Assert.Equal(0, Geometry.Tesselate(shortEdges, 3f, 0.1f, 4));
			Assert.Equal(4, shortEdges.numVerts);
			Assert.Equal(12, shortEdges.numTids);

			PartMesh noNormals = Tetrahedron(64, 256, 0.05f);
			// With normals scaled to 0.05, no edge is split even though the edges are longer than
			// 1.
			Assert.Equal(0, Geometry.Tesselate(noNormals, 1f, 0.1f, 4));
			Assert.Equal(4, noNormals.numVerts);

			// Room for 14 vertices: the first triangles split, the rest only finish edges their
			// neighbours split, so the surface stays closed.
			PartMesh tight = Tetrahedron(14, 256, 1);
			Geometry.Tesselate(tight, 1f, 0.1f, 1);
			// A full pass would add one vertex for each of the six edges, making 10. The range
			// requires at least one split but fewer than all of them.
			Assert.InRange(tight.numVerts, 5, 9);
			// No index is left as -1, so no triangle is left half-written.
			Assert.DoesNotContain(-1, Used(tight.tids, tight.numTids));
			Assert.True(Geometry.IsValidEdgeNeighborMap(Used(tight.enMap, tight.numTids), tight.verts, Used(tight.tids, tight.numTids)));
		}

		// ---- Curves ----

		[Fact]
		public void Curve_LinearInterpolRunsFromStartToEndAndFollowsItsTimeWarp()
		{
			Vector3 a = new Vector3(1, 2, 3), b = new Vector3(5, -2, 7);
			// From the checks below, 2 is the duration and 10 the start time; times outside 10 to
			// 12 clamp to the ends.
			LinearInterpol curve = new LinearInterpol(a, b, 2, 10);
			Near(a, curve.VVector3(9));
			Near(a, curve.VVector3(10));
			Near((a + b) / 2, curve.VVector3(11));
			Near(b, curve.VVector3(12));
			Near(b, curve.VVector3(13));
			// Done turns true exactly at the end time.
			Assert.False(curve.Done(11.9f));
			Assert.True(curve.Done(12));

			curve.SetTimewarp(Interpol.SineSlowStartEnd);
			// A quarter of the way through, the sine ease gives (1 − cos 45°) / 2 ≈ 0.1464466.
			Near(a + (b - a) * 0.1464466f, curve.VVector3(10.5f));
			// The warp leaves the halfway point unchanged.
			Near((a + b) / 2, curve.VVector3(11));
			Near(b, curve.VVector3(12));
			// The skewed warp with swing 1 is the plain slow start and end.
			curve.SetTimewarp(Interpol.GetSkewedSineSlowStartEnd(1));
			Near(a + (b - a) * 0.1464466f, curve.VVector3(10.5f));
			// The ease is symmetric: three quarters of the way through gives 1 − 0.1464466.
			Near(a + (b - a) * 0.8535534f, curve.VVector3(11.5f));
		}

		[Fact]
		public void Curve_SphericalAndRectInterpolMoveInStep()
		{
			// Runs over 4 time units from time 0: at time 2 it is halfway, 45 degrees, and at 5 it
			// holds the end at 90.
			SphericalInterpol turn = new SphericalInterpol(Quaternion.identity, Quaternion.AngleAxis(90, Vector3.up), 4, 0);
			Near(Quaternion.AngleAxis(45, Vector3.up) * Vector3.forward, turn.VQuaternion(2) * Vector3.forward);
			Near(Quaternion.AngleAxis(90, Vector3.up) * Vector3.forward, turn.VQuaternion(5) * Vector3.forward);

			// Lasts 2 from start time 1, so time 2 is halfway; each field is the plain average of
			// the two rects.
			RectInterpol rect = new RectInterpol(new Rect(0, 0, 10, 20), new Rect(100, 50, 30, 40), 2, 1);
			Rect mid = rect.VRect(2);
			Assert.Equal(new[] { 50f, 25f, 20f, 30f }, new[] { mid.x, mid.y, mid.width, mid.height });
			rect.set_timeWarp(Interpol.SineSlowStart);
			mid = rect.VRect(2);
			// Halfway through, the slow start gives 1 − cos 45° = 1 − √0.5, about 0.29.
			float p = 1 - Mathf.Sqrt(0.5f);
			Near(100 * p, mid.x);
			// Width runs from 10 to 30, so it moves by 20 times the eased fraction.
			Near(10 + 20 * p, mid.width);
		}

		// ---- MaxRectsBinPack: build plate layout ----

		/// <summary>Scores like RealizerPane; null when the packer says it fits nowhere.</summary>
		static Rect? Fit(MaxRectsBinPack pack, int w, int h, out int score1, out int score2)
		{
			score1 = 0;
			score2 = 0;
			// Best short side fit: score1 is the smaller leftover side of the chosen free rect and
			// score2 the larger one.
			Rect rect = pack.ScoreRect(w, h, MaxRectsBinPack.FreeRectChoiceHeuristic.RectBestShortSideFit, ref score1, ref score2);
			// Both scores left at int.MaxValue mean the rect fits no free space.
			if (score1 == int.MaxValue)
			{
				Assert.Equal(int.MaxValue, score2);
				return null;
			}
			return rect;
		}

		/// <summary>
		/// Expects the block to lie inside the grid; it returns true only when no cell of the block
		/// is used.
		/// </summary>
		static bool Free(bool[,] used, int x, int y, int w, int h)
		{
			for (int i = x; i < x + w; i++)
			{
				for (int j = y; j < y + h; j++)
				{
					if (used[i, j])
					{
						return false;
					}
				}
			}
			return true;
		}

		static bool Room(bool[,] used, int w, int h)
		{
			// Brute-force search over every in-bin position, which gives the packer's refusals an
			// independent check.
			for (int x = 0; x + w <= used.GetLength(0); x++)
			{
				for (int y = 0; y + h <= used.GetLength(1); y++)
				{
					if (Free(used, x, y, w, h))
					{
						return true;
					}
				}
			}
			return false;
		}

		[Fact]
		public void MaxRects_PlacesWithoutOverlapInsideTheBinTurnsOnlyWhenAllowedAndRefusesOnlyWhenFull()
		{
			// Runs the same random sequence once without turning and once with it.
			foreach (bool rotations in new[] { false, true })
			{
				const int W = 30, H = 20;
				MaxRectsBinPack pack = new MaxRectsBinPack(W, H, rotations);
				// Mirrors every placement cell by cell, so overlaps and wrong refusals can be
				// checked without trusting the packer.
				bool[,] used = new bool[W, H];
				// A fixed seed keeps the 60 sizes the same on every run.
				System.Random random = new System.Random(7);
				int turned = 0, refused = 0;
				for (int n = 0; n < 60; n++)
				{
					// Next excludes its upper bound, so sides run from 1 to 12.
					int w = random.Next(1, 13), h = random.Next(1, 13);
					int s1, s2;
					Rect? fit = Fit(pack, w, h, out s1, out s2);
					if (fit == null)
					{
						refused++;
						// A refusal is allowed only when no spot exists in either orientation, and
						// the turned orientation counts only when turning is allowed.
						Assert.False(Room(used, w, h) || (rotations && Room(used, h, w)), "refused " + w + "x" + h + " though there is room");
						continue;
					}
					Rect r = fit.Value;
					int x = (int)r.x, y = (int)r.y, rw = (int)r.width, rh = (int)r.height;
					// Any change of size must be exactly the turned shape, and only when turning
					// is allowed.
					if (rw != w || rh != h)
					{
						Assert.True(rotations && rw == h && rh == w, "placed " + w + "x" + h + " as " + rw + "x" + rh);
						turned++;
					}
					Assert.True(x >= 0 && y >= 0 && x + rw <= W && y + rh <= H, "outside the bin: " + r);
					Assert.True(Free(used, x, y, rw, rh), "overlaps: " + r);
					for (int i = x; i < x + rw; i++)
					{
						for (int j = y; j < y + rh; j++)
						{
							used[i, j] = true;
						}
					}
					// Without PlaceRect the packer's free space would not shrink, and later rects
					// could land on this one.
					pack.PlaceRect(r);
				}
				// Sixty rects of up to 12 by 12 cannot all fit in 600 cells, so the refusal path
				// is always exercised.
				Assert.True(refused > 0);
				Assert.True(rotations == (turned > 0));
			}
		}

		[Fact]
		public void MaxRects_ChoosesTheFreeSpaceWithTheShortestLeftoverSide()
		{
			MaxRectsBinPack pack = new MaxRectsBinPack(10, 10, false);
			int s1, s2;
			pack.PlaceRect(Fit(pack, 5, 5, out s1, out s2).Value);
			// Free now: the top strip (0,5,10,5) and the right column (5,0,5,10). 5x3 fits the
			// column exactly in width.
			Rect r = Fit(pack, 5, 3, out s1, out s2).Value;
			// The column leaves a leftover of 0 by 7, giving score1 0 and score2 7. The strip
			// would leave 5 by 2, a worse short side of 2.
			Assert.Equal(new[] { 5f, 0f, 5f, 3f }, new[] { r.x, r.y, r.width, r.height });
			Assert.Equal(0, s1);
			Assert.Equal(7, s2);
			// At 11 high, the rect is taller than the 10 high bin, so it fits nowhere.
			Assert.Null(Fit(pack, 3, 11, out s1, out s2));
		}

		// ---- ExportSTL ----

		[Fact]
		public void ExportSTL_WritesHeaderCountAndFiftyBytesPerTriangle()
		{
			Vector3[] verts = { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(0, 3, 0), new Vector3(0, 0, 4), new Vector3(4, 0, 0) };
			// Three triangles in total, split over two index arrays.
			List<int[]> tids = new List<int[]> { new[] { 0, 1, 2 }, new[] { 0, 3, 1, 0, 1, 4 } };
			MemoryStream stream = new MemoryStream();
			// A byte written first shows that the export writes from the stream's current position
			// and keeps what came before.
			stream.WriteByte(0xAA);
			ExportSTL.ExportBinary(verts, tids, stream);

			// The stream is still open after the export.
			Assert.True(stream.CanWrite);
			byte[] bytes = stream.ToArray();
			// One prior byte, an 80-byte header, a 4-byte triangle count, then 50 bytes per
			// triangle: four vectors of 12 bytes each plus a 2-byte attribute.
			Assert.Equal(1 + 80 + 4 + 3 * 50, bytes.Length);
			string header = Encoding.ASCII.GetString(bytes, 1, 80);
			// A binary STL header must not begin with "solid", which readers take as the sign of
			// an ASCII file.
			Assert.False(header.StartsWith("solid", StringComparison.Ordinal));
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes, 81, bytes.Length - 81));
			Assert.Equal(3u, reader.ReadUInt32());
			// (2,0,0)×(0,3,0) points along +z and (0,0,4)×(2,0,0) along +y, both normalized. The
			// third triangle lies on the x axis, so its normal is zero.
			Vector3[] expectedNormals = { Vector3.forward, Vector3.up, Vector3.zero };
			int[] corners = { 0, 1, 2, 0, 3, 1, 0, 1, 4 };
			for (int t = 0; t < 3; t++)
			{
				Near(expectedNormals[t], Read(reader), 1e-6f);
				for (int k = 0; k < 3; k++)
				{
					Assert.Equal(verts[corners[t * 3 + k]], Read(reader));
				}
				// The attribute byte count is written as 0.
				Assert.Equal(0, reader.ReadUInt16());
			}
		}

		static Vector3 Read(BinaryReader reader)
		{
			return new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
		}
	}
}
