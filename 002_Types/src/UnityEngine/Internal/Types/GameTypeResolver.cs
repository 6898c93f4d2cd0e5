using System;
using System.Runtime.InteropServices;
using UnityEngine.Internal.Types;

namespace UnityEngine.Internal
{
	/// <summary>
	/// The game's resolver, which the first commit lacks: maps an id to a new factory object from
	/// UnityEngine.Internal.Types and returns it as a GCHandle pointer, as UnityTypeResolver does
	/// for the plug-ins. The first commit gives the game's types no ids, so they are numbered from
	/// 0 in the order the factories stand: UnityEngine_Internal_Types_1e37e04f.cs (0-9), then
	/// Types.cs (10-125). A factory whose class is left out keeps its number and is a miss.
	/// </summary>
	public static class GameTypeResolver
	{
		/// <summary>
		/// Every hit allocates a new normal GCHandle that the caller must free; a miss allocates
		/// nothing and returns IntPtr.Zero.
		/// </summary>
		public static IntPtr GetUnityType(int id)
		{
			switch (id)
			{
				// UnityEngine_Internal_Types_1e37e04f.cs
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 0:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new DhFactory()));
				case 1:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new DjFactory()));
				case 2:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new DkFactory()));
				case 3:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new DlFactory()));
				case 4:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new DgFactory()));
				case 5:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new DiFactory()));
#endif
				case 6:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new AboutPaneFactory()));
				case 7:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new AlphaFaderFactory()));
				case 8:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new AmbientTransitionFactory()));
				case 9:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PlaceholderFactory()));
				// Types.cs from here, in the order its factories stand.
				case 10:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PartItemActivator()));
				case 11:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PartMeshActivator()));
				case 12:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PartSupplierActivator()));
				case 13:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator01()));
				case 14:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PiecePlaceActivator()));
				case 15:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator02()));
				case 16:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PixUtilsActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 17:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PlayerRelativeControlActivator()));
#endif
				case 18:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PopulateYearPanelActivator()));
				case 19:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PoserActivator()));
				case 20:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ProceduralAnimGenActivator()));
				case 21:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ProceduralGeoGenActivator()));
				case 22:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ProceduralTexGenActivator()));
				case 23:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new PulserActivator()));
				case 24:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator03()));
				case 25:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerCameraActivator()));
				case 26:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 27:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerOneActivator()));
				case 28:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerTwoActivator()));
				case 29:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerThreeActivator()));
				case 30:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerThreeNestedActivator()));
				case 31:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerFourActivator()));
				case 32:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerFourNestedActivator()));
				case 33:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerFiveActivator()));
				case 34:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RealizerPaneInnerSixActivator()));
#endif
				case 35:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RectInterpolActivator()));
				case 36:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RemoteLoggerActivator()));
				case 37:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RollABallActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 38:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RotationConstraintActivator()));
#endif
				case 39:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new RotationGizmoActivator()));
				case 40:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SaveBackupActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 41:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SaveBackupInnerOneActivator()));
				case 42:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SaveBackupInnerOneNestedActivator()));
#endif
				case 43:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectedListItemActivator()));
				case 44:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorActivator()));
				case 45:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCameraActivator()));
				case 46:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorContainerActivator()));
				case 47:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorControllerActivator()));
				case 48:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCubeActivator()));
				case 49:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCubeInnerOneActivator()));
				case 50:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCubeInnerOneNestedActivator()));
				case 51:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCubeInnerTwoActivator()));
				case 52:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCubeInnerTwoNestedActivator()));
				case 53:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCubeInnerThreeActivator()));
				case 54:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorCubeInnerThreeNestedActivator()));
				case 55:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectorGridAnimActivator()));
				case 56:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SettingsPaneActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 57:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SettingsPaneInnerOneActivator()));
				case 58:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SettingsPaneInnerTwoActivator()));
#endif
				case 59:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SettingsPaneDropStateActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 60:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SidescrollControlActivator()));
#endif
				case 61:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimpleDialogActivator()));
				case 62:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimpleIndexFilterActivator()));
				case 63:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimpleIndexItemActivator()));
				case 64:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimpleInventoryActivator()));
				case 65:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimpleInventoryTesselationJobActivator()));
				case 66:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimplePoolActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 67:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimplePoolInnerOneActivator()));
				case 68:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimplePoolInnerTwoActivator()));
#endif
				case 69:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SimpleThreadPoolActivator()));
				case 70:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SizePulseActivator()));
				case 71:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SlidePaneActivator()));
				case 72:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator04()));
				case 73:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator05()));
				case 74:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SmoothFollow2DActivator()));
				case 75:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SnapTextureActivator()));
				case 76:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SnapshotCameraActivator()));
				case 77:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SnapshotPaneActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 78:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SnapshotPaneInnerOneActivator()));
				case 79:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SnapshotPaneInnerOneNestedActivator()));
				case 80:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SnapshotPaneInnerTwoActivator()));
				case 81:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SnapshotPaneInnerTwoNestedActivator()));
#endif
				case 82:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator06()));
				case 83:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SphericalInterpolActivator()));
				case 84:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SplineLimitActivator()));
				case 85:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new StandaloneDisableActivator()));
				case 86:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new StarterActivator()));
				case 87:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new StateControlActivator()));
				case 88:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new StoreKitActivator()));
				case 89:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new StructureLoaderActivator()));
				case 90:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new SunActivator()));
				case 91:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new TestActivator()));
				case 92:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new TexPaintActivator()));
				case 93:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new TexUtilsActivator()));
				case 94:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ThumbnailCameraActivator()));
				case 95:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ThumbnailContainerActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 96:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ThumbnailContainerInnerOneActivator()));
				case 97:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ThumbnailContainerInnerOneNestedActivator()));
#endif
				case 98:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ThumbnailLoaderActivator()));
				case 99:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator07()));
				case 100:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new TouchControlActivator()));
				case 101:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new TransmitterActivator()));
				case 102:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new URLInvokerActivator()));
				case 103:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UndoGUIActivator()));
				case 104:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UndoRedoGUIActivator()));
				case 105:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UploaderBridge()));
				case 106:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UtilActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 107:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UtilInnerOneActivator()));
				case 108:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UtilInnerTwoActivator()));
#endif
				case 109:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new WebServerActivator()));
				case 110:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new WebServerFileTransmitterActivator()));
				case 111:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new WorldButtonActivator()));
#if MISSING_ACTIVATED_CLASSES // the class its factory creates exists nowhere (README)
				case 112:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ZoomCameraActivator()));
				case 113:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new TapControlActivator()));
#endif
				case 114:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new CompilerGeneratedDfActivator()));
				case 115:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new CompilerGeneratedDbActivator()));
				case 116:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator08()));
				case 117:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator09()));
				case 118:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator10()));
				case 119:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator11()));
				case 120:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator12()));
				case 121:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator13()));
				case 122:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator14()));
				case 123:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator15()));
				case 124:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator16()));
				case 125:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new ParameterlessActivator17()));
			}
			return IntPtr.Zero;
		}
	}
}
