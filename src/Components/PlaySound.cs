/*
 * Exposes a native Arbor behaviour-tree Service node to managed code. Its lifecycle hooks, a
 * Validate method and seven fields live in the IL2CPP object and are reached through this proxy.
 * The static constructor resolves the class, seven field handles and six method handles. The four
 * lifecycle overrides look up the implementation on the object's runtime class before invoking it,
 * while Validate and the constructor call their handle directly. Field properties read and write
 * at the object's address plus each field's offset, converting strings and wrapping object
 * references along the way.
 */
using System;
using Arbor.BehaviourTree;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using MELRERO.Sounds.Domain;
using ST.Times.Domain;
using Zenject;

#nullable enable
namespace MELRERO.Sounds.Components;

public class PlaySound : Service
{
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901552, XrefRangeEnd = 901556, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnAwake()
	{
		IntPtr exception = IntPtr.Zero;
		// il2cpp_object_get_virtual_method maps the base handle to the implementation on this
		// object's runtime class, so a native subclass's override is the one that runs. OnStart,
		// OnUpdate and OnEnd follow the same pattern.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlaySound.NativeMethodInfoPtr_OnAwake_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	public unsafe override void OnStart()
	{
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlaySound.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901556, XrefRangeEnd = 901563, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnUpdate()
	{
		IntPtr exception = IntPtr.Zero;
		// The virtual-method lookup is repeated on every call rather than cached.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlaySound.NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901563, XrefRangeEnd = 901574, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnEnd()
	{
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlaySound.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901574, XrefRangeEnd = 901578, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void Validate()
	{
		IntPtr exception = IntPtr.Zero;
		// Unlike the lifecycle hooks, Validate is invoked through its own handle without looking
		// it up on the runtime class.
		IL2CPP.il2cpp_runtime_invoke(PlaySound.NativeMethodInfoPtr_Validate_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe string SoundName
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_SoundName));
			// The native string is copied into a new managed string on every read, so changes to
			// the returned string never reach the native field.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Assignment builds a new native string from value and stores it through the write
			// barrier; the managed string itself is not kept.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_SoundName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe float DelaySeconds
	{
		get
		{
			// The float is stored inline in the object, so it is read and written directly at its
			// offset with no write barrier, since it holds no reference for the collector to
			// track. isPlayed and curTime work the same way.
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_DelaySeconds));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_DelaySeconds)) = value;
		}
	}

	public unsafe bool isPlayed
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_isPlayed));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_isPlayed)) = value;
		}
	}

	public unsafe ISoundPlayable soundPlayable
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_soundPlayable));
			IntPtr valuePtr = *(IntPtr*)fieldAddress;
			// A zero pointer means no object is assigned and yields null; otherwise each read
			// makes a new ISoundPlayable wrapper around the pointer.
			if (valuePtr == IntPtr.Zero)
			{
				return null;
			}
			return new ISoundPlayable(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_soundPlayable)), (value != null) ? value.Pointer : IntPtr.Zero);
		}
	}

	public unsafe DiContainer diContainer
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_diContainer));
			IntPtr valuePtr = *(IntPtr*)fieldAddress;
			if (valuePtr == IntPtr.Zero)
			{
				return null;
			}
			return new DiContainer(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_diContainer)), (value != null) ? value.Pointer : IntPtr.Zero);
		}
	}

	public unsafe ITimeMagnificationGetter timeMagnification
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_timeMagnification));
			IntPtr valuePtr = *(IntPtr*)fieldAddress;
			if (valuePtr == IntPtr.Zero)
			{
				return null;
			}
			return new ITimeMagnificationGetter(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_timeMagnification)), (value != null) ? value.Pointer : IntPtr.Zero);
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_SoundName;

	private static readonly IntPtr NativeFieldInfoPtr_DelaySeconds;

	private static readonly IntPtr NativeFieldInfoPtr_isPlayed;

	private static readonly IntPtr NativeFieldInfoPtr_soundPlayable;

	private static readonly IntPtr NativeFieldInfoPtr_diContainer;

	private static readonly IntPtr NativeFieldInfoPtr_timeMagnification;

	private static readonly IntPtr NativeFieldInfoPtr_curTime;

	private static readonly IntPtr NativeMethodInfoPtr_OnAwake_Protected_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Validate_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// An inline float like DelaySeconds, accessed at the offset resolved from
	/// NativeFieldInfoPtr_curTime.
	/// </summary>
	public unsafe float curTime
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_curTime));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlaySound.NativeFieldInfoPtr_curTime)) = value;
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PlaySound() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlaySound>.NativeClassPtr))
	{
		// Allocates a native object of PlaySound's class and then runs its native constructor
		// through the handle resolved in the static constructor.
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(PlaySound.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static PlaySound()
	{
		// Looks up the class by assembly, namespace and name and initialises it. Every later
		// GetIl2CppField and GetIl2CppMethodByToken call takes this class pointer, so this order
		// must be kept.
		Il2CppClassPointerStore<PlaySound>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "PlaySound");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlaySound>.NativeClassPtr);
		PlaySound.NativeFieldInfoPtr_SoundName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, "SoundName");
		PlaySound.NativeFieldInfoPtr_DelaySeconds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, "DelaySeconds");
		PlaySound.NativeFieldInfoPtr_isPlayed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, "isPlayed");
		PlaySound.NativeFieldInfoPtr_soundPlayable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, "soundPlayable");
		PlaySound.NativeFieldInfoPtr_diContainer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, "diContainer");
		PlaySound.NativeFieldInfoPtr_timeMagnification = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, "timeMagnification");
		PlaySound.NativeFieldInfoPtr_curTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, "curTime");
		// Method handles are found by metadata token rather than by name, so each constant must
		// match the intended method in the loaded assembly.
		PlaySound.NativeMethodInfoPtr_OnAwake_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, 100663308);
		PlaySound.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, 100663309);
		PlaySound.NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, 100663310);
		PlaySound.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, 100663311);
		PlaySound.NativeMethodInfoPtr_Validate_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, 100663312);
		PlaySound.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySound>.NativeClassPtr, 100663313);
	}

	/// <summary>
	/// Wraps an existing native PlaySound object at pointer without running its constructor.
	/// </summary>
	public PlaySound(IntPtr pointer) : base(pointer)
	{
	}
}
