/*
 * Static helpers that constrain joint rotations. LimitRotation pulls a rotated axis back toward a
 * neutral axis by a maximum swing that an AnimationCurve looks up from the swing's direction
 * around that axis. GetOrthogonalAngle measures that direction, and labelAngle exposes the last
 * value. GetDefaultSpline builds such curves per SocketType, with time as the direction in degrees
 * and value as the allowed swing. LimitTwist separately caps rotation about a given axis.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using UnityEngine.UI;

[Serializable]
public class SplineLimit : MonoBehaviour
{

	/// <summary>
	/// Holds the last direction angle, from 0 to 360, and is overwritten only by calls that reach
	/// the limiting step.
	/// </summary>
	[NonSerialized]
	public static float labelAngle;

	public static Quaternion LimitRotation(Quaternion rotation, Vector3 neutralAxis, Vector3 secondaryAxis, Vector3 currentAxis, AnimationCurve spline)
	{
		Quaternion result;
		// A zero axis has no direction to normalize, and identity has nothing to limit, so in both
		// cases the input rotation is returned unchanged.
		if (neutralAxis == Vector3.zero || currentAxis == Vector3.zero) {
			result = rotation;
		} else {
			if (rotation == Quaternion.identity) {
				result = rotation;
			} else {
				neutralAxis = neutralAxis.normalized;
				currentAxis = currentAxis.normalized;
				Vector3 tangent;
				tangent = Vector3.Cross(neutralAxis, secondaryAxis);
				Vector3 orthoRotationAxis;
				// The direction in which the rotation carries currentAxis, measured around
				// neutralAxis starting from secondaryAxis, selects the position on the curve.
				orthoRotationAxis = rotation * currentAxis;
				float unsignedAngle;
				unsignedAngle = SplineLimit.GetOrthogonalAngle(orthoRotationAxis, secondaryAxis, neutralAxis);
				float signAngle;
				signAngle = Vector3.Dot(orthoRotationAxis, tangent);
				// Vector3.Angle only reaches 180, so axes on the negative side of tangent are
				// mirrored into the 180 to 360 range. For example, 30° becomes 330°.
				if (!(signAngle >= (float)0)) {
					unsignedAngle = (float)180 + ((float)180 - unsignedAngle);
				}
				SplineLimit.labelAngle = unsignedAngle;
				float limitAngle;
				limitAngle = spline.Evaluate(unsignedAngle);
				Quaternion rc;
				rc = Quaternion.FromToRotation(neutralAxis, orthoRotationAxis);
				Quaternion limited;
				// Caps the swing from neutralAxis at limitAngle degrees. For example, a 60° swing
				// with a limit of 45 becomes 45°, while a 30° swing stays 30°.
				limited = Quaternion.RotateTowards(Quaternion.identity, rc, limitAngle);
				Quaternion limitedAxis;
				// Carries the rotated axis onto the capped direction. Multiplying on the left
				// applies this correction in world space, after the original rotation.
				limitedAxis = Quaternion.FromToRotation(orthoRotationAxis, limited * neutralAxis);
				Quaternion secondaryRotation;
				secondaryRotation = limitedAxis * rotation;
				result = secondaryRotation;
			}
		}
		return result;
	}

	public static float GetOrthogonalAngle(Vector3 v1, Vector3 v2, Vector3 normal)
	{
		// OrthoNormalize normalizes normal and removes its component from each vector, so the
		// angle is measured within the plane perpendicular to normal. The parameters are value
		// copies, so callers' vectors are unchanged.
		Vector3.OrthoNormalize(ref normal, ref v1);
		Vector3.OrthoNormalize(ref normal, ref v2);
		return Vector3.Angle(v1, v2);
	}

	public static AnimationCurve GetDefaultSpline(SocketType type)
	{
		float open;
		open = (float)110;
		float closed;
		closed = (float)45;
		float botopen;
		botopen = (float)20;
		Keyframe[] frames;
		frames = null;
		// Every default key tangent is zero, so Closed allows 45° of swing in every direction.
		if (type == SocketType.Closed) {
			frames = new Keyframe[7];
			frames[0].time = (float)0.01;
			frames[0].value = closed;
			frames[1].time = (float)90;
			frames[1].value = closed;
			frames[2].time = (float)150;
			frames[2].value = closed;
			frames[3].time = (float)180;
			frames[3].value = closed;
			frames[4].time = (float)210;
			frames[4].value = closed;
			frames[5].time = (float)270;
			frames[5].value = closed;
			frames[6].time = (float)360;
			frames[6].value = closed;
		}
		if (type == SocketType.Open) {
			// Open alternates between 110 and 45 by sector: 110 up to 45°, 45 up to 135°, 110 up
			// to 225°, 45 up to 315°, then 110. Keys 0.2° apart with steep tangents make each
			// change a near step.
			frames = new Keyframe[13];
			frames[0].time = (float)0.01;
			frames[0].value = open;
			frames[1].time = (float)44.9;
			frames[1].value = open;
			frames[1].inTangent = (float)0;
			frames[1].outTangent = -(open - closed);
			frames[2].time = (float)45.1;
			frames[2].value = closed;
			frames[2].inTangent = -(open - closed);
			frames[2].outTangent = (float)0;
			frames[3].time = (float)90;
			frames[3].value = closed;
			frames[4].time = (float)134.9;
			frames[4].value = closed;
			frames[4].inTangent = (float)0;
			frames[4].outTangent = open - closed;
			frames[5].time = (float)135.1;
			frames[5].value = open;
			frames[5].inTangent = open - closed;
			frames[5].outTangent = (float)0;
			frames[6].time = (float)180;
			frames[6].value = open;
			frames[7].time = (float)224.9;
			frames[7].value = open;
			frames[7].inTangent = (float)0;
			frames[7].outTangent = -(open - closed);
			frames[8].time = (float)225.1;
			frames[8].value = closed;
			frames[8].inTangent = -(open - closed);
			frames[8].outTangent = (float)0;
			frames[9].time = (float)270;
			frames[9].value = closed;
			frames[10].time = (float)314.9;
			frames[10].value = closed;
			frames[10].inTangent = (float)0;
			frames[10].outTangent = open - closed;
			frames[11].time = (float)315.1;
			frames[11].value = open;
			frames[11].inTangent = open - closed;
			frames[11].outTangent = (float)0;
			frames[12].time = (float)360;
			frames[12].value = open;
		}
		// BotOpen allows 110 only within 45° of 0/360 and 20 everywhere else.
		if (type == SocketType.BotOpen) {
			frames = new Keyframe[13];
			frames[0].time = (float)0.01;
			frames[0].value = open;
			frames[1].time = (float)44.9;
			frames[1].value = open;
			frames[1].inTangent = (float)0;
			frames[1].outTangent = -(open - botopen);
			frames[2].time = (float)45.1;
			frames[2].value = botopen;
			frames[2].inTangent = -(open - botopen);
			frames[2].outTangent = (float)0;
			frames[3].time = (float)90;
			frames[3].value = botopen;
			frames[4].time = (float)134.9;
			frames[4].value = botopen;
			frames[5].time = (float)135.1;
			frames[5].value = botopen;
			frames[6].time = (float)180;
			frames[6].value = botopen;
			frames[7].time = (float)224.9;
			frames[7].value = botopen;
			frames[8].time = (float)225.1;
			frames[8].value = botopen;
			frames[9].time = (float)270;
			frames[9].value = botopen;
			frames[10].time = (float)314.9;
			frames[10].value = botopen;
			frames[10].inTangent = (float)0;
			frames[10].outTangent = open - botopen;
			frames[11].time = (float)315.1;
			frames[11].value = open;
			frames[11].inTangent = open - botopen;
			frames[11].outTangent = (float)0;
			frames[12].time = (float)360;
			frames[12].value = open;
		}
		// TopOpen allows 110 only between 135° and 225° and 20 everywhere else.
		if (type == SocketType.TopOpen) {
			frames = new Keyframe[13];
			frames[0].time = (float)0.01;
			frames[0].value = botopen;
			frames[1].time = (float)44.9;
			frames[1].value = botopen;
			frames[2].time = (float)45.1;
			frames[2].value = botopen;
			frames[3].time = (float)90;
			frames[3].value = botopen;
			frames[4].time = (float)134.9;
			frames[4].value = botopen;
			frames[4].inTangent = (float)0;
			frames[4].outTangent = open - botopen;
			frames[5].time = (float)135.1;
			frames[5].value = open;
			frames[5].inTangent = open - botopen;
			frames[5].outTangent = (float)0;
			frames[6].time = (float)180;
			frames[6].value = open;
			frames[7].time = (float)224.9;
			frames[7].value = open;
			frames[7].inTangent = (float)0;
			frames[7].outTangent = -(open - botopen);
			frames[8].time = (float)225.1;
			frames[8].value = botopen;
			frames[8].inTangent = -(open - botopen);
			frames[8].outTangent = (float)0;
			frames[9].time = (float)270;
			frames[9].value = botopen;
			frames[10].time = (float)314.9;
			frames[10].value = botopen;
			frames[11].time = (float)315.1;
			frames[11].value = botopen;
			frames[12].time = (float)360;
			frames[12].value = botopen;
		}
		// Slot holds a value of zero throughout, so LimitRotation brings the axis fully back to
		// neutralAxis.
		if (type == SocketType.Slot) {
			frames = new Keyframe[2];
			frames[0].time = (float)0.01;
			frames[0].value = (float)0;
			frames[1].time = (float)360;
			frames[1].value = (float)0;
		}
		return new AnimationCurve(frames);
	}

	public static Quaternion LimitTwist(Quaternion rotation, Vector3 axis, Vector3 orthoAxis, float twistLimit)
	{
		// The limit is clamped to the range 0 to 180, and a limit of 180 leaves the rotation
		// unrestricted.
		twistLimit = Mathf.Clamp(twistLimit, (float)0, (float)180);
		Quaternion result;
		if (!(twistLimit < (float)180)) {
			result = rotation;
		} else {
			Vector3 worldAxis;
			worldAxis = rotation * axis;
			Vector3 rotatedOrthAxis1;
			rotatedOrthAxis1 = orthoAxis;
			// One copy of orthoAxis is left unrotated and one is rotated, and both are flattened
			// against worldAxis. FromToRotation between them therefore removes the rotation's
			// twist about that axis.
			Vector3.OrthoNormalize(ref worldAxis, ref rotatedOrthAxis1);
			Vector3 rotatedOrthAxis2;
			rotatedOrthAxis2 = orthoAxis;
			rotatedOrthAxis2 = rotation * rotatedOrthAxis2;
			Vector3.OrthoNormalize(ref worldAxis, ref rotatedOrthAxis2);
			Quaternion rc;
			rc = Quaternion.FromToRotation(rotatedOrthAxis2, rotatedOrthAxis1) * rotation;
			// A zero limit returns the twist-free rotation. Otherwise the result moves back toward
			// the original by at most twistLimit degrees; for example, a 70° twist with a limit of
			// 30 keeps 30°.
			if (!(twistLimit > (float)0)) {
				result = rc;
			} else {
				result = Quaternion.RotateTowards(rc, rotation, twistLimit);
			}
		}
		return result;
	}

	public virtual void Main()
	{
	}

	public SplineLimit()
	{
	}

	protected internal SplineLimit(System.UIntPtr dummy) : base(dummy)
	{
	}
}
