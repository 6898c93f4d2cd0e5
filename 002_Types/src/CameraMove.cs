/*
 * Moves the object's transform along z between startPosZ and endPosZ over animLength seconds, one
 * step per frame. MoveIn heads toward endPosZ and MoveOut back toward startPosZ, and both must be
 * run with StartCoroutine.
 */
using UnityEngine;

[System.Serializable]
public class CameraMove : MonoBehaviour
{
    public float startPosZ;
    public float endPosZ;
    public float animLength;
    private Vector3 startPos;
    private Vector3 endPos;
    private float t;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual System.Collections.IEnumerator MoveIn()
    {
        startPos = new Vector3(0f, 0f, startPosZ);
        endPos = new Vector3(0f, 0f, endPosZ);
        t = 0f;
        while (t < animLength)
        {
            t += Time.deltaTime;
            // Lerp clamps t / animLength to 1, so the last frame lands exactly on the target even
            // when t overshoots. For example, animLength 2 with 0.5 s frames gives fractions 0.25,
            // 0.5, 0.75 and 1.
            float lerpedZ = Mathf.Lerp(startPos.z, endPos.z, t / animLength);
            Vector3 position = transform.position;
            position.z = lerpedZ;
            transform.position = position;
            yield return null;
        }
    }

    public virtual System.Collections.IEnumerator MoveOut()
    {
        startPos = new Vector3(0f, 0f, endPosZ);
        endPos = new Vector3(0f, 0f, startPosZ);
        t = 0f;
        while (t < animLength)
        {
            t += Time.deltaTime;
            float lerpedZ = Mathf.Lerp(startPos.z, endPos.z, t / animLength);
            Vector3 position = transform.position;
            position.z = lerpedZ;
            transform.position = position;
            yield return null;
        }
    }
}
