namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Binds the particle-system entry points to the shared native function table and makes empty
	/// ParticleSystem wrappers.
	/// </summary>
	public sealed class ParticleSystemFactory : NativeBindingBase
	{
		/// <summary>
		/// Every construction writes the same addresses into the same slots again, so building this
		/// binding more than once leaves the table unchanged.
		/// </summary>
		public ParticleSystemFactory()
		{
			// Raw pointer arithmetic and taking the address of a static method with & are both
			// allowed only in an unsafe context.
			unsafe
			{
				// Slots are 28 bytes apart. For example, 388760 - 388732 = 28. This factory fills
				// 65 slots, from 388732 through 390524. The next binding starts at 390552, which
				// is 390524 + 28. Adding an entry here without shifting every later offset would
				// overwrite that binding's first slot.
				byte* userlogic = (byte*)NativeHeap.data;
				*(nint*)(userlogic + 388732) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.DefaultConstructor);
				*(nint*)(userlogic + 388760) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.IsAlive);
				*(nint*)(userlogic + 388788) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.IsAlive2);
				*(nint*)(userlogic + 388816) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Play);
				*(nint*)(userlogic + 388844) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Play1);
				*(nint*)(userlogic + 388872) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Pause);
				*(nint*)(userlogic + 388900) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Pause1);
				*(nint*)(userlogic + 388928) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Stop);
				*(nint*)(userlogic + 388956) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Stop1);
				*(nint*)(userlogic + 388984) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Clear);
				*(nint*)(userlogic + 389012) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Clear1);
				*(nint*)(userlogic + 389040) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Simulate1);
				*(nint*)(userlogic + 389068) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Simulate2);
				*(nint*)(userlogic + 389096) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Emit1);
#if UNIDENTIFIED_BINDING_SLOTS // the member or overload this binds is not shown by the code (README)
				*(nint*)(userlogic + 389124) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Emit2);
				*(nint*)(userlogic + 389152) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.Emit5);
#endif
				*(nint*)(userlogic + 389180) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.TriggerSubEmitter);
#if UNIDENTIFIED_BINDING_SLOTS // the member or overload this binds is not shown by the code (README)
				*(nint*)(userlogic + 389208) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.TriggerSubEmitter2);
				*(nint*)(userlogic + 389236) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.TriggerSubEmitter1);
				*(nint*)(userlogic + 389264) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.IntersectsTransform);
#endif
				*(nint*)(userlogic + 389292) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_totalParticles);
				*(nint*)(userlogic + 389320) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.set_playbackSpeed);
#if UNIDENTIFIED_BINDING_SLOTS // the member or overload this binds is not shown by the code (README)
				*(nint*)(userlogic + 389348) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_gravity);
				*(nint*)(userlogic + 389376) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.set_gravity);
#endif
				*(nint*)(userlogic + 389404) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_emission);
				*(nint*)(userlogic + 389432) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_isPlaying);
				*(nint*)(userlogic + 389460) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_main);
				*(nint*)(userlogic + 389488) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.set_time);
				*(nint*)(userlogic + 389516) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.set_useAutoRandomSeed);
				*(nint*)(userlogic + 389544) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_useAutoRandomSeed);
				*(nint*)(userlogic + 389572) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.set_randomSeed);
				*(nint*)(userlogic + 389600) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_randomSeed);
				*(nint*)(userlogic + 389628) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_time);
				*(nint*)(userlogic + 389656) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.set_useUnscaledTime);
				*(nint*)(userlogic + 389684) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_useUnscaledTime);
				*(nint*)(userlogic + 389712) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_shape);
				*(nint*)(userlogic + 389740) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_velocityOverLifetime);
				*(nint*)(userlogic + 389768) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_limitVelocityOverLifetime);
				*(nint*)(userlogic + 389796) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_inheritVelocity);
				*(nint*)(userlogic + 389824) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_forceOverLifetime);
				*(nint*)(userlogic + 389852) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_colorOverLifetime);
				*(nint*)(userlogic + 389880) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_colorBySpeed);
				*(nint*)(userlogic + 389908) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_sizeOverLifetime);
				*(nint*)(userlogic + 389936) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_sizeBySpeed);
				*(nint*)(userlogic + 389964) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_rotationOverLifetime);
				*(nint*)(userlogic + 389992) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_rotationBySpeed);
				*(nint*)(userlogic + 390020) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_externalForces);
				*(nint*)(userlogic + 390048) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_noise);
				*(nint*)(userlogic + 390076) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_collision);
				*(nint*)(userlogic + 390104) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_trigger);
				*(nint*)(userlogic + 390132) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_subEmitters);
				*(nint*)(userlogic + 390160) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_textureSheetAnimation);
				*(nint*)(userlogic + 390188) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_lights);
				*(nint*)(userlogic + 390216) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_trails);
