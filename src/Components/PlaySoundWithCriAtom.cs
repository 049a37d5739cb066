/*
 * Exposes a native IL2CPP object to managed code as a thin proxy. The proxy keeps no data of its
 * own: every property read or write goes straight to the native object's memory. The static
 * constructor looks up the native class, its field handles and its method handles once. After
 * that, properties add each field's offset to the object pointer, while OnStart, OnUpdate and the
 * parameterless constructor pass control to native code through the runtime's invoke call. Any
 * native exception from those calls comes back as a managed one.
 */
using System;
using Arbor.BehaviourTree;
using CriWare;
using CriwareExtensions;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using ST.Times.Domain;

namespace MELRERO.Sounds.Components;

/// <summary>
/// Each instance is only a handle on one native object, so two wrappers built from the same pointer
/// read and write the same fields.
/// </summary>
public class PlaySoundWithCriAtom : Service
{
	/// <summary>
	/// Field and method handles are filled once by the static constructor and shared by every
	/// instance; the offsets they give are read again on each access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_criAtomSource;
	
	private static readonly IntPtr NativeFieldInfoPtr__serializedSoundData;
	
	private static readonly IntPtr NativeFieldInfoPtr_DelaySeconds;
	
	private static readonly IntPtr NativeFieldInfoPtr_curTime;
	
	private static readonly IntPtr NativeFieldInfoPtr_isPlayed;
	
	private static readonly IntPtr NativeFieldInfoPtr_timeMagnification;
	
	private static readonly IntPtr NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0;
	
	private static readonly IntPtr NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0;
	
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	
	public unsafe CriAtomSource criAtomSource
	{
		get
		{
			// The field address is the native object pointer plus the field's offset inside the
			// native class. The NotNull conversion stops here if the wrapper has no native object.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource);
			IntPtr valuePtr = *(nint*)(void*)fieldAddress;
			// A zero pointer maps to null. Otherwise a new wrapper is built on each read, so two
			// reads of an unchanged field return distinct managed objects over one native object.
			return (valuePtr == IntPtr.Zero) ? null : new CriAtomSource(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write goes through the runtime's GC write barrier so the collector sees the new
			// reference. Converting a null value yields a zero pointer, which clears the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_criAtomSource), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	
	public unsafe SerializedSoundData _serializedSoundData
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__serializedSoundData);
			IntPtr valuePtr = *(nint*)(void*)fieldAddress;
			return (valuePtr == IntPtr.Zero) ? null : new SerializedSoundData(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__serializedSoundData), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	
	public unsafe float DelaySeconds
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DelaySeconds);
			// Value-type fields are read in place with no wrapper and no barrier, and the setter
			// stores straight into native memory.
			return *(float*)(void*)fieldAddress;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DelaySeconds)) = value;
		}
	}
	
	public unsafe float curTime
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curTime);
			return *(float*)(void*)fieldAddress;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curTime)) = value;
		}
	}
	
	public unsafe bool isPlayed
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isPlayed);
			// The native bool takes one byte: any nonzero byte reads as true, and the setter only
			// ever writes 1 or 0.
			return *(byte*)(void*)fieldAddress != 0;
		}
		set
		{
			*(sbyte*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isPlayed)) = (value ? ((sbyte)1) : ((sbyte)0));
		}
	}
	
	public unsafe ITimeMagnificationGetter timeMagnification
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeMagnification);
			IntPtr valuePtr = *(nint*)(void*)fieldAddress;
			return (valuePtr == IntPtr.Zero) ? null : new ITimeMagnificationGetter(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_timeMagnification), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
	
	[CallerCount(0)]
	public unsafe override void OnStart()
	{
		// The result is discarded; the call only makes a wrapper with no native object fail before
		// the invoke.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// The method is resolved against the object's runtime class, so a native subclass override
		// runs instead of this class's version. It takes no arguments, so the argument array is
		// null.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
		// The invoke stores a native exception in the out pointer rather than throwing; this line
		// rethrows it on the managed side when it is nonzero.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
	
	[CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 901587L, XrefRangeEnd = 901593L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe override void OnUpdate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
	
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 0L, XrefRangeEnd = 0L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PlaySoundWithCriAtom()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		// A new native object is allocated first through the pointer constructor, then the native
		// constructor is invoked on it directly, without virtual lookup.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
	
	static PlaySoundWithCriAtom()
	{
		// The class must be resolved first, since every field and method lookup below takes this
		// class pointer.
		Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "PlaySoundWithCriAtom");
		// Runs the native class's static initialisation before any of its fields or methods are
		// used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr);
		NativeFieldInfoPtr_criAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, "criAtomSource");
		NativeFieldInfoPtr__serializedSoundData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, "_serializedSoundData");
		NativeFieldInfoPtr_DelaySeconds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, "DelaySeconds");
		NativeFieldInfoPtr_curTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, "curTime");
		NativeFieldInfoPtr_isPlayed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, "isPlayed");
		NativeFieldInfoPtr_timeMagnification = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, "timeMagnification");
		// Methods are found by metadata token, not by name.
		NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, 100663319);
		NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, 100663320);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlaySoundWithCriAtom>.NativeClassPtr, 100663321);
	}
	
	/// <summary>
	/// Wraps an existing native object without running the native constructor; the parameterless
	/// constructor also comes through here after allocation.
	/// </summary>
	public PlaySoundWithCriAtom(IntPtr pointer)
		: base(pointer)
	{
	}
}
