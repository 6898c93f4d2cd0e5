// Stand-in for the Unity engine (UnityEngine.dll): particle systems, their renderer and physic materials as plain objects that keep their settings and emit, draw and simulate nothing; and the static entry points the generated binding tables (003) take for them.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	/// <summary>
	/// Keeps its play state, time, seed and a count of particles: Emit adds to the count and Clear
	/// empties it. Nothing is simulated or drawn.
	/// </summary>
	public partial class ParticleSystem : Component
	{
		private bool playing;
		private bool paused;

		public ParticleSystem()
		{
			playbackSpeed = 1f;
			useAutoRandomSeed = true;
		}

		/// <summary>A wrapper not yet bound to a native object (the player's handle is not kept).</summary>
		public ParticleSystem(nuint nativeHandle)
			: this()
		{
		}

		public bool isPlaying
		{
			get { return playing; }
		}

		public bool isPaused
		{
			get { return paused; }
		}

		public float time { get; set; }
		public float playbackSpeed { get; set; }
		public uint randomSeed { get; set; }
		public bool useAutoRandomSeed { get; set; }
		public bool useUnscaledTime { get; set; }

		/// <summary>Particles emitted since the last Clear.</summary>
		public int totalParticles { get; private set; }

		public MainModule main { get { return new MainModule(this); } }
		public EmissionModule emission { get { return new EmissionModule(this); } }
		public ShapeModule shape { get { return new ShapeModule(this); } }
		public VelocityOverLifetimeModule velocityOverLifetime { get { return new VelocityOverLifetimeModule(this); } }
		public LimitVelocityOverLifetimeModule limitVelocityOverLifetime { get { return new LimitVelocityOverLifetimeModule(this); } }
		public InheritVelocityModule inheritVelocity { get { return new InheritVelocityModule(this); } }
		public ForceOverLifetimeModule forceOverLifetime { get { return new ForceOverLifetimeModule(this); } }
		public ColorOverLifetimeModule colorOverLifetime { get { return new ColorOverLifetimeModule(this); } }
		public ColorBySpeedModule colorBySpeed { get { return new ColorBySpeedModule(this); } }
		public SizeOverLifetimeModule sizeOverLifetime { get { return new SizeOverLifetimeModule(this); } }
		public SizeBySpeedModule sizeBySpeed { get { return new SizeBySpeedModule(this); } }
		public RotationOverLifetimeModule rotationOverLifetime { get { return new RotationOverLifetimeModule(this); } }
		public RotationBySpeedModule rotationBySpeed { get { return new RotationBySpeedModule(this); } }
		public ExternalForcesModule externalForces { get { return new ExternalForcesModule(this); } }
		public NoiseModule noise { get { return new NoiseModule(this); } }
		public CollisionModule collision { get { return new CollisionModule(this); } }
		public TriggerModule trigger { get { return new TriggerModule(this); } }
		public SubEmittersModule subEmitters { get { return new SubEmittersModule(this); } }
		public TextureSheetAnimationModule textureSheetAnimation { get { return new TextureSheetAnimationModule(this); } }
		public LightsModule lights { get { return new LightsModule(this); } }
		public TrailModule trails { get { return new TrailModule(this); } }

		public bool IsAlive()
		{
			return IsAlive(true);
		}

		/// <summary>Playing, or holding particles; with children, any system below counts too.</summary>
		public bool IsAlive(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				if (system.playing || system.totalParticles > 0)
				{
					return true;
				}
			}
			return false;
		}

		public void Play()
		{
			Play(true);
		}

		public void Play(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				system.playing = true;
				system.paused = false;
			}
		}

		public void Pause()
		{
			Pause(true);
		}

		public void Pause(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				system.paused = system.playing;
				system.playing = false;
			}
		}

		public void Stop()
		{
			Stop(true);
		}

		/// <summary>Stops emitting; the particles already emitted stay until Clear.</summary>
		public void Stop(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				system.playing = false;
				system.paused = false;
			}
		}

		public void Clear()
		{
			Clear(true);
		}

		public void Clear(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				system.totalParticles = 0;
			}
		}

		/// <summary>Advances the time only.</summary>
		public void Simulate(float t)
		{
			Simulate(t, true);
		}

		public void Simulate(float t, bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				// Unity's Simulate by default restarts the system and then moves and emits its
				// particles. This stub only adds t to each system's time and creates no particles.
				system.time += t;
			}
		}

		public void Emit(int count)
		{
			// Unity's Emit creates the particles at once. Here only the count grows, and a
			// negative count adds nothing.
			totalParticles += Math.Max(count, 0);
		}

		/// <summary>Sub-emitters emit nothing here.</summary>
		public void TriggerSubEmitter(int subEmitterIndex)
		{
		}

		private ParticleSystem[] Systems(bool withChildren)
		{
			if (!withChildren || gameObject == null)
			{
				return new[] { this };
			}
			return GetComponentsInChildren<ParticleSystem>(true);
		}

		public partial struct MainModule { internal readonly ParticleSystem system; internal MainModule(ParticleSystem system) { this.system = system; } }
		public partial struct EmissionModule { internal readonly ParticleSystem system; internal EmissionModule(ParticleSystem system) { this.system = system; } }
		public partial struct ShapeModule { internal readonly ParticleSystem system; internal ShapeModule(ParticleSystem system) { this.system = system; } }
		public partial struct VelocityOverLifetimeModule { internal readonly ParticleSystem system; internal VelocityOverLifetimeModule(ParticleSystem system) { this.system = system; } }
		public partial struct LimitVelocityOverLifetimeModule { internal readonly ParticleSystem system; internal LimitVelocityOverLifetimeModule(ParticleSystem system) { this.system = system; } }
		public partial struct InheritVelocityModule { internal readonly ParticleSystem system; internal InheritVelocityModule(ParticleSystem system) { this.system = system; } }
		public partial struct ForceOverLifetimeModule { internal readonly ParticleSystem system; internal ForceOverLifetimeModule(ParticleSystem system) { this.system = system; } }
		public partial struct ColorOverLifetimeModule { internal readonly ParticleSystem system; internal ColorOverLifetimeModule(ParticleSystem system) { this.system = system; } }
		public partial struct ColorBySpeedModule { internal readonly ParticleSystem system; internal ColorBySpeedModule(ParticleSystem system) { this.system = system; } }
		public partial struct SizeOverLifetimeModule { internal readonly ParticleSystem system; internal SizeOverLifetimeModule(ParticleSystem system) { this.system = system; } }
		public partial struct SizeBySpeedModule { internal readonly ParticleSystem system; internal SizeBySpeedModule(ParticleSystem system) { this.system = system; } }
		public partial struct RotationOverLifetimeModule { internal readonly ParticleSystem system; internal RotationOverLifetimeModule(ParticleSystem system) { this.system = system; } }
		public partial struct RotationBySpeedModule { internal readonly ParticleSystem system; internal RotationBySpeedModule(ParticleSystem system) { this.system = system; } }
		public partial struct ExternalForcesModule { internal readonly ParticleSystem system; internal ExternalForcesModule(ParticleSystem system) { this.system = system; } }
		public partial struct NoiseModule { internal readonly ParticleSystem system; internal NoiseModule(ParticleSystem system) { this.system = system; } }
		public partial struct CollisionModule { internal readonly ParticleSystem system; internal CollisionModule(ParticleSystem system) { this.system = system; } }
		public partial struct TriggerModule { internal readonly ParticleSystem system; internal TriggerModule(ParticleSystem system) { this.system = system; } }
		public partial struct SubEmittersModule { internal readonly ParticleSystem system; internal SubEmittersModule(ParticleSystem system) { this.system = system; } }
		public partial struct TextureSheetAnimationModule { internal readonly ParticleSystem system; internal TextureSheetAnimationModule(ParticleSystem system) { this.system = system; } }
		public partial struct LightsModule { internal readonly ParticleSystem system; internal LightsModule(ParticleSystem system) { this.system = system; } }
		public partial struct TrailModule { internal readonly ParticleSystem system; internal TrailModule(ParticleSystem system) { this.system = system; } }
	}

	/// <summary>
	/// This stub declares no members, unlike Unity's enum, which names the render modes. The same
	/// holds for the two enums below, so only unnamed numeric values exist here.
	/// </summary>
	public enum ParticleSystemRenderMode
	{
	}

	public enum ParticleSystemMeshDistribution
	{
	}

	public enum ParticleSystemRenderSpace
	{
	}

	/// <summary>Keeps its settings; draws nothing.</summary>
	public partial class ParticleSystemRenderer : Renderer
	{
		public ParticleSystemRenderer()
		{
		}

		/// <summary>A wrapper not yet bound to a native object.</summary>
		public ParticleSystemRenderer(nuint nativeHandle)
			: this()
		{
		}

		public float maxParticleSize { get; set; }
		public float cameraVelocityScale { get; set; }
		public float velocityScale { get; set; }
		public float lengthScale { get; set; }
		public float sortingFudge { get; set; }
		public float normalDirection { get; set; }
		public ParticleSystemRenderMode renderMode { get; set; }
		public ParticleSystemMeshDistribution meshDistribution { get; set; }
		public ParticleSystemRenderSpace alignment { get; set; }
		public Vector3 flip { get; set; }
		public bool enableGPUInstancing { get; set; }
	}

	/// <summary>
	/// Empty here, unlike Unity's enum, which names the ways the friction or bounce values of two
	/// touching colliders are combined.
	/// </summary>
	public enum PhysicMaterialCombine
	{
	}

	/// <summary>Keeps its values; colliders do not read them (the physics stand-in only casts rays).</summary>
	public partial class PhysicMaterial : Object
	{
		public PhysicMaterial()
		{
		}

		/// <summary>A wrapper not yet bound to a native object.</summary>
		public PhysicMaterial(nuint nativeHandle)
		{
		}

		public float bounciness { get; set; }
		public float dynamicFriction { get; set; }
		public float staticFriction { get; set; }
		public float dynamicFriction2 { get; set; }
		public float staticFriction2 { get; set; }
		public Vector3 frictionDirection { get; set; }
		public Vector3 frictionDirection2 { get; set; }
		public PhysicMaterialCombine frictionCombine { get; set; }
		public PhysicMaterialCombine bounceCombine { get; set; }
	}

	public partial class Physics
	{
		public Physics()
		{
		}

		/// <summary>A wrapper not yet bound to a native object; Physics has only static members.</summary>
		public Physics(nuint nativeHandle)
		{
		}
	}

	/// <summary>Element types of lists the bindings (003) handle; nothing combines meshes here.</summary>
	public partial class MeshSubsetCombineUtility
	{
		public partial struct MeshInstance
		{
		}

		public partial struct SubMeshInstance
		{
		}
	}
}
