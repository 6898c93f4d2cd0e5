/*
 * Coordinates environment changes for the active bot: the sky, foreground and background swappers,
 * the ambient transition, and the open or closed animator state. Update watches
 * StateControl.activeBotControl. When it changes, Update restores that bot's saved sky, foreground
 * and background instantly, then opens the environment if the bot had it active. Sky, foreground
 * and background switches write the new index back to the active bot so it can be restored later.
 * Sky and foreground sounds, and the ambient animation, play only for non-instant changes while
 * the environment is open.
 */
using System;
using System.Linq;
using UnityEngine;

[Serializable]
public class EnvironmentTransition : MonoBehaviour
{
	public Camera gridCamera;
	public Animator foregroundAnim;
	public Animator skyAnim;
	public Animator ambientAnim;
	public int activeForeground = -1;
	public int activeSky = -1;
	public int activeBackground = 0;
	
	
	public EnvironmentMultiSwapper backgroundSwapper;
	public EnvironmentSwapper foregroundSwapper;
	public EnvironmentSkySwapper skyboxSwapper;
	public AmbientTransition ambientTransition;
	
	private bool open = false;
	/// <summary>
	/// Last seen active bot; comparing against it makes Update react once per change.
	/// </summary>
	private BotControl activeBotControl;
	
	public virtual void Update(){
		if(StateControl.activeBotControl != activeBotControl){
			activeBotControl = StateControl.activeBotControl;
			
			if(activeBotControl){
				SwitchEnvironments("skies", activeBotControl.activeSky, true);
				SwitchEnvironments("foregrounds", activeBotControl.activeForeground, true);
				SetBackground(activeBotControl.activeBackground, true, false);

				if(!open && activeBotControl.environmentActive){
					SwitchEnvironments("Open", 0, false);
				}
			}
		}
	}
	
	/// <summary>
	/// Stores whatever index the multi-swapper reports as active, which may differ from the
	/// requested one, and copies it to the active bot, so StateControl.activeBotControl must be
	/// set.
	/// </summary>
	public virtual void activateBackground(int index, bool instant){
		activeBackground = backgroundSwapper.ActivateIndex(index, instant);
		StateControl.activeBotControl.activeBackground = activeBackground;
		
		if(!instant){
			StateControl.guiAudio.Play("transition_bg");
		}
	}
	
	public virtual void activateBackground(int index){
		activateBackground(index, false);
	}
	
	public virtual void deactivateBackground(int index, bool instant){
		activeBackground = backgroundSwapper.DeactivateIndex(index, instant);
		StateControl.activeBotControl.activeBackground = activeBackground;
	}
	
	public virtual void deactivateBackground(int index){
		deactivateBackground(index, false);
	}
	
	public virtual void SetBackground(int field, bool instant, bool focus){
		backgroundSwapper.SetField(field, instant, focus);
		activeBackground = field;
		StateControl.activeBotControl.activeBackground = field;
	}
	
	public virtual void SwitchEnvironments(string name, int index, bool instant){
		// Names match by substring and are checked against the current index: a "skies" call with
		// the already active index falls through to ApplyTransition, which ignores any name other
		// than exactly "Open" or "Close".
		if(name.Contains("skies") && activeSky != index){
			skyboxSwapper.SwapTo(index, instant);
			ambientTransition.SwapTo(index, instant);
			
			if(!instant && open){
				ambientAnim.SetTrigger("switch");
				StateControl.guiAudio.Play("transition_sky");
			}
			activeSky = index;
			if(StateControl.activeBotControl){
				StateControl.activeBotControl.activeSky = activeSky;
			}
		} else if(name.Contains("foregrounds") && activeForeground != index){			
			foregroundSwapper.SwapTo(index, instant);
			if(!instant && open){
				StateControl.guiAudio.Play("transition_props");
			}
			activeForeground = index;
			if(StateControl.activeBotControl){
				StateControl.activeBotControl.activeForeground = activeForeground;
			}
		} else {
			ApplyTransition(name, index);
		}
	}
	
	public virtual void SwitchEnvironments(string name, int index){
		SwitchEnvironments(name, index, false);
	}
	
	public virtual void EndAnimations(){
		Animator animator = GetComponent<Animator>();
		AnimatorStateInfo stateInfo = animator.GetCurrentAnimatorStateInfo(0);
	       
       	// Replays the current layer-0 state at normalized time 1.0, jumping it to its end.
       	animator.Play(stateInfo.nameHash, 0, 1.0f);
	}
	
	public virtual void OnDisable(){
		if(gridCamera){
			gridCamera.clearFlags = CameraClearFlags.Color;
		}
	}
	
	public virtual void OnEnable(){
		// While enabled, the grid camera clears only depth, drawing over what is already rendered;
		// disabling restores a colour clear.
		if(gridCamera){
			gridCamera.clearFlags = CameraClearFlags.Depth;
		}
	}
	
	public virtual void ApplyTransition(string name, int index){
		Animator animator = GetComponent<Animator>();
		
		if(name == "Open" && !open){
			animator.SetBool("enterEnv", true);
			animator.SetBool("enterSelector", false);
			open = true;
			StateControl.activeBotControl.environmentActive = true;
			ambientTransition.SwapTo(activeSky, false);
			StateControl.guiAudio.Play("environment_transition");
		} else if(name == "Close" && open){
			Mixpanel.LogEnvironmentReset();
			animator.SetBool("enterEnv", false);
			open = false;
			// Outside editor mode the bot keeps environmentActive, so switching back to it reopens
			// the environment in Update.
			if (StateControl.mode == Modes.EDITOR){
				StateControl.activeBotControl.environmentActive = false;
			}
			ambientTransition.SwapToBox();
			StateControl.guiAudio.Play("environment_transition");
		}
	}
	
	public virtual bool IsOpen(){
		return open;
	}
}
