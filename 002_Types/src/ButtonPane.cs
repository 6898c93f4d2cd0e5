/*
 * A touchable GUI button built on SlidePane. It hit-tests a finger against its GUITexture and
 * follows that one finger through Touch, Move or Stationary, and End or Cancel. Along the way it
 * animates paneRect between the open rect and a slightly enlarged pulse rect. The state and finger
 * fields carry the press across these calls. Alternate and inactive texture swaps each save the
 * texture they replace so a matching call can restore it. The class also writes and reads its
 * fields in a fixed order, and exposes static, handle-based entry points that unwrap a ButtonPane
 * and forward to its members.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.Serialization;
using WinRTBridge;

[System.Serializable]
public class ButtonPane : SlidePane, IUnitySerializable
{
   /// <summary>
   /// Touch sets Touched and Tap sets Tapped. Move sets Dragging once the finger is no longer a
   /// potential tap. End and Cancel always return the button to Still.
   /// </summary>
   [System.Serializable]
   public enum State {
      Still,
      Touched,
      Tapped,
      Dragging,
   };
   
   /// <summary>
   /// Fraction by which PulseRect grows the open rect; 0.05 turns a 200x100 rect into 210x105.
   /// </summary>
   public float pulseSize = .05f;
   /// <summary>
   /// Seconds for the tap pulse; the drag grow and shrink animations use half of this, scaled
   /// further on release.
   /// </summary>
   public float pulseTime = .1f;
   /// <summary>
   /// Checked by Hit, so false makes Touch ignore every finger.
   /// </summary>
   public bool touchable = true;
   /// <summary>
   /// When false, Touch taps at once; when true, the button waits in Touched so Move can switch it
   /// to Dragging.
   /// </summary>
   public bool draggable = false;
   /// <summary>
   /// Point of the open rect that stays fixed while PulseRect scales it.
   /// </summary>
   public SlidePane.ScaleOrigin pulseOrigin = SlidePane.ScaleOrigin.Center;
   
   /// <summary>
   /// May be null: SetAltTexture then keeps the current texture but still sets altTextureOn.
   /// </summary>
   public Texture2D altTexture;
   public bool altTextureOn = false;
   public Texture2D inactiveTexture;
   public bool inactive = false;
   /// <summary>
   /// When set, Update multiplies the texture alpha by 1.8 every frame.
   /// </summary>
   public bool crankAlpha = false;
   
   
   /// <summary>
   /// The finger that began the current press; Move and End act only on events for this finger, and
   /// End clears it.
   /// </summary>
   protected Finger finger = null;
   protected ButtonPane.State state = ButtonPane.State.Still;
   /// <summary>
   /// Texture saved by SetAltTexture and put back by ResetTexture.
   /// </summary>
   protected Texture2D origTexture;
   private Texture2D preInactiveTexture;
   
   
   public ButtonPane() {
   }
   
   public override void Update() {
      base.Update();

      if( crankAlpha ) {
         // Runs after base.Update each frame; for example, an alpha of 0.5 at this point becomes
         // 0.9.
         float alphaVal = guiTexture.color.a * 1.8f;
         Color tempColor = guiTexture.color;
         tempColor.a = alphaVal;      
         guiTexture.color = tempColor;   
      }
   }
   
   public virtual bool Hit( Vector2 position ) {
      // All four must hold, so an inactive object or a closed pane never hits, whatever the
      // position.
      return gameObject.activeInHierarchy &&
             touchable &&
             open &&
            		guiTexture.HitTest( position );
   }
   
   public override bool Touch( Finger finger, int catchOrder ) {
      // Only catch orders of zero or below are taken; returning true claims the event and records
      // the finger for later Move and End calls.
      if( catchOrder <= 0 && Hit( finger.position ) ) {
         this.finger = finger;
         state = ButtonPane.State.Touched;
         // A non-draggable button pulses on touch-down instead of waiting for a tap.
         if( !draggable ) {
            Tap( finger, catchOrder );
         }
         return true;
      }
      return false;
   }
   
   public override bool Tap( Finger finger, int catchOrder ) {
      // Starts the pulse from the open rect toward the pulse rect over pulseTime, shaped by
      // SineSharpPulse. The Tapped check keeps a second Tap, such as one after Touch already
      // tapped, from restarting the animation; it still returns true to claim the event.
      if( catchOrder <= 0 ) {
         if( state != ButtonPane.State.Tapped ) {
            paneRect.Set( paneOpenRect, PulseRect(), pulseTime, Time.time );
            paneRect.timeWarp = Interpol.SineSharpPulse;
            state = ButtonPane.State.Tapped;
         }
         return true;
      }
      return false;
   }
   
   public override bool Stationary( Finger finger, int catchOrder ) {
      // A finger held still goes through the same drag check as a moving one.
      return Move( finger, catchOrder );
   }

   public override bool Move( Finger finger, int catchOrder ) {
      // Events from other fingers return false and are left for other handlers.
      if( RuntimeServices.EqualityOperator(finger, this.finger) ) {
         // Switches to Dragging only once, from Touched, when the finger has stopped being a
         // potential tap. The pane then grows to the pulse rect over half of pulseTime with
         // IdentityTimewarp. A Tapped button never enters this branch.
         if( draggable && state == ButtonPane.State.Touched && !finger.PotentialTap() ) {
            paneRect.Set( paneOpenRect, PulseRect(), pulseTime * .5f, Time.time );
            paneRect.timeWarp = Interpol.IdentityTimewarp;               
            state = ButtonPane.State.Dragging;
         }
         
         // The captured finger's event is claimed even when no state change happens.
         return true;
      }
      return false;
   }

   public override bool End( Finger finger, int catchOrder ) {
      // Releases only the captured finger; other fingers leave state and finger untouched.
      if( RuntimeServices.EqualityOperator(this.finger, finger) ) {
         if( state == ButtonPane.State.Dragging ) {
            // Shrinks back from the pulse rect to the open rect. The duration is half of pulseTime
            // scaled by paneRect.Position(); with pulseTime 0.1 and Position() returning 0.6 it
            // lasts 0.03 seconds.
            paneRect.Set( PulseRect(), paneOpenRect, pulseTime * .5f * paneRect.Position(), Time.time );
         }
         state = ButtonPane.State.Still;
         this.finger = null;
      }
      // Always returns false, so the release is never claimed by this button.
      return false;
   }

   public override bool Cancel( Finger finger, int catchOrder ) {
      // Same cleanup as a normal release, including the shrink from Dragging.
      End( finger, catchOrder );
      return false;
   }
   
   private Rect PulseRect() {
      // Each coordinate is scaled about the origin point: x' = (x - ox) * ratio + ox. With x=100,
      // y=50, w=200, h=100, an origin of (200,100) and ratio 1.05, this gives x=95, y=47.5, w=210,
      // h=105.
      Rect pos = paneOpenRect;
      Vector2 origin = ScalePoint( pos, pulseOrigin );
      float ratio = 1.0f + pulseSize;
      
      return new Rect( 
              ( pos.x - origin.x ) * ratio + origin.x, 
              ( pos.y - origin.y ) * ratio + origin.y, 
              pos.width * ratio, 
              pos.height * ratio );
   }
   
   public virtual void SetAltTexture() {
      // The altTextureOn guard keeps a second call from overwriting origTexture with the alternate
      // texture. Without a guiTexture nothing changes and the flag stays false.
      if( !altTextureOn ) {
         GUITexture tex = guiTexture;
      
         if( tex ) {
            origTexture = (Texture2D)tex.texture;
            if( altTexture ) {
               tex.texture = (Texture)altTexture;
            }
            altTextureOn = true;
         }
      }
   }
   
   public virtual void ResetTexture() {
      // To get back the starting texture after both swaps, undo them in the reverse order of
      // applying them, since each save records whatever texture was showing then.
      if( altTextureOn ) {
         GUITexture tex = guiTexture;

         if( tex ) {
            tex.texture = (Texture)origTexture;
            altTextureOn = false;
         }
      }
   }
   
   public virtual void SetInactiveTexture() {
      // The inactive guard keeps repeated calls from saving inactiveTexture over the texture it
      // replaced.
      if( !inactive ) {
         GUITexture tex = guiTexture;
      
         if( tex ) {
            // This keeps its own saved texture, separate from the origTexture slot used by
            // SetAltTexture. SetActiveTexture restores the texture saved here.
            preInactiveTexture = (Texture2D)tex.texture;
            if( inactiveTexture ) {
               tex.texture = (Texture)inactiveTexture;
            }
            inactive = true;
         }
      }
   }
   
   public virtual void SetActiveTexture() {
      // Restores the texture saved by SetInactiveTexture; without a guiTexture the button stays
      // marked inactive.
      if( inactive ) {
         GUITexture tex = guiTexture;

         if( tex ) {
            tex.texture = (Texture)preInactiveTexture;
            inactive = false;
         }
      }
   }
   
   public override void Unity_Serialize( int depth ) {
      // Writes the inherited SlidePane fields first, then this class's own, with an Align after
      // every boolean. Unity_Deserialize must read the same types in the same order, so a field
      // added here must be added at the same spot there.
      SerializedStateWriter.Instance.WriteSingle( expandTime );
      SerializedStateWriter.Instance.WriteSingle( anchorTime );
      SerializedStateWriter.Instance.WriteSingle( paneFadeTime );
      SerializedStateWriter.Instance.WriteSingle( elemFadeTime );
      SerializedStateWriter.Instance.WriteInt32( vertAnchor );
      SerializedStateWriter.Instance.WriteInt32( horizAnchor );
      SerializedStateWriter.Instance.WriteInt32( vertExpand );
      SerializedStateWriter.Instance.WriteInt32( horizExpand );
      SerializedStateWriter.Instance.WriteBoolean( open );
      SerializedStateWriter.Instance.Align(  );
      SerializedStateWriter.Instance.WriteBoolean( elemsVisible );
      SerializedStateWriter.Instance.Align(  );
      SerializedStateWriter.Instance.WriteInt32( virtualHeight );
      SerializedStateWriter.Instance.WriteInt32( virtualWidth );
      SerializedStateWriter.Instance.WriteInt32( verticalMargin );
      SerializedStateWriter.Instance.WriteInt32( horizontalMargin );
      SerializedStateWriter.Instance.WriteBoolean( useOverlay );
      SerializedStateWriter.Instance.Align(  );
      SerializedStateWriter.Instance.WriteInt32( minPhysHeight );
      SerializedStateWriter.Instance.WriteInt32( minPhysWidth );
      SerializedStateWriter.Instance.WriteSingle( maxHeight );
      SerializedStateWriter.Instance.WriteSingle( maxWidth );
      SerializedStateWriter.Instance.WriteInt32( ((int) (scaleOrigin)) );
      SerializedStateWriter.Instance.WriteInt32( ((int) (paneAspect)) );
      SerializedStateWriter.Instance.WriteInt32( ((int) (childAspect)) );
      SerializedStateWriter.Instance.WriteSingle( pulseSize );
      SerializedStateWriter.Instance.WriteSingle( pulseTime );
      SerializedStateWriter.Instance.WriteBoolean( touchable );
      SerializedStateWriter.Instance.Align(  );
      SerializedStateWriter.Instance.WriteBoolean( draggable );
      SerializedStateWriter.Instance.Align(  );
      SerializedStateWriter.Instance.WriteInt32( ((int) (pulseOrigin)) );
      // Texture references are written only at depth 7 or less. The reader applies the same test,
      // so both sides must get the same depth or every later value is misread.
      if( (( (int) (depth) ) <= 7) ) {
         SerializedStateWriter.Instance.WriteUnityEngineObject( altTexture );
      }
      SerializedStateWriter.Instance.WriteBoolean( altTextureOn );
      SerializedStateWriter.Instance.Align(  );
      if( (( (int) (depth) ) <= 7) ) {
         SerializedStateWriter.Instance.WriteUnityEngineObject( inactiveTexture );
      }
      SerializedStateWriter.Instance.WriteBoolean( inactive );
      SerializedStateWriter.Instance.Align(  );
      SerializedStateWriter.Instance.WriteBoolean( crankAlpha );
      SerializedStateWriter.Instance.Align(  );
   }
   
   public override void Unity_Deserialize( int depth ) {
      // Mirrors Unity_Serialize step for step; enums come back as Int32 values cast without a
      // range check.
      expandTime = SerializedStateReader.Instance.ReadSingle(  );
      anchorTime = SerializedStateReader.Instance.ReadSingle(  );
      paneFadeTime = SerializedStateReader.Instance.ReadSingle(  );
      elemFadeTime = SerializedStateReader.Instance.ReadSingle(  );
      vertAnchor = SerializedStateReader.Instance.ReadInt32(  );
      horizAnchor = SerializedStateReader.Instance.ReadInt32(  );
      vertExpand = SerializedStateReader.Instance.ReadInt32(  );
      horizExpand = SerializedStateReader.Instance.ReadInt32(  );
      open = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
      elemsVisible = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
      virtualHeight = SerializedStateReader.Instance.ReadInt32(  );
      virtualWidth = SerializedStateReader.Instance.ReadInt32(  );
      verticalMargin = SerializedStateReader.Instance.ReadInt32(  );
      horizontalMargin = SerializedStateReader.Instance.ReadInt32(  );
      useOverlay = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
      minPhysHeight = SerializedStateReader.Instance.ReadInt32(  );
      minPhysWidth = SerializedStateReader.Instance.ReadInt32(  );
      maxHeight = SerializedStateReader.Instance.ReadSingle(  );
      maxWidth = SerializedStateReader.Instance.ReadSingle(  );
      scaleOrigin = ((SlidePane.ScaleOrigin) (SerializedStateReader.Instance.ReadInt32(  )));
      paneAspect = ((SlidePane.AspectRatio) (SerializedStateReader.Instance.ReadInt32(  )));
      childAspect = ((SlidePane.AspectRatio) (SerializedStateReader.Instance.ReadInt32(  )));
      pulseSize = SerializedStateReader.Instance.ReadSingle(  );
      pulseTime = SerializedStateReader.Instance.ReadSingle(  );
      touchable = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
      draggable = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
      pulseOrigin = ((SlidePane.ScaleOrigin) (SerializedStateReader.Instance.ReadInt32(  )));
      // At depths above 7 no texture is read and altTexture keeps its current value.
      if( (( (int) (depth) ) <= 7) ) {
         altTexture = SerializedStateReader.Instance.ReadUnityEngineObject(  ) as Texture2D;
      }
      altTextureOn = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
      if( (( (int) (depth) ) <= 7) ) {
         inactiveTexture = SerializedStateReader.Instance.ReadUnityEngineObject(  ) as Texture2D;
      }
      inactive = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
      crankAlpha = SerializedStateReader.Instance.ReadBoolean(  );
      SerializedStateReader.Instance.Align(  );
   }
   
   public override void Unity_RemapPPtrs( int depth ) {
      // The object cast compares the reference itself, bypassing UnityEngine.Object's overloaded
      // equality, so only truly null references are skipped before asking PPtrRemapper for the
      // replacement instance.
      if( (object)altTexture != null ) {
         altTexture = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance( altTexture ) as Texture2D;
      }
      if( (object)inactiveTexture != null ) {
         inactiveTexture = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance( inactiveTexture ) as Texture2D;
      }
   }
   
   /// <summary>
   /// Passes the pointer to the SlidePane constructor; field initializers above still run.
   /// </summary>
   protected internal ButtonPane( System.UIntPtr dummy ): base( dummy ) {
   }
   
   /// <summary>
   /// The static getters and setters cast the object to ButtonPane, so another type throws
   /// InvalidCastException.
   /// </summary>
   public static System.Single GetPulseSize( object instance ) {
      return ((ButtonPane)instance).pulseSize;
   }
   
   public static void SetPulseSize( object instance, System.Single value ) {
      ((ButtonPane)instance).pulseSize = value;
   }
   
   public static System.Single GetPulseTime( object instance ) {
      return ((ButtonPane)instance).pulseTime;
   }
   
   public static void SetPulseTime( object instance, System.Single value ) {
      ((ButtonPane)instance).pulseTime = value;
   }
   
   public static System.Boolean GetTouchable( object instance ) {
      return ((ButtonPane)instance).touchable;
   }
   
   public static void SetTouchable( object instance, System.Boolean value ) {
      ((ButtonPane)instance).touchable = value;
   }
   
   public static System.Boolean GetDraggable( object instance ) {
      return ((ButtonPane)instance).draggable;
   }
   
   public static void SetDraggable( object instance, System.Boolean value ) {
      ((ButtonPane)instance).draggable = value;
   }
   
   public static System.Int64 GetAltTextureHandle( object instance ) {
      // Texture fields cross as Int64 GC handles rather than object references.
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)instance).altTexture );
   }
   
   /// <summary>
   /// Turns the handle back into an object; anything that is not a Texture2D throws on the cast.
   /// </summary>
   public static void SetAltTextureHandle( object instance, System.Int64 value ) {
      ((ButtonPane)instance).altTexture = ((Texture2D)GCHandledObjects.GCHandleToObject( value ));
   }
   
   public static System.Boolean GetAltTextureOn( object instance ) {
      return ((ButtonPane)instance).altTextureOn;
   }
   
   public static void SetAltTextureOn( object instance, System.Boolean value ) {
      ((ButtonPane)instance).altTextureOn = value;
   }
   
   public static System.Int64 GetInactiveTextureHandle( object instance ) {
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)instance).inactiveTexture );
   }
   
   public static void SetInactiveTextureHandle( object instance, System.Int64 value ) {
      ((ButtonPane)instance).inactiveTexture = ((Texture2D)GCHandledObjects.GCHandleToObject( value ));
   }
   
   public static System.Boolean GetInactive( object instance ) {
      return ((ButtonPane)instance).inactive;
   }
   
   public static void SetInactive( object instance, System.Boolean value ) {
      ((ButtonPane)instance).inactive = value;
   }
   
   public static System.Boolean GetCrankAlpha( object instance ) {
      return ((ButtonPane)instance).crankAlpha;
   }
   
   public static void SetCrankAlpha( object instance, System.Boolean value ) {
      ((ButtonPane)instance).crankAlpha = value;
   }
   
   public static unsafe System.Int64 InvokeCancel3( System.Int64 instance, System.Int64* args ) {
      // The Invoke methods read arguments from a slot array: objects as GC handles, integers cast
      // from the slot value. Each unwraps the instance from its handle, calls the member, and
      // wraps the result in a new handle.
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Cancel( ((Finger)GCHandledObjects.GCHandleToObject( args[0] )), ((System.Int32)args[1]) ) );
   }
   
   public static unsafe System.Int64 InvokeEnd3( System.Int64 instance, System.Int64* args ) {
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).End( ((Finger)GCHandledObjects.GCHandleToObject( args[0] )), ((System.Int32)args[1]) ) );
   }
   
   public static unsafe System.Int64 InvokeHit( System.Int64 instance, System.Int64* args ) {
      // args[0] is taken as the address of a Vector2 and dereferenced, so it must point at valid
      // memory.
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Hit( *((UnityEngine.Vector2 *) args[0]) ) );
   }
   
   public static unsafe System.Int64 InvokeMove4( System.Int64 instance, System.Int64* args ) {
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Move( ((Finger)GCHandledObjects.GCHandleToObject( args[0] )), ((System.Int32)args[1]) ) );
   }
   
   public static unsafe System.Int64 InvokePulseRect( System.Int64 instance, System.Int64* args ) {
      // Gives outside callers a way to reach the private PulseRect; the returned Rect goes back as
      // a handle.
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).PulseRect(  ) );
   }
   
   public static unsafe System.Int64 InvokeResetTexture( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).ResetTexture(  );
      // Methods with no result return -1 in place of a handle.
      return -1;
   }
   
   public static unsafe System.Int64 InvokeSetActiveTexture( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).SetActiveTexture(  );
      return -1;
   }
   
   public static unsafe System.Int64 InvokeSetAltTexture( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).SetAltTexture(  );
      return -1;
   }
   
   public static unsafe System.Int64 InvokeSetInactiveTexture( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).SetInactiveTexture(  );
      return -1;
   }
   
   public static unsafe System.Int64 InvokeStationary4( System.Int64 instance, System.Int64* args ) {
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Stationary( ((Finger)GCHandledObjects.GCHandleToObject( args[0] )), ((System.Int32)args[1]) ) );
   }
   
   public static unsafe System.Int64 InvokeTap2( System.Int64 instance, System.Int64* args ) {
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Tap( ((Finger)GCHandledObjects.GCHandleToObject( args[0] )), ((System.Int32)args[1]) ) );
   }
   
   public static unsafe System.Int64 InvokeTouch4( System.Int64 instance, System.Int64* args ) {
      return GCHandledObjects.ObjectToGCHandle( ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Touch( ((Finger)GCHandledObjects.GCHandleToObject( args[0] )), ((System.Int32)args[1]) ) );
   }
   
   public static unsafe System.Int64 InvokeUnityDeserialize5( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Unity_Deserialize( ((System.Int32)args[0]) );
      return -1;
   }
   
   public static unsafe System.Int64 InvokeUnityRemapPPtrs5( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Unity_RemapPPtrs( ((System.Int32)args[0]) );
      return -1;
   }
   
   public static unsafe System.Int64 InvokeUnitySerialize5( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Unity_Serialize( ((System.Int32)args[0]) );
      return -1;
   }
   
   /// <summary>
   /// Runs the same per-frame Update, including the crankAlpha step, for a caller holding only a
   /// handle.
   /// </summary>
   public static unsafe System.Int64 InvokeUpdate3( System.Int64 instance, System.Int64* args ) {
      ((ButtonPane)GCHandledObjects.GCHandleToObject( instance )).Update(  );
      return -1;
   }
}