#if UNIDENTIFIED_BINDING_SLOTS // the member or overload this binds is not shown by the code (README)
				*(nint*)(userlogic + 390244) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_main1);
				*(nint*)(userlogic + 390272) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_emission1);
				*(nint*)(userlogic + 390300) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_shape1);
				*(nint*)(userlogic + 390328) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_velocityOverLifetime1);
				*(nint*)(userlogic + 390356) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_limitVelocityOverLifetime1);
				*(nint*)(userlogic + 390384) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_inheritVelocity1);
				*(nint*)(userlogic + 390412) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_forceOverLifetime1);
				*(nint*)(userlogic + 390440) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_colorOverLifetime1);
				*(nint*)(userlogic + 390468) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_colorBySpeed1);
				*(nint*)(userlogic + 390496) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_sizeOverLifetime1);
				*(nint*)(userlogic + 390524) = (nint)(delegate*<long, long*, long>)(&ParticleSystem.get_sizeBySpeed1);
#endif
			}
		}

		/// <summary>
		/// Gives a wrapper that refers to no native object yet.
		/// </summary>
		public override object CreateInstance()
		{
			// Zero is passed as the handle, so this wrapper starts unbound.
			return new ParticleSystem((nuint)0U);
		}
	}
	/// <summary>
	/// Registers no entry points and takes no slots in the table. The slot run goes straight from
	/// ParticleSystem to ParticleSystemRenderer.
	/// </summary>
	public sealed class ReservedFactoryOne : NativeBindingBase
	{
		public ReservedFactoryOne()
		{
		}
	}
	/// <summary>
	/// Binds the particle-renderer entry points and makes empty ParticleSystemRenderer wrappers.
	/// </summary>
	public sealed class ParticleSystemRendererFactory : NativeBindingBase
	{
		public ParticleSystemRendererFactory()
		{
			unsafe
			{
				// Fills 12 slots, from 390552 through 390860, at the same 28-byte stride. That is
				// (390860 - 390552) / 28 + 1 = 12. The run picks up right after the last
				// ParticleSystem slot, and PhysicMaterial begins at the next slot, 390888.
				byte* userlogic = (byte*)NativeHeap.data;
				*(nint*)(userlogic + 390552) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_maxParticleSize);
				*(nint*)(userlogic + 390580) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.set_maxParticleSize);
				*(nint*)(userlogic + 390608) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_cameraVelocityScale);
				*(nint*)(userlogic + 390636) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_velocityScale);
				*(nint*)(userlogic + 390664) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_lengthScale);
				*(nint*)(userlogic + 390692) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_sortingFudge);
				*(nint*)(userlogic + 390720) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_normalDirection);
				*(nint*)(userlogic + 390748) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_renderMode);
				*(nint*)(userlogic + 390776) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_meshDistribution);
				*(nint*)(userlogic + 390804) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_alignment);
				*(nint*)(userlogic + 390832) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_flip);
				*(nint*)(userlogic + 390860) = (nint)(delegate*<long, long*, long>)(&ParticleSystemRenderer.get_enableGPUInstancing);
			}
		}

		/// <summary>
		/// Wraps a zero handle, so the renderer wrapper is not tied to any native object.
		/// </summary>
		public override object CreateInstance()
		{
			return new ParticleSystemRenderer((nuint)0U);
		}
	}
	/// <summary>
	/// Writes nothing to the table. It exists only as a binding type with an empty constructor.
	/// </summary>
	public sealed class ReservedFactoryTwo : NativeBindingBase
	{
		public ReservedFactoryTwo()
		{
		}
	}
	/// <summary>
	/// Writes nothing to the table. No offsets sit between the renderer slots and the
	/// PhysicMaterial slots.
	/// </summary>
	public sealed class ReservedFactoryThree : NativeBindingBase
	{
		public ReservedFactoryThree()
		{
		}
	}
	/// <summary>
	/// Writes nothing to the table. CreateInstance is not overridden here, so the base behaviour
	/// applies.
	/// </summary>
	public sealed class ReservedFactoryFour : NativeBindingBase
	{
		public ReservedFactoryFour()
		{
		}
	}
	/// <summary>
	/// Binds the physics-material entry points and makes empty PhysicMaterial wrappers.
	/// </summary>
	public sealed class PhysicMaterialFactory : NativeBindingBase
	{
		public PhysicMaterialFactory()
		{
			unsafe
			{
				// Fills 21 slots, from 390888 through 391448. That is (391448 - 390888) / 28 + 1 =
				// 21. The three constructor entries sit in the middle of the run, so their slot
				// positions depend on the order shown here and not on their names. The Physics run
				// starts at 391476, which is 391448 + 28.
				byte* userlogic = (byte*)NativeHeap.data;
				*(nint*)(userlogic + 390888) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_bounciness);
				*(nint*)(userlogic + 390916) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_bounciness);
				*(nint*)(userlogic + 390944) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_frictionDirection2);
				*(nint*)(userlogic + 390972) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_frictionDirection2);
				*(nint*)(userlogic + 391000) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_dynamicFriction2);
				*(nint*)(userlogic + 391028) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_dynamicFriction2);
				*(nint*)(userlogic + 391056) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_staticFriction2);
				*(nint*)(userlogic + 391084) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_staticFriction2);
				*(nint*)(userlogic + 391112) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_frictionDirection);
				*(nint*)(userlogic + 391140) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_frictionDirection);
