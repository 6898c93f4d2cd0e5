namespace UnityEngine.Internal
{
    /// <summary>
    /// Entry points called from the engine's native side. Each takes the object handle in instance
    /// and its arguments in args, one 64-bit slot per argument in call order. A value narrower than
    /// a slot is read from the first bytes of its slot by casting the slot pointer. Decimal and
    /// TimeSpan do not travel in the slot; the slot holds the address of the value instead. Methods
    /// with a managed result return it as a new handle from ObjectToGCHandle, and value results are
    /// boxed first. Methods without a result return -1 as a fixed marker, so the caller must know
    /// per method which kind of return it gets. Exceptions from the wrapped calls are not caught
    /// here and pass straight to whatever invoked the entry point.
    /// </summary>
    public static partial class AutomationGridInterop
    {
        public unsafe static long RemoveMemberBindingAt(long instance, long* args)
        {
            // The index is the low 32 bits of slot 0. RemoveAt throws ArgumentOutOfRangeException
            // when the index is negative or not below Count, and elements after it shift down by
            // one. That shift breaks any index the native side cached past this point. The -1
            // return is the fixed marker for a call without a result. The other Remove...At
            // methods below follow the same pattern and differ only in the element type that the
            // handle must resolve to.
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<System.Linq.Expressions.MemberBinding>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveParameterExpressionAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<System.Linq.Expressions.ParameterExpression>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveSwitchCaseAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<System.Linq.Expressions.SwitchCase>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveObjectAt(long instance, long* args)
        {
            // The list must be an IList of exactly Object. A list of a narrower element type does
            // not implement IList<Object>, so the handle must be sent to the method for its own
            // element type.
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<System.Object>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveStringAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<System.String>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveCanvasAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.Canvas>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveComponentAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.Component>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveRaycasterAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.EventSystems.BaseRaycaster>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveEventHandlerAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.EventSystems.IEventSystemHandler>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveRaycastResultAt(long instance, long* args)
        {
            // RaycastResult is a struct, so removing an element shifts copies of the following
            // values down the list; it does not move references.
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.EventSystems.RaycastResult>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveGameObjectAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.GameObject>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveParticleSystemAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.ParticleSystem>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveRectTransformAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.RectTransform>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveRectAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.Rect>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveRendererAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.Renderer>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveTexture2DAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.Texture2D>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveTransformAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.Transform>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveGraphicAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.UI.Graphic>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveSelectableAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.UI.Selectable>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveCharInfoAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.UICharInfo>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveLineInfoAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.UILineInfo>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long RemoveVertexAt(long instance, long* args)
        {
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IList<UnityEngine.UIVertex>>(instance).RemoveAt(*(int*) (args + 0));
            return -1L;
        }

        public unsafe static long GetArchiveEntryArrayCount(long instance, long* args)
        {
            // Count is boxed and handed back as a new handle, so reading it from native code means
            // resolving that handle. Every call creates another handle for ObjectToGCHandle to
            // track. The other count methods work the same way, each casting the handle to the
            // read-only collection of its own element type.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<ArchiveEntry[]>>(instance).Count);
        }

        public unsafe static long GetDrawerItemArrayCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<DrawerItem[]>>(instance).Count);
        }

        public unsafe static long GetCarCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<FerrisWheel.Car>>(instance).Count);
        }

        public unsafe static long GetEntryInfoCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<MiniJSON.Json.EntryInfo>>(instance).Count);
        }

        public unsafe static long GetMeshInstanceCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.MeshSubsetCombineUtility.MeshInstance>>(instance).Count);
        }

        public unsafe static long GetSubMeshInstanceCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.MeshSubsetCombineUtility.SubMeshInstance>>(instance).Count);
        }

        public unsafe static long GetPartControlCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<PartControl>>(instance).Count);
        }

        public unsafe static long GetPartIndexPairCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<PartIndexPair>>(instance).Count);
        }

        public unsafe static long GetPiecePlaceArrayCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<PiecePlace[]>>(instance).Count);
        }

        public unsafe static long GetIntStringPairCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.Int32, System.String>>>(instance).Count);
        }

        public unsafe static long GetObjectPairCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.Object, System.Object>>>(instance).Count);
        }

        public unsafe static long GetMetroLicenseEntryCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.String, Prime31.MetroStore.ProductLicense>>>(instance).Count);
        }

        public unsafe static long GetMetroListingEntryCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.String, Prime31.MetroStore.ProductListing>>>(instance).Count);
        }

