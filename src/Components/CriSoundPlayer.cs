/*
 * Wraps a native IL2CPP CriSoundPlayer object so managed code can call its PlaySound method and
 * read or replace its two object fields. The static constructor resolves the native class and its
 * field and method handles once. Every member then uses those handles, either passing the wrapped
 * object pointer to il2cpp_runtime_invoke or adding a field offset to that pointer. No playback
 * logic lives here; PlaySound only forwards the call to native code.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

#nullable enable
namespace MELRERO.Sounds.Components;

public class CriSoundPlayer : MonoBehaviour
{
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 901549, XrefRangeEnd = 901552, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void PlaySound()
	{
		IntPtr exception = IntPtr.Zero;
		// The method handle is invoked directly with no arguments and no virtual lookup. Any
		// native exception is written into exception, and the next line rethrows it as a managed
		// one.
		IL2CPP.il2cpp_runtime_invoke(CriSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	private static readonly IntPtr NativeFieldInfoPtr__criAtomSource;

	private static readonly IntPtr NativeFieldInfoPtr__soundData;

	private static readonly IntPtr NativeMethodInfoPtr_PlaySound_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe CriWare.CriAtomSource _criAtomSource
	{
		get
		{
			// The field's address is the object's base address plus the offset read from the field
			// handle. A zero stored pointer becomes null; otherwise a new wrapper is built, so two
			// reads give distinct managed objects over one native object.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CriSoundPlayer.NativeFieldInfoPtr__criAtomSource));
			IntPtr valuePtr = *(IntPtr*)fieldAddress;
			if (valuePtr == IntPtr.Zero)
			{
				return null;
			}
			return new CriWare.CriAtomSource(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector records the new
			// reference. A null value is written as a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(CriSoundPlayer.NativeFieldInfoPtr__criAtomSource)), (value != null) ? value.Pointer : IntPtr.Zero);
		}
	}

	public unsafe CriwareExtensions.SerializedSoundData _soundData
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CriSoundPlayer.NativeFieldInfoPtr__soundData));
			IntPtr valuePtr = *(IntPtr*)fieldAddress;
			if (valuePtr == IntPtr.Zero)
			{
				return null;
			}
			return new CriwareExtensions.SerializedSoundData(valuePtr);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(CriSoundPlayer.NativeFieldInfoPtr__soundData)), (value != null) ? value.Pointer : IntPtr.Zero);
		}
	}

	[CallerCount(290)]
	[CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CriSoundPlayer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CriSoundPlayer>.NativeClassPtr))
	{
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(CriSoundPlayer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static CriSoundPlayer()
	{
		// Resolves the native class by assembly, namespace and class name, then initialises it
		// before the field and method lookups that every member depends on.
		Il2CppClassPointerStore<CriSoundPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Sounds.ABR.dll", "ST.Sounds.Components", "CriSoundPlayer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CriSoundPlayer>.NativeClassPtr);
		CriSoundPlayer.NativeFieldInfoPtr__criAtomSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CriSoundPlayer>.NativeClassPtr, "_criAtomSource");
		CriSoundPlayer.NativeFieldInfoPtr__soundData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CriSoundPlayer>.NativeClassPtr, "_soundData");
		CriSoundPlayer.NativeMethodInfoPtr_PlaySound_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriSoundPlayer>.NativeClassPtr, 100663306);
		CriSoundPlayer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriSoundPlayer>.NativeClassPtr, 100663307);
	}

	public CriSoundPlayer(IntPtr pointer) : base(pointer)
	{
	}
}
