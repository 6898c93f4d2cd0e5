/*
 * Replaces the object under holder with a prefab loaded from Resources by name, either at once or
 * through an animator trigger. SwapTo queues a name, Update fires the "switch" trigger when the
 * queued name differs from the current target and no swap is running, and Swap performs the
 * replacement of sourceObject.
 */
using System;
using UnityEngine;

[Serializable]
public class EnvironmentSwapper : MonoBehaviour
{
	public Transform holder;
	public string[] objectList;
	public GameObject sourceObject;
	private string targetObject;
	private string swapObject;
	/// <summary>
	/// -1 means nothing is chosen yet, so the first SwapTo accepts any valid index.
	/// </summary>
	private int currentIndex = -1;
	private Animator animator;
	private bool swapping = false;
	
	public virtual void Start(){
		animator = GetComponent(typeof(Animator)) as Animator;
	}
	
	public virtual void Update(){
		if(!swapping && targetObject != swapObject){
			targetObject = swapObject;
			animator.SetTrigger("switch");
		}
	}
	
	public virtual void SwapTo(int index, bool instant){
		if(index >= 0 && index < objectList.Length && index != currentIndex){
			swapObject = objectList[index];
			currentIndex = index;
			
			if(instant){
				targetObject = swapObject;
				Swap();
			}
		}
	}
	
	public virtual void Swap(){
		if (targetObject != String.Empty) {
			GameObject replaceObject = sourceObject;
			sourceObject = Instantiate(Resources.Load(targetObject, typeof(GameObject))) as GameObject;
			sourceObject.transform.position = replaceObject.transform.position;
			sourceObject.transform.rotation = replaceObject.transform.rotation;
			// Read before reparenting, since changing the parent keeps world scale and would
			// otherwise alter local scale.
			Vector3 sourcescale = sourceObject.transform.localScale;
			sourceObject.transform.parent = holder.transform;
			sourceObject.transform.localScale = sourcescale;
			Destroy(replaceObject);
		}
	}
	
	public virtual void StartSwap(){
		swapping = true;
	}
	
	public virtual void EndSwap(){
		swapping = false;
	}
}