#if UNIDENTIFIED_BINDING_SLOTS // the member or overload this binds is not shown by the code (README)
				*(nint*)(userlogic + 391168) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.DefaultConstructor0);
#endif
				*(nint*)(userlogic + 391196) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.DefaultConstructor);
#if UNIDENTIFIED_BINDING_SLOTS // the member or overload this binds is not shown by the code (README)
				*(nint*)(userlogic + 391224) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.DefaultConstructor1);
#endif
				*(nint*)(userlogic + 391252) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_dynamicFriction);
				*(nint*)(userlogic + 391280) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_dynamicFriction);
				*(nint*)(userlogic + 391308) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_staticFriction);
				*(nint*)(userlogic + 391336) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_staticFriction);
				*(nint*)(userlogic + 391364) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_frictionCombine);
				*(nint*)(userlogic + 391392) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_frictionCombine);
				*(nint*)(userlogic + 391420) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.set_bounceCombine);
				*(nint*)(userlogic + 391448) = (nint)(delegate*<long, long*, long>)(&PhysicMaterial.get_bounceCombine);
			}
		}

		/// <summary>
		/// Zero is passed as the handle, so the material wrapper starts unbound.
		/// </summary>
		public override object CreateInstance()
		{
			return new PhysicMaterial((nuint)0U);
		}
	}
	/// <summary>
	/// Writes nothing to the table. Nothing is reserved between the material slots and the Physics
	/// slots.
	/// </summary>
	public sealed class ReservedFactoryFive : NativeBindingBase
	{
		public ReservedFactoryFive()
		{
		}
	}
	/// <summary>
	/// Binds the scene-query and global physics entry points and makes empty Physics wrappers.
	/// </summary>
	public sealed class PhysicsFactory : NativeBindingBase
	{
		public PhysicsFactory()
		{
			unsafe
			{
				// Fills 59 slots, from 391476 through 393100. That is (393100 - 391476) / 28 + 1 =
				// 59. This is the last run in this file. Together with the other bindings it
				// covers 388732 through 393100 with no gaps. Each target must be a static method
				// taking (long, long*) and returning long. The cast to delegate*<long, long*,
				// long> is checked when compiling, so a method with a different shape cannot be
				// placed in a slot.
				byte* userlogic = (byte*)NativeHeap.data;
#if UNIDENTIFIED_BINDING_SLOTS // the member or overload this binds is not shown by the code (README)
				*(nint*)(userlogic + 391476) = (nint)(delegate*<long, long*, long>)(&Physics.Raycast0);
				*(nint*)(userlogic + 391504) = (nint)(delegate*<long, long*, long>)(&Physics.Raycast);
				*(nint*)(userlogic + 391532) = (nint)(delegate*<long, long*, long>)(&Physics.RaycastAll0);
				*(nint*)(userlogic + 391560) = (nint)(delegate*<long, long*, long>)(&Physics.RaycastAll1);
				*(nint*)(userlogic + 391588) = (nint)(delegate*<long, long*, long>)(&Physics.RaycastNonAlloc);
				*(nint*)(userlogic + 391616) = (nint)(delegate*<long, long*, long>)(&Physics.Linecast3);
				*(nint*)(userlogic + 391644) = (nint)(delegate*<long, long*, long>)(&Physics.Linecast1);
				*(nint*)(userlogic + 391672) = (nint)(delegate*<long, long*, long>)(&Physics.Linecast2);
				*(nint*)(userlogic + 391700) = (nint)(delegate*<long, long*, long>)(&Physics.LinecastAll0);
				*(nint*)(userlogic + 391728) = (nint)(delegate*<long, long*, long>)(&Physics.LinecastAll1);
				*(nint*)(userlogic + 391756) = (nint)(delegate*<long, long*, long>)(&Physics.LinecastNonAlloc);
				*(nint*)(userlogic + 391784) = (nint)(delegate*<long, long*, long>)(&Physics.SphereCast4);
				*(nint*)(userlogic + 391812) = (nint)(delegate*<long, long*, long>)(&Physics.SphereCast2);
				*(nint*)(userlogic + 391840) = (nint)(delegate*<long, long*, long>)(&Physics.SphereCastAll2);
				*(nint*)(userlogic + 391868) = (nint)(delegate*<long, long*, long>)(&Physics.SphereCastAll1);
				*(nint*)(userlogic + 391896) = (nint)(delegate*<long, long*, long>)(&Physics.SphereCastNonAlloc);
				*(nint*)(userlogic + 391924) = (nint)(delegate*<long, long*, long>)(&Physics.OverlapSphere2);
				*(nint*)(userlogic + 391952) = (nint)(delegate*<long, long*, long>)(&Physics.OverlapSphere);
				*(nint*)(userlogic + 391980) = (nint)(delegate*<long, long*, long>)(&Physics.OverlapSphereNonAlloc);
				*(nint*)(userlogic + 392008) = (nint)(delegate*<long, long*, long>)(&Physics.CheckSphere);
				*(nint*)(userlogic + 392036) = (nint)(delegate*<long, long*, long>)(&Physics.CheckCapsule);
				*(nint*)(userlogic + 392064) = (nint)(delegate*<long, long*, long>)(&Physics.CheckBox4);
				*(nint*)(userlogic + 392092) = (nint)(delegate*<long, long*, long>)(&Physics.CheckBox2);
				*(nint*)(userlogic + 392120) = (nint)(delegate*<long, long*, long>)(&Physics.OverlapBoxNonAlloc4);
				*(nint*)(userlogic + 392148) = (nint)(delegate*<long, long*, long>)(&Physics.OverlapBoxNonAlloc2);
				*(nint*)(userlogic + 392176) = (nint)(delegate*<long, long*, long>)(&Physics.OverlapBox);
				*(nint*)(userlogic + 392204) = (nint)(delegate*<long, long*, long>)(&Physics.BoxCast7);
				*(nint*)(userlogic + 392232) = (nint)(delegate*<long, long*, long>)(&Physics.BoxCast3);
				*(nint*)(userlogic + 392260) = (nint)(delegate*<long, long*, long>)(&Physics.BoxCastAll);
				*(nint*)(userlogic + 392288) = (nint)(delegate*<long, long*, long>)(&Physics.BoxCastNonAlloc6);
				*(nint*)(userlogic + 392316) = (nint)(delegate*<long, long*, long>)(&Physics.BoxCastNonAlloc2);
				*(nint*)(userlogic + 392344) = (nint)(delegate*<long, long*, long>)(&Physics.CapsuleCast5);
				*(nint*)(userlogic + 392372) = (nint)(delegate*<long, long*, long>)(&Physics.CapsuleCast3);
				*(nint*)(userlogic + 392400) = (nint)(delegate*<long, long*, long>)(&Physics.CapsuleCastAll0);
				*(nint*)(userlogic + 392428) = (nint)(delegate*<long, long*, long>)(&Physics.CapsuleCastAll1);
				*(nint*)(userlogic + 392456) = (nint)(delegate*<long, long*, long>)(&Physics.CapsuleCastNonAlloc2);
				*(nint*)(userlogic + 392484) = (nint)(delegate*<long, long*, long>)(&Physics.CapsuleCastNonAlloc4);
				*(nint*)(userlogic + 392512) = (nint)(delegate*<long, long*, long>)(&Physics.ComputePenetration);
				*(nint*)(userlogic + 392540) = (nint)(delegate*<long, long*, long>)(&Physics.ClosestPoint);
				*(nint*)(userlogic + 392568) = (nint)(delegate*<long, long*, long>)(&Physics.ClosestPointOnBounds);
				*(nint*)(userlogic + 392596) = (nint)(delegate*<long, long*, long>)(&Physics.ClosestPointOnBounds1);
				*(nint*)(userlogic + 392624) = (nint)(delegate*<long, long*, long>)(&Physics.ClosestPoint1);
				*(nint*)(userlogic + 392652) = (nint)(delegate*<long, long*, long>)(&Physics.FindColliders);
				*(nint*)(userlogic + 392680) = (nint)(delegate*<long, long*, long>)(&Physics.FindCollider);
				*(nint*)(userlogic + 392708) = (nint)(delegate*<long, long*, long>)(&Physics.ColliderIn);
				*(nint*)(userlogic + 392736) = (nint)(delegate*<long, long*, long>)(&Physics.ColliderOut);
				*(nint*)(userlogic + 392764) = (nint)(delegate*<long, long*, long>)(&Physics.WontCollide);
				*(nint*)(userlogic + 392792) = (nint)(delegate*<long, long*, long>)(&Physics.DefaultRaycastLayers);
				*(nint*)(userlogic + 392820) = (nint)(delegate*<long, long*, long>)(&Physics.AllLayers);
				*(nint*)(userlogic + 392848) = (nint)(delegate*<long, long*, long>)(&Physics.PhysicsEngine);
				*(nint*)(userlogic + 392876) = (nint)(delegate*<long, long*, long>)(&Physics.PhysicSimulator);
				*(nint*)(userlogic + 392904) = (nint)(delegate*<long, long*, long>)(&Physics.autoSyncTransforms);
				*(nint*)(userlogic + 392932) = (nint)(delegate*<long, long*, long>)(&Physics.reuseCollisionCallbacks);
				*(nint*)(userlogic + 392960) = (nint)(delegate*<long, long*, long>)(&Physics.defaultSimulationMode);
				*(nint*)(userlogic + 392988) = (nint)(delegate*<long, long*, long>)(&Physics.defaultPhysicsScene);
				*(nint*)(userlogic + 393016) = (nint)(delegate*<long, long*, long>)(&Physics.defaultContactOffset);
				*(nint*)(userlogic + 393044) = (nint)(delegate*<long, long*, long>)(&Physics.queriesHitTriggers);
				*(nint*)(userlogic + 393072) = (nint)(delegate*<long, long*, long>)(&Physics.queriesHitBackfaces);
				*(nint*)(userlogic + 393100) = (nint)(delegate*<long, long*, long>)(&Physics.bounceThreshold);
#endif
			}
		}

		/// <summary>
		/// Gives a wrapper that refers to no native object.
		/// </summary>
		public override object CreateInstance()
		{
			// Zero is passed as the handle, matching the other factories in this file.
			return new Physics((nuint)0U);
		}
	}
}