#if MISSING_PLUGIN_TYPES // Facebook.Reflection / Prime31.WinPhoneStore are defined by no part of the project (README)
        public unsafe static long GetWinPhoneLicenseEntryCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.String, Prime31.WinPhoneStore.ProductLicense>>>(instance).Count);
        }

        public unsafe static long GetWinPhoneListingEntryCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.String, Prime31.WinPhoneStore.ProductListing>>>(instance).Count);
        }
#endif

        public unsafe static long GetActionEntryCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.String, System.Action<System.Object>>>>(instance).Count);
        }

        public unsafe static long GetStringObjectPairCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.String, System.Object>>>(instance).Count);
        }

        public unsafe static long GetStringPairCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<System.String, System.String>>>(instance).Count);
        }

        public unsafe static long GetIntArrayCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Int32[]>>(instance).Count);
        }

        public unsafe static long GetIntCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Int32>>(instance).Count);
        }

        public unsafe static long GetCatchBlockCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Linq.Expressions.CatchBlock>>(instance).Count);
        }

        public unsafe static long GetElementInitCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Linq.Expressions.ElementInit>>(instance).Count);
        }

        public unsafe static long GetExpressionCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Linq.Expressions.Expression>>(instance).Count);
        }

        public unsafe static long GetMemberBindingCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Linq.Expressions.MemberBinding>>(instance).Count);
        }

        public unsafe static long GetParameterExpressionCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Linq.Expressions.ParameterExpression>>(instance).Count);
        }

        public unsafe static long GetSwitchCaseCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Linq.Expressions.SwitchCase>>(instance).Count);
        }

        public unsafe static long GetObjectCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Object>>(instance).Count);
        }

        public unsafe static long GetStringCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.String>>(instance).Count);
        }

        public unsafe static long GetCanvasCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.Canvas>>(instance).Count);
        }

        public unsafe static long GetComponentCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.Component>>(instance).Count);
        }

        public unsafe static long GetRaycasterCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.EventSystems.BaseRaycaster>>(instance).Count);
        }

        public unsafe static long GetEventHandlerCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.EventSystems.IEventSystemHandler>>(instance).Count);
        }

        public unsafe static long GetRaycastResultCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.EventSystems.RaycastResult>>(instance).Count);
        }

        public unsafe static long GetGameObjectCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.GameObject>>(instance).Count);
        }

        public unsafe static long GetParticleSystemCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.ParticleSystem>>(instance).Count);
        }

        public unsafe static long GetRectTransformCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.RectTransform>>(instance).Count);
        }

        public unsafe static long GetRectCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.Rect>>(instance).Count);
        }

        public unsafe static long GetRendererCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.Renderer>>(instance).Count);
        }

        public unsafe static long GetTexture2DCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.Texture2D>>(instance).Count);
        }

        public unsafe static long GetGraphicCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.UI.Graphic>>(instance).Count);
        }

        public unsafe static long GetSelectableCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.UI.Selectable>>(instance).Count);
        }

        public unsafe static long GetCharInfoCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.UICharInfo>>(instance).Count);
        }

        public unsafe static long GetLineInfoCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.UILineInfo>>(instance).Count);
        }

        public unsafe static long GetVertexCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<UnityEngine.UIVertex>>(instance).Count);
        }

        public unsafe static long GetReadOnlyCatchBlockCount(long instance, long* args)
        {
            // This overload casts to the concrete ReadOnlyCollection class and not to the
            // interface. The handle must therefore refer to a ReadOnlyCollection or a subclass;
            // another IReadOnlyCollection of the same element type fails the cast.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.CatchBlock>>(instance).Count);
        }

        public unsafe static long GetReadOnlyElementInitCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ElementInit>>(instance).Count);
        }

        public unsafe static long GetReadOnlyExpressionCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.Expression>>(instance).Count);
        }

        public unsafe static long GetReadOnlyMemberBindingCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.MemberBinding>>(instance).Count);
        }

        public unsafe static long GetReadOnlyParameterExpressionCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>>(instance).Count);
        }

        public unsafe static long GetReadOnlySwitchCaseCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.SwitchCase>>(instance).Count);
        }

        public unsafe static long GetReadOnlyStringCount(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.ObjectModel.ReadOnlyCollection<System.String>>(instance).Count);
        }

        public unsafe static long AppendBool(long instance, long* args)
        {
            // Only the low byte of the slot is tested, and any nonzero byte counts as true. Append
            // returns the same builder, so the handle returned by this method and the other Append
            // and Insert methods refers to the object already behind instance.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Append(*(sbyte*) (args + 0) != 0));
        }

        public unsafe static long AppendDecimal(long instance, long* args)
        {
            // The slot holds a pointer to the decimal, not the decimal itself, because a 16-byte
            // decimal does not fit in one 64-bit slot. The native side must keep that memory alive
            // and readable for the length of the call.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Append(*(decimal*) (*(nint*) (args + 0))));
        }

        public unsafe static long AppendDouble(long instance, long* args)
        {
            // Floating-point and decimal values are formatted with the current culture. The
            // decimal separator in the text therefore depends on the device's settings.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Append(*(double*) (args + 0)));
        }

        public unsafe static long AppendInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Append(*(int*) (args + 0)));
        }

        public unsafe static long AppendLong(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Append(*(long*) (args + 0)));
        }

        public unsafe static long AppendObject(long instance, long* args)
        {
            // The argument is resolved as a plain object and appended through its ToString. A null
            // object appends nothing.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Append(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*) (args + 0))));
        }

        public unsafe static long AppendFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Append(*(float*) (args + 0)));
        }

        public unsafe static long AppendNewLine(long instance, long* args)
        {
            // Appends Environment.NewLine and no other text.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).AppendLine());
        }

        public unsafe static long ClearBuilder(long instance, long* args)
        {
            // Clear sets Length to 0 and returns the same builder. Capacity is not reduced.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Clear());
        }

        public unsafe static long EnsureBuilderCapacity(long instance, long* args)
        {
            // Returns the boxed capacity after the call, which may be larger than the requested
            // value. A negative request throws ArgumentOutOfRangeException.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).EnsureCapacity(*(int*) (args + 0)));
        }

        public unsafe static long EqualsBuilder(long instance, long* args)
        {
            // The argument handle is resolved as a StringBuilder, so the StringBuilder overload of
            // Equals is called rather than Object.Equals.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(*(long*) (args + 0))));
        }

        public unsafe static long GetBuilderCapacity(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Capacity);
        }

        public unsafe static long GetBuilderLength(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Length);
        }

        public unsafe static long GetBuilderMaxCapacity(long instance, long* args)
        {
            // MaxCapacity is fixed when the builder is constructed. Appending past it throws
            // ArgumentOutOfRangeException.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).MaxCapacity);
        }

        public unsafe static long InsertBool(long instance, long* args)
        {
            // Slot 0 is the insert position and must lie from 0 to Length inclusive. Inserting at
            // Length behaves like an append. For the bool, only the low byte of slot 1 is tested.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Insert(*(int*) (args + 0), *(sbyte*) (args + 1) != 0));
        }

        public unsafe static long InsertDecimal(long instance, long* args)
        {
            // As in AppendDecimal, slot 1 holds the address of the decimal rather than its value.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Insert(*(int*) (args + 0), *(decimal*) (*(nint*) (args + 1))));
        }

        public unsafe static long InsertDouble(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Insert(*(int*) (args + 0), *(double*) (args + 1)));
        }

        public unsafe static long InsertInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Insert(*(int*) (args + 0), *(int*) (args + 1)));
        }

        public unsafe static long InsertLong(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Insert(*(int*) (args + 0), *(long*) (args + 1)));
        }

        public unsafe static long InsertObject(long instance, long* args)
        {
            // A null object in slot 1 inserts nothing, but the position is still checked against
            // Length.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Insert(*(int*) (args + 0), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*) (args + 1))));
        }

        public unsafe static long InsertFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Insert(*(int*) (args + 0), *(float*) (args + 1)));
        }

        public unsafe static long RemoveBuilderRange(long instance, long* args)
        {
            // Slot 0 is the start and slot 1 the count of characters to remove. The range must lie
            // within the current text. For example, on "abcdef", Remove(2, 3) leaves "abf".
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Remove(*(int*) (args + 0), *(int*) (args + 1)));
        }

        public unsafe static long SetBuilderCapacity(long instance, long* args)
        {
            // Setting Capacity below the current Length, or above MaxCapacity, throws
            // ArgumentOutOfRangeException.
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Capacity = *(int*) (args + 0);
            return -1L;
        }

        public unsafe static long SetBuilderLength(long instance, long* args)
        {
            // A shorter length cuts the text. A longer one pads it with '\0' characters. For
            // example, setting Length to 5 on "abc" gives "abc\0\0".
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).Length = *(int*) (args + 0);
            return -1L;
        }

        public unsafe static long BuilderToText(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).ToString());
        }

        public unsafe static long BuilderToSubstring(long instance, long* args)
        {
            // Slot 0 is the start and slot 1 the length. The range must lie within the text, so on
            // "abcdef" the arguments (4, 3) throw, while (4, 2) gives "ef".
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Text.StringBuilder>(instance).ToString(*(int*) (args + 0), *(int*) (args + 1)));
        }

        public unsafe static long DisposeWaitHandle(long instance, long* args)
        {
            // Returns the marker, not a handle. Once disposed, later waits on this object throw
            // ObjectDisposedException, even though its handle may still resolve.
            WinRTBridge.GCHandledObjects.GCHandleToObject<System.Threading.WaitHandle>(instance).Dispose();
            return -1L;
        }

        public unsafe static long WaitAllHandles(long instance, long* args)
        {
            // The array handle is resolved with GCHandleToPinnedArrayObject, so it must refer to a
            // WaitHandle[] and not to a single handle. WaitAll rejects a null array and a null
            // element. A handle that appears twice throws DuplicateWaitObjectException. The boxed
            // bool result is true once every handle is signaled.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.WaitHandle.WaitAll((System.Threading.WaitHandle[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*) (args + 0))));
        }

        public unsafe static long WaitAllHandlesWithTimeoutMs(long instance, long* args)
        {
            // Slot 1 is a timeout in milliseconds, where -1 waits without limit. Any other
            // negative value throws. A false result means the timeout ran out before all the
            // handles were signaled.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.WaitHandle.WaitAll((System.Threading.WaitHandle[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*) (args + 0)), *(int*) (args + 1)));
        }

        public unsafe static long WaitAllHandlesWithTimeSpan(long instance, long* args)
        {
            // The TimeSpan is read through the address in slot 1, not from the slot itself, as
            // with decimal. A negative span other than -1 millisecond throws
            // ArgumentOutOfRangeException.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.WaitHandle.WaitAll((System.Threading.WaitHandle[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*) (args + 0)), *(System.TimeSpan*) (*(nint*) (args + 1))));
        }

        public unsafe static long WaitAnyHandle(long instance, long* args)
        {
            // The result is the index in the array of the handle that satisfied the wait, boxed.
            // The index refers to the array order the native side passed in, so it must be mapped
            // back using that same order.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.WaitHandle.WaitAny((System.Threading.WaitHandle[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*) (args + 0))));
        }

        public unsafe static long WaitAnyHandleWithTimeoutMs(long instance, long* args)
        {
            // On timeout the result is WaitHandle.WaitTimeout rather than an index, so the caller
            // has to check for that value before using the result as a position.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.WaitHandle.WaitAny((System.Threading.WaitHandle[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*) (args + 0)), *(int*) (args + 1)));
        }
    }
}
