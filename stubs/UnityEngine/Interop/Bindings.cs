// Stand-in for the Unity engine (UnityEngine.dll): the static entry points the generated binding tables (003) take on engine types; each calls the stand-in member it names.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public partial class ParticleSystem
	{
		/// <summary>
		/// The entry points ParticleSystemFactory (003) writes into the table: instance is a handle to the
		/// system, a bool argument is the first byte of slot 0 (non-zero is true), a float or int its first
		/// four bytes; results come back as new handles, -1 when there is none.
		/// </summary>
		public static unsafe long DefaultConstructor(long instance, long* args)
		{
			return BindingHandles.New(new ParticleSystem());
		}

		public static unsafe long IsAlive(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).IsAlive());
		}

		public static unsafe long IsAlive2(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).IsAlive(*(byte*)args != 0));
		}

		public static unsafe long Play(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Play();
			return -1;
		}

		public static unsafe long Play1(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Play(*(byte*)args != 0);
			return -1;
		}

		public static unsafe long Pause(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Pause();
			return -1;
		}

		public static unsafe long Pause1(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Pause(*(byte*)args != 0);
			return -1;
		}

		public static unsafe long Stop(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Stop();
			return -1;
		}

		public static unsafe long Stop1(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Stop(*(byte*)args != 0);
			return -1;
		}

		public static unsafe long Clear(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Clear();
			return -1;
		}

		public static unsafe long Clear1(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Clear(*(byte*)args != 0);
			return -1;
		}

		public static unsafe long Simulate1(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Simulate(*(float*)args);
			return -1;
		}

		public static unsafe long Simulate2(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Simulate(*(float*)args, *(byte*)(args + 1) != 0);
			return -1;
		}

		public static unsafe long Emit1(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).Emit(*(int*)args);
			return -1;
		}

		public static unsafe long TriggerSubEmitter(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).TriggerSubEmitter(*(int*)args);
			return -1;
		}

		public static unsafe long get_totalParticles(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).totalParticles);
		}

		public static unsafe long set_playbackSpeed(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).playbackSpeed = *(float*)args;
			return -1;
		}

		public static unsafe long get_emission(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).emission);
		}

		public static unsafe long get_isPlaying(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).isPlaying);
		}

		public static unsafe long get_main(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).main);
		}

		public static unsafe long set_time(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).time = *(float*)args;
			return -1;
		}

		public static unsafe long set_useAutoRandomSeed(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).useAutoRandomSeed = *(byte*)args != 0;
			return -1;
		}

		public static unsafe long get_useAutoRandomSeed(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).useAutoRandomSeed);
		}

		public static unsafe long set_randomSeed(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).randomSeed = *(uint*)args;
			return -1;
		}

		public static unsafe long get_randomSeed(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).randomSeed);
		}

		public static unsafe long get_time(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).time);
		}

		public static unsafe long set_useUnscaledTime(long instance, long* args)
		{
			((ParticleSystem)BindingHandles.Get(instance)).useUnscaledTime = *(byte*)args != 0;
			return -1;
		}

		public static unsafe long get_useUnscaledTime(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).useUnscaledTime);
		}

		public static unsafe long get_shape(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).shape);
		}

		public static unsafe long get_velocityOverLifetime(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).velocityOverLifetime);
		}

		public static unsafe long get_limitVelocityOverLifetime(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).limitVelocityOverLifetime);
		}

		public static unsafe long get_inheritVelocity(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).inheritVelocity);
		}

		public static unsafe long get_forceOverLifetime(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).forceOverLifetime);
		}

		public static unsafe long get_colorOverLifetime(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).colorOverLifetime);
		}

		public static unsafe long get_colorBySpeed(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).colorBySpeed);
		}

		public static unsafe long get_sizeOverLifetime(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).sizeOverLifetime);
		}

		public static unsafe long get_sizeBySpeed(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).sizeBySpeed);
		}

		public static unsafe long get_rotationOverLifetime(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).rotationOverLifetime);
		}

		public static unsafe long get_rotationBySpeed(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).rotationBySpeed);
		}

		public static unsafe long get_externalForces(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).externalForces);
		}

		public static unsafe long get_noise(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).noise);
		}

		public static unsafe long get_collision(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).collision);
		}

		public static unsafe long get_trigger(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).trigger);
		}

		public static unsafe long get_subEmitters(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).subEmitters);
		}

		public static unsafe long get_textureSheetAnimation(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).textureSheetAnimation);
		}

		public static unsafe long get_lights(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).lights);
		}

		public static unsafe long get_trails(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystem)BindingHandles.Get(instance)).trails);
		}
	}

	public partial class ParticleSystemRenderer
	{
		/// <summary>
		/// The entry points ParticleSystemRendererFactory (003) writes into the table, in the same encoding
		/// as ParticleSystem's.
		/// </summary>
		public static unsafe long get_maxParticleSize(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).maxParticleSize);
		}

		public static unsafe long set_maxParticleSize(long instance, long* args)
		{
			((ParticleSystemRenderer)BindingHandles.Get(instance)).maxParticleSize = *(float*)args;
			return -1;
		}

		public static unsafe long get_cameraVelocityScale(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).cameraVelocityScale);
		}

		public static unsafe long get_velocityScale(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).velocityScale);
		}

		public static unsafe long get_lengthScale(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).lengthScale);
		}

		public static unsafe long get_sortingFudge(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).sortingFudge);
		}

		public static unsafe long get_normalDirection(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).normalDirection);
		}

		public static unsafe long get_renderMode(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).renderMode);
		}

		public static unsafe long get_meshDistribution(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).meshDistribution);
		}

		public static unsafe long get_alignment(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).alignment);
		}

		public static unsafe long get_flip(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).flip);
		}

		public static unsafe long get_enableGPUInstancing(long instance, long* args)
		{
			return BindingHandles.New(((ParticleSystemRenderer)BindingHandles.Get(instance)).enableGPUInstancing);
		}
	}

	public partial class PhysicMaterial
	{
		/// <summary>
		/// The entry points PhysicMaterialFactory (003) writes into the table: floats in the first four
		/// bytes of slot 0, a Vector3 by the address in slot 0, the combine mode as a 32-bit value.
		/// </summary>
		public static unsafe long get_bounciness(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).bounciness);
		}

		public static unsafe long set_bounciness(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).bounciness = *(float*)args;
			return -1;
		}

		public static unsafe long get_frictionDirection2(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).frictionDirection2);
		}

		public static unsafe long set_frictionDirection2(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).frictionDirection2 = *(Vector3*)args[0];
			return -1;
		}

		public static unsafe long get_dynamicFriction2(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).dynamicFriction2);
		}

		public static unsafe long set_dynamicFriction2(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).dynamicFriction2 = *(float*)args;
			return -1;
		}

		public static unsafe long get_staticFriction2(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).staticFriction2);
		}

		public static unsafe long set_staticFriction2(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).staticFriction2 = *(float*)args;
			return -1;
		}

		public static unsafe long get_frictionDirection(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).frictionDirection);
		}

		public static unsafe long set_frictionDirection(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).frictionDirection = *(Vector3*)args[0];
			return -1;
		}

		public static unsafe long DefaultConstructor(long instance, long* args)
		{
			return BindingHandles.New(new PhysicMaterial());
		}

		public static unsafe long set_dynamicFriction(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).dynamicFriction = *(float*)args;
			return -1;
		}

		public static unsafe long get_dynamicFriction(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).dynamicFriction);
		}

		public static unsafe long set_staticFriction(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).staticFriction = *(float*)args;
			return -1;
		}

		public static unsafe long get_staticFriction(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).staticFriction);
		}

		public static unsafe long set_frictionCombine(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).frictionCombine = (PhysicMaterialCombine)(*(int*)args);
			return -1;
		}

		public static unsafe long get_frictionCombine(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).frictionCombine);
		}

		public static unsafe long set_bounceCombine(long instance, long* args)
		{
			((PhysicMaterial)BindingHandles.Get(instance)).bounceCombine = (PhysicMaterialCombine)(*(int*)args);
			return -1;
		}

		public static unsafe long get_bounceCombine(long instance, long* args)
		{
			return BindingHandles.New(((PhysicMaterial)BindingHandles.Get(instance)).bounceCombine);
		}
	}

	/// <summary>
	/// The handles the entry points take and give: the value of a normal GCHandle, 0 for null, the
	/// same convention as the bridge's GCHandledObjects.
	/// </summary>
	internal static partial class BindingHandles
	{
		internal static object Get(long handle)
		{
			return handle == 0 ? null : GCHandle.FromIntPtr(new IntPtr(handle)).Target;
		}

		internal static long New(object value)
		{
			return value == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToInt64();
		}
	}
}
