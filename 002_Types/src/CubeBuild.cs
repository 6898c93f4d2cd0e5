/*
 * Animates this object's scale and world position from start to end values by linear interpolation
 * over a set duration, after an initial delay. Start shrinks the object to zero scale, so it has
 * no visible size until the Build coroutine, started with StartCoroutine, grows it. When the
 * animation completes, Build records the four vectors it used in the public fields.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class CubeBuild : MonoBehaviour
{
    private float t;

    public Vector3 startP;
    public Vector3 endP;
    public Vector3 startS;
    public Vector3 endS;

    public void  Start()
    {
        transform.localScale = new Vector3(0, 0, 0);
    }

    public void  Update()
    {
    }

    public virtual IEnumerator Build(Vector3 startPos, Vector3 endPos, Vector3 startScale, Vector3 endScale, float startWait, float animLength)
    {
        yield return new WaitForSeconds(startWait);

        

        // The field t is shared across runs, so it is reset here each time.
        t = 0;
        // With animLength zero or negative the loop never runs and the transform is left
        // unchanged.
        while (t < animLength)
        {
            t += Time.deltaTime;

            // On the last frame t can pass animLength, but Mathf.Lerp clamps to 0..1: with
            // animLength 2 and t 2.03 the fraction is 1.015, treated as 1, so the end values are
            // hit exactly.
            transform.localScale = new Vector3(
                                            Mathf.Lerp(startScale.x, endScale.x, t / animLength),
                                            Mathf.Lerp(startScale.y, endScale.y, t / animLength),
                                            Mathf.Lerp(startScale.z, endScale.z, t / animLength));

            transform.position = new Vector3(
                                                  Mathf.Lerp(startPos.x, endPos.x, t / animLength),
                                                  Mathf.Lerp(startPos.y, endPos.y, t / animLength),
                                                  Mathf.Lerp(startPos.z, endPos.z, t / animLength));

            // Yielding null resumes the loop on the next frame.
            yield return null;
        }

        // Reached only if the coroutine runs to the end, not if it is stopped early.
        this.startP = startPos;
        this.endP = endPos;
        this.startS = startScale;
        this.endS = endScale;
    }

    public virtual void Main()
    {
    }

}
