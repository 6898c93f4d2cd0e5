namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Every type name is written with global:: so that lookup starts at the root namespace.
    /// Without it, a type of the same name under UnityEngine or UnityEngine.Internal would be found
    /// first from inside UnityEngine.Internal.Types.
    /// </summary>
    public sealed class PartItemActivator : global::UnityEngine.Internal.TypeFactoryBase {
        /// <summary>
        /// Each call builds a new object. Nothing is cached, so two calls never return the same
        /// instance.
        /// </summary>
        public override object CreateInstance() {
            // Every activator here passes the same zero-valued UIntPtr. 0U is a uint widened to
            // pointer size, so the argument is zero in both 32-bit and 64-bit processes.
            return new global::PartItem((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Sealed, like every factory in this file, so no subclass can change what CreateInstance
    /// builds.
    /// </summary>
    public sealed class PartMeshActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::PartMesh((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class PartSupplierActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::PartSupplier((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Declares only an empty public constructor and overrides nothing. CreateInstance for this
    /// class is whatever TypeFactoryBase provides.
    /// </summary>
    public sealed class ParameterlessActivator01 : global::UnityEngine.Internal.TypeFactoryBase {
        /// <summary>
        /// Public and parameterless, so the class can be created without arguments. The body sets
        /// nothing.
        /// </summary>
        public ParameterlessActivator01() {
        }
    }
    
    public sealed class PiecePlaceActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::PiecePlace((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ParameterlessActivator02 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator02() {
        }
    }
    
    public sealed class PixUtilsActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::PixUtils((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    public sealed class PlayerRelativeControlActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::PlayerRelativeControl((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class PopulateYearPanelActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::PopulateYearPanel((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class PoserActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Poser((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ProceduralAnimGenActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ProceduralAnimGen((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ProceduralGeoGenActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ProceduralGeoGen((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ProceduralTexGenActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ProceduralTexGen((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class PulserActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Pulser((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ParameterlessActivator03 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator03() {
        }
    }
    
    public sealed class RealizerCameraActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerCamera((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RealizerPaneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    /// <summary>
    /// A nested type is a separate type. The activator for RealizerPane never builds
    /// RealizerPane.SeparatorClosure, so each nested type needs its own factory.
    /// </summary>
    public sealed class RealizerPaneInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.SeparatorClosure((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RealizerPaneInnerTwoActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.ManifestContext((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RealizerPaneInnerThreeActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.AutodeskModeGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// The type is nested two levels deep, inside AutodeskModeGenerator inside RealizerPane. It
    /// gets its own factory, separate from the one for AutodeskModeGenerator.
    /// </summary>
    public sealed class RealizerPaneInnerThreeNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.AutodeskModeGenerator.AutodeskModeEnumerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RealizerPaneInnerFourActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.MakerbotLibGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Same pattern as the AutodeskModeGenerator pair: one factory for the generator and another
    /// for the enumerator nested in it.
    /// </summary>
    public sealed class RealizerPaneInnerFourNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.MakerbotLibGenerator.MakerbotLibEnumerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RealizerPaneInnerFiveActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.SavePlatesTask((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RealizerPaneInnerSixActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RealizerPane.PlateSaveContext((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class RectInterpolActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RectInterpol((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RemoteLoggerActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RemoteLogger((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class RollABallActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RollABall((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    public sealed class RotationConstraintActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RotationConstraint((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class RotationGizmoActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::RotationGizmo((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SaveBackupActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SaveBackup((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    /// <summary>
    /// Builds the nested SaveBackup.UploadRoutine. SaveBackupActivator never creates it.
    /// </summary>
    public sealed class SaveBackupInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SaveBackup.UploadRoutine((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Nested inside UploadRoutine, so this factory is separate from both SaveBackupActivator and
    /// SaveBackupInnerOneActivator.
    /// </summary>
    public sealed class SaveBackupInnerOneNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SaveBackup.UploadRoutine.UploadEnumerator((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class SelectedListItemActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectedListItem((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Selector((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorCameraActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCamera((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorContainerActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorContainer((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorControllerActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorController((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorCubeActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCube((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// The three nested pairs under SelectorCube each follow the generator and enumerator pattern.
    /// Each generator and each enumerator has its own factory.
    /// </summary>
    public sealed class SelectorCubeInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCube.FadeThumbnailInGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorCubeInnerOneNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCube.FadeThumbnailInGenerator.FadeThumbnailInEnumerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorCubeInnerTwoActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCube.FadeThumbnailOutGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorCubeInnerTwoNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCube.FadeThumbnailOutGenerator.FadeThumbnailOutEnumerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorCubeInnerThreeActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCube.SwapTextureGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorCubeInnerThreeNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorCube.SwapTextureGenerator.SwapTextureEnumerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SelectorGridAnimActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SelectorGridAnim((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SettingsPaneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SettingsPane((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    /// <summary>
    /// Builds SettingsPane.OAuthCallbackDispatcher, which is nested in SettingsPane and so is
    /// outside the reach of SettingsPaneActivator.
    /// </summary>
    public sealed class SettingsPaneInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SettingsPane.OAuthCallbackDispatcher((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SettingsPaneInnerTwoActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SettingsPane.OAuthReply((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    /// <summary>
    /// DropState is nested in SettingsPane, so it needs its own factory, like the other
    /// SettingsPane nested types.
    /// </summary>
    public sealed class SettingsPaneDropStateActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SettingsPane.DropState((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    public sealed class SidescrollControlActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SidescrollControl((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class SimpleDialogActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimpleDialog((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SimpleIndexFilterActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimpleIndexFilter((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SimpleIndexItemActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimpleIndexItem((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SimpleInventoryActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimpleInventory((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Builds the nested SimpleInventory.TesselationJob. The name keeps its spelling as declared,
    /// and this reference must match that declared name.
    /// </summary>
    public sealed class SimpleInventoryTesselationJobActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimpleInventory.TesselationJob((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SimplePoolActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimplePool((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    /// <summary>
    /// SimplePool has two nested types, TaskMatcher and TaskCapture. Each has its own factory here.
    /// </summary>
    public sealed class SimplePoolInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimplePool.TaskMatcher((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SimplePoolInnerTwoActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimplePool.TaskCapture((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class SimpleThreadPoolActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SimpleThreadPool((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SizePulseActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SizePulse((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SlidePaneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SlidePane((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ParameterlessActivator04 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator04() {
        }
    }
    
    public sealed class ParameterlessActivator05 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator05() {
        }
    }
    
    public sealed class SmoothFollow2DActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SmoothFollow2D((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SnapTextureActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SnapTexture((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SnapshotCameraActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SnapshotCamera((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SnapshotPaneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SnapshotPane((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    /// <summary>
    /// SnapshotPane has two generators, each with a nested enumerator, which gives four factories
    /// after SnapshotPaneActivator.
    /// </summary>
    public sealed class SnapshotPaneInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SnapshotPane.OpenGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SnapshotPaneInnerOneNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SnapshotPane.OpenGenerator.OpenEnumerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SnapshotPaneInnerTwoActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SnapshotPane.SnapshotGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SnapshotPaneInnerTwoNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SnapshotPane.SnapshotGenerator.SnapshotEnumerator((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class ParameterlessActivator06 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator06() {
        }
    }
    
    public sealed class SphericalInterpolActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SphericalInterpol((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SplineLimitActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::SplineLimit((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class StandaloneDisableActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::StandaloneDisable((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class StarterActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Starter((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class StateControlActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::StateControl((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class StoreKitActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::StoreKit((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class StructureLoaderActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::StructureLoader((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class SunActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Sun((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class TestActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Test((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class TexPaintActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::TexPaint((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class TexUtilsActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::TexUtils((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ThumbnailCameraActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ThumbnailCamera((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ThumbnailContainerActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ThumbnailContainer((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    /// <summary>
    /// One factory for the nested generator and another for the enumerator nested inside it.
    /// </summary>
    public sealed class ThumbnailContainerInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ThumbnailContainer.UpdateThumbnailGenerator((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ThumbnailContainerInnerOneNestedActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ThumbnailContainer.UpdateThumbnailGenerator.UpdateThumbnailEnumerator((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class ThumbnailLoaderActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ThumbnailLoader((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class ParameterlessActivator07 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator07() {
        }
    }
    
    public sealed class TouchControlActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::TouchControl((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class TransmitterActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Transmitter((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class URLInvokerActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::URLInvoker((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class UndoGUIActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::UndoGUI((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class UndoRedoGUIActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::UndoRedoGUI((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Static entry points that native code calls with a handle to an Uploader that already exists.
    /// None of them creates an Uploader, and this class does not override CreateInstance. Each
    /// method takes the target as a long handle plus an argument pointer, and returns a long.
    /// </summary>
    public sealed class UploaderBridge : global::UnityEngine.Internal.TypeFactoryBase {
        /// <summary>
        /// instance must be a handle that GCHandledObjects.GCHandleToObject resolves to an
        /// Uploader. Any other kind of object makes the cast throw InvalidCastException before
        /// Cancel runs.
        /// </summary>
        public static unsafe long CancelUpload(long instance, long* args) {
            ((global::Uploader) global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Cancel();
            // The reply is the constant -1 whatever Cancel does. The caller cannot tell success
            // from failure by this value. A failure shows only as an exception thrown out of
            // Cancel.
            return -1L;
        }
        
        /// <summary>
        /// Same handle rule as CancelUpload: the cast to Uploader throws InvalidCastException
        /// unless instance resolves to an Uploader.
        /// </summary>
        public static unsafe long CloseUpload(long instance, long* args) {
            ((global::Uploader) global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Close();
            // Fixed -1 reply, as in CancelUpload. It carries nothing about the result of Close.
            return -1L;
        }
        
        /// <summary>
        /// Unlike the other three entry points, this one returns a value that depends on the call
        /// rather than a constant.
        /// </summary>
        public static unsafe long IsUploadCanceling(long instance, long* args) {
            // The result of IsCanceling is passed as an object to ObjectToGCHandle, after boxing
            // if it is a value type. The caller therefore receives a handle to that object, not
            // the raw value, and has to resolve the handle to read it.
            return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Uploader) global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCanceling());
        }
        
        /// <summary>
        /// Same handle rule as the others. SendBuildPlates runs on the thread that makes this call,
        /// and this method does not return until SendBuildPlates does.
        /// </summary>
        public static unsafe long InvokeSendBuildPlates(long instance, long* args) {
            ((global::Uploader) global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendBuildPlates();
            // Fixed -1 reply. It does not report whether the build plates were sent.
            return -1L;
        }
    }
    
    public sealed class UtilActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Util((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    /// <summary>
    /// Util has two nested types, LambdaInvoker and LambdaState. Each needs a separate factory.
    /// </summary>
    public sealed class UtilInnerOneActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Util.LambdaInvoker((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class UtilInnerTwoActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::Util.LambdaState((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    public sealed class WebServerActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::WebServer((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Builds the nested WebServer.FileTransmitter. WebServerActivator builds only WebServer
    /// itself.
    /// </summary>
    public sealed class WebServerFileTransmitterActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::WebServer.FileTransmitter((global::System.UIntPtr) 0U);
        }
    }
    
    public sealed class WorldButtonActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::WorldButton((global::System.UIntPtr) 0U);
        }
    }
    
#if MISSING_ACTIVATED_CLASSES // the class it creates exists nowhere (README)
    public sealed class ZoomCameraActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::ZoomCamera((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// The activator name is capitalized, but the type it builds is declared as lowercase
    /// tapcontrol. C# names are case-sensitive, so the reference must keep that exact casing.
    /// </summary>
    public sealed class TapControlActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            // Must match the declared casing exactly. global::TapControl would name a different
            // type.
            return new global::tapcontrol((global::System.UIntPtr) 0U);
        }
    }
#endif
    
    /// <summary>
    /// Builds a type from the CompilerGenerated namespace. The activator name does not follow the
    /// type name, so keep the two paired by what CreateInstance returns, not by name.
    /// </summary>
    public sealed class CompilerGeneratedDfActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            // The zero UIntPtr argument, as in every other activator.
            return new global::CompilerGenerated.ConnectionCallbackAdapter((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// Pairs with CompilerGeneratedDfActivator. This one builds
    /// CompilerGenerated.VoidCallbackAdapter.
    /// </summary>
    public sealed class CompilerGeneratedDbActivator : global::UnityEngine.Internal.TypeFactoryBase {
        public override object CreateInstance() {
            return new global::CompilerGenerated.VoidCallbackAdapter((global::System.UIntPtr) 0U);
        }
    }
    
    /// <summary>
    /// From here to the end of the namespace, each class declares only an empty constructor. None
    /// overrides CreateInstance, so each one falls back to TypeFactoryBase.
    /// </summary>
    public sealed class ParameterlessActivator08 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator08() {
        }
    }
    
    public sealed class ParameterlessActivator09 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator09() {
        }
    }
    
    public sealed class ParameterlessActivator10 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator10() {
        }
    }
    
    public sealed class ParameterlessActivator11 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator11() {
        }
    }
    
    public sealed class ParameterlessActivator12 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator12() {
        }
    }
    
    public sealed class ParameterlessActivator13 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator13() {
        }
    }
    
    public sealed class ParameterlessActivator14 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator14() {
        }
    }
    
    public sealed class ParameterlessActivator15 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator15() {
        }
    }
    
    public sealed class ParameterlessActivator16 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator16() {
        }
    }
    
    public sealed class ParameterlessActivator17 : global::UnityEngine.Internal.TypeFactoryBase {
        public ParameterlessActivator17() {
        }
    }
}
