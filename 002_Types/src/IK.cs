/*
 * Static inverse-kinematics helpers for a joint chain. ChainIK runs a cyclic pass: for up to
 * maxIterations rounds, and until the end effector is within accuracy of the target, it rotates
 * joints toward the target one by one, limits each rotation through SplineLimit, then calls
 * ApplyRotation. ApplyRotation moves the transforms at and below the pivot index and updates the
 * caller's cached position and direction arrays in place, so every array must hold at least as
 * many entries as transforms. ConstrainRotation, LimitTwist and Limit1DOF are standalone limiters
 * that take a rotation and return a restricted one.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class IK : MonoBehaviour
{
	public virtual void Main()
	{
	}

	public static void ChainIK(Vector3 target, float accuracy, Vector3 endEffector, Transform[] transforms, Vector3[] jointPositions, Vector3[] jointDirections, Vector3[] connectionDirections, AnimationCurve[] splines, Vector3[] jointDirectionsUp, Vector3[] connectionDirectionsUp, bool[] jointToParent, int maxIterations)
	{
		// With maxIterations 0 nothing happens; a negative value leaves the accuracy test as the
		// only practical stop.
		for (int i = 0; i != maxIterations; i++)
		{
			if (!(Vector3.Distance(endEffector, target) > accuracy))
			{
				break;
			}
			for (int j = 0; j < Extensions.get_length(transforms); j++)
			{
				// Since k runs from 0 to j, low-index joints are adjusted most often.
				for (int k = 0; k <= j; k++)
				{
					if (!(Vector3.Distance(endEffector, target) > accuracy))
					{
						break;
					}
					// Aims at the near edge of the tolerance sphere: with accuracy 0.1 and the
					// effector 1 unit away, the aim point lies 0.1 from the target toward the
					// effector.
					Vector3 to = target + Vector3.ClampMagnitude(endEffector - target, accuracy);
					Quaternion lhs = Quaternion.FromToRotation(endEffector - jointPositions[k], to - jointPositions[k]);
					if (jointToParent[k])
					{
						// For parent-relative joints the limit is applied to the inverse rotation
						// with joint and connection directions swapped, then inverted back.
						lhs = Quaternion.Inverse(SplineLimit.LimitRotation(Quaternion.Inverse(lhs), -connectionDirections[k], connectionDirectionsUp[k], jointDirections[k], splines[k]));
					}
					else
					{
						lhs = SplineLimit.LimitRotation(lhs, -jointDirections[k], jointDirectionsUp[k], connectionDirections[k], splines[k]);
					}
					// endEffector is a local copy, so updating it here is what lets the distance
					// checks see progress.
					endEffector = Util.RotateVectorAroundPoint(endEffector, jointPositions[k], lhs);
					ApplyRotation(lhs, jointPositions[k], transforms, jointPositions, jointDirections, connectionDirections, k);
				}
			}
		}
	}

	/// <summary>
	/// The pivot jointPositions[index] and jointDirections[index] stay put; only entries index-1
	/// down to 0 move.
	/// </summary>
	public static void ApplyRotation(Quaternion rotation, Vector3 around, Transform[] transforms, Vector3[] jointPositions, Vector3[] jointDirections, Vector3[] connectionDirections, int index)
	{
		for (int i = index; i >= 0; i--)
		{
			transforms[i].position = Util.RotateVectorAroundPoint(transforms[i].position, around, rotation);
			transforms[i].rotation = rotation * transforms[i].rotation;
			connectionDirections[i] = rotation * connectionDirections[i];
			if (i != 0)
			{
				jointPositions[i - 1] = Util.RotateVectorAroundPoint(jointPositions[i - 1], around, rotation);
				jointDirections[i - 1] = rotation * jointDirections[i - 1];
			}
		}
	}

	public static Quaternion ConstrainRotation(Quaternion rotation, Vector3 jointDirection, Vector3 connectionDirection, float jointFreedom)
	{
		return ConstrainRotation(rotation, jointDirection, connectionDirection, jointFreedom, false);
	}

	public static Quaternion ConstrainRotation(Quaternion rotation, Vector3 jointDirection, Vector3 connectionDirection, float jointFreedom, [UnityEngine.Internal.DefaultValue("false")] bool stopRotation)
	{
		Quaternion rotation2 = rotation;
		Vector3 vector = jointDirection.normalized;
		// Plane facing back along the unit joint direction, through its tip; offsets from the tip
		// inside radius jointFreedom form a cone, half-angle about 26.6° for jointFreedom 0.5.
		Plane plane = new Plane(-vector, vector);
		Vector3 vector2 = rotation * connectionDirection;
		Ray ray = new Ray(Vector3.zero, -vector2);
		float enter = default(float);
		Vector3 vector3;
		float num;
		Vector3 vector4;
		if (plane.Raycast(ray, out enter))
		{
			vector3 = ray.GetPoint(enter);
			num = Vector3.Distance(vector, vector3);
			vector4 = (vector3 - vector).normalized * jointFreedom;
		}
		else
		{
			// The rotated connection points away from the plane, so num is forced above the limit
			// to guarantee correction.
			num = jointFreedom + 1f;
			ray = new Ray(-vector2, jointDirection);
			if (plane.Raycast(ray, out enter))
			{
				vector3 = ray.GetPoint(enter);
				if (vector3 == vector)
				{
					Debug.Log("after point on center");
				}
				vector4 = (vector3 - vector).normalized * jointFreedom;
			}
			else
			{
				Debug.Log("IK raycast failure.");
				return Quaternion.identity;
			}
		}
		Vector3 vector5 = vector + vector4;
		// Out of range: either cancel the rotation entirely or add a corrective turn that brings
		// -vector2 onto the cone boundary.
		if (!(num <= jointFreedom))
		{
			if (stopRotation)
			{
				rotation2 = Quaternion.identity;
			}
			else
			{
				Vector3 vector6 = vector5;
				Quaternion quaternion = Quaternion.FromToRotation(-vector2, vector6);
				rotation2 = quaternion * rotation;
			}
		}
		return rotation2;
	}

	public static Quaternion LimitTwist(Quaternion rotation, Vector3 axis, Vector3 orthoAxis, float twistLimit, Vector3 position)
	{
		// 180 means no twist limit; 0 strips all twist.
		twistLimit = Mathf.Clamp(twistLimit, 0f, 180f);
		if (!(twistLimit < 180f))
		{
			return rotation;
		}
		Vector3 normal = rotation * axis;
		Vector3 vector = orthoAxis;
		Vector3.OrthoNormalize(ref normal, ref vector);
		Vector3 normal2 = rotation * orthoAxis;
		Vector3.OrthoNormalize(ref normal, ref normal2);
		Debug.DrawLine(position, position + axis, Color.white);
		Debug.DrawLine(position, position + normal, Color.green);
		Debug.DrawLine(position, position + vector, Color.red);
		Debug.DrawLine(position, position + normal2, Color.blue);
		// Removes twist by turning the rotated ortho axis back onto the ortho axis squared against
		// the new axis, then RotateTowards restores up to twistLimit degrees of the original.
		Quaternion quaternion = Quaternion.FromToRotation(normal2, vector) * rotation;
		return (!(twistLimit > 0f)) ? quaternion : Quaternion.RotateTowards(quaternion, rotation, twistLimit);
	}

	public static Quaternion Limit1DOF(Quaternion rotation, Vector3 axis)
	{
		// Undoes any tilt of axis, leaving only rotation about axis itself.
		return Quaternion.FromToRotation(rotation * axis, axis) * rotation;
	}
}
