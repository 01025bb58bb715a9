/*
 * Holds the static state that brings a mixed native and managed module up and down, many native
 * imports, and helpers that work on native engine structures at fixed byte offsets.
 * LoadNativeModule stores a failure message in the GC handle slot of a LanguageSupport block,
 * counts the load in ModuleLoadCount, then runs the native initializer; a failure undoes the count
 * and throws with the stored message. OnAppDomainUnload acts only once UnloadRegistered is set and
 * only for the first caller to flip AppExitStarted. It tears the native module down when the count
 * reaches zero. The exit-table initializers first acquire a reference-counted fiber object.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Microsoft.VisualC;
using b;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each marked static at one address for its whole lifetime, so
	/// native code can hold a pointer to it. OnAppDomainUnload swaps this to 1 with
	/// Interlocked.Exchange and goes on only when the old value was 0. The exit path therefore runs
	/// at most once until ResetAppExitStarted clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static int AppExitStarted;

	/// <summary>
	/// StartupProgress, ShutdownProgress, LoadProgress and UnloadProgress each have a Reset method
	/// below that puts them back to Progress.State.Uninitialized.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State StartupProgress;

	[FixedAddressValueType]
	internal static bool ExitRequested;

	[FixedAddressValueType]
	internal static Progress.State ShutdownProgress;

	/// <summary>
	/// OnAppDomainUnload returns without doing anything while this is 0, so a nonzero value here is
	/// what arms the unload path. ResetUnloadRegistered disarms it again.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadRegistered;

	[FixedAddressValueType]
	internal static Progress.State LoadProgress;

	[FixedAddressValueType]
	internal static Progress.State UnloadProgress;

	/// <summary>
	/// Capacity of the app-domain exit table, counted in entries. _initatexit_app_domain sets 32
	/// for a 128-byte block, which gives 4 bytes, one 32-bit function pointer, per entry.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Holds the value _encode_pointer returned for the start of the app-domain exit table rather
	/// than the raw address, so it has to pass through _decode_pointer before it is dereferenced.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Set equal to the begin pointer when the table is created, so no entries lie between begin
	/// and end and the table starts empty.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// GetFiberValue turns a non-null value here into a GCHandle. EnsureFiberValue resets it to
	/// null whenever it creates a fresh fiber object.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* FiberData;

	/// <summary>
	/// Counts EnsureFiberValue calls not yet matched by ReleaseFiber. The fiber object is freed
	/// exactly when a release takes it from 1 to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int FiberRefCount;

	/// <summary>
	/// ShouldSkipNativeShutdown reads uint.MaxValue here as unset, and it returns false only for
	/// the values 0 and 1.
	/// </summary>
	internal static uint __native_dllmain_reason;

	/// <summary>
	/// Any value other than uint.MaxValue makes ShouldSkipNativeShutdown return true, whatever the
	/// dllmain reason holds.
	/// </summary>
	internal static uint __native_vcclrit_reason;

	/// <summary>
	/// ShouldRunNativeExit needs this to be __uninitialized on its vw() branch.
	/// RunNativeUnloadCleanup puts it back to __uninitialized after calling _cexit.
	/// </summary>
	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// While this is false, a true result from vv() is enough for ShouldRunNativeExit to return
	/// true. RunNativeUnloadCleanup clears it right after _exit_callback.
	/// </summary>
	internal static bool ep;

	/// <summary>
	/// Tested together with the startup state on the vw() branch of ShouldRunNativeExit.
	/// RunNativeUnloadCleanup clears it as its last step.
	/// </summary>
	internal static bool er;

	/// <summary>
	/// LoadNativeModule increments this inside a finally block, and ReleaseFailedLoad and
	/// OnAppDomainUnload decrement it. Whichever decrement reaches 0 calls
	/// UninitializeNativeModule. With two loads the count is 2: the first decrement leaves 1 and
	/// keeps the native module, and the second reaches 0 and tears it down.
	/// </summary>
	internal static int ModuleLoadCount;

	/// <summary>
	/// When true, RunNativeUnloadCleanup also calls _cexit and resets __native_startup_state before
	/// clearing this.
	/// </summary>
	internal static bool ev;

	/// <summary>
	/// Follows the same scheme as the app-domain table: _initatexit_m stores the encoded start of a
	/// 128-byte block here.
	/// </summary>
	internal unsafe static delegate*<void>* __onexitbegin_m;

	/// <summary>
	/// Starts equal to __onexitbegin_m, which leaves the per-module exit table empty.
	/// </summary>
	internal unsafe static delegate*<void>* __onexitend_m;

	/// <summary>
	/// _initatexit_m sets this to 32 entries, matching 128 bytes at 4 bytes per entry.
	/// </summary>
	internal static uint __exit_list_size;

	/// <summary>
	/// Input to UpdateMlFromMk, which stores twice this value in ml.
	/// </summary>
	internal static float mk;

	/// <summary>
	/// UpdateMlFromMk writes 2 * mk here, so mk = 1.5 gives 3. The value is stale until that method
	/// runs again after mk changes.
	/// </summary>
	internal static float ml;

	/// <summary>
	/// Source for oh, ou, ot and pe. Those fields keep values derived from the old oj until
	/// SetReciprocalOh, SetReciprocalOu, SetHalfOt and SetDoublePe run again.
	/// </summary>
	internal static float oj;

	/// <summary>
	/// SetReciprocalOh stores 1 / oj here, so oj = 4 gives 0.25. The division is done in double, so
	/// oj = 0 gives infinity rather than an exception.
	/// </summary>
	internal static float oh;

	/// <summary>
	/// SetReciprocalOu stores 1 / (2 * oj) here, so oj = 4 gives 0.125.
	/// </summary>
	internal static float ou;

	/// <summary>
	/// SetHalfOt stores oj / 2 here, so oj = 4 gives 2.
	/// </summary>
	internal static float ot;

	/// <summary>
	/// SetDoublePe stores 2 * oj here, so oj = 4 gives 8.
	/// </summary>
	internal static float pe;

	/// <summary>
	/// Imports marked MethodImplOptions.Unmanaged with no DllImport name no library, so their
	/// bodies are native code inside this module. SuppressUnmanagedCodeSecurity skips the runtime's
	/// permission stack walk on each call into them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Its result is the first test in ShouldRunNativeExit, so every check calls it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool vv();

	/// <summary>
	/// ShouldRunNativeExit calls this only when the vv() clause is false, because || and &amp;&amp;
	/// short-circuit.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool vw();

	/// <summary>
	/// FailInitAppDomain calls this after the failure text for this step is already in the handle
	/// slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void InitializeDefaultAppDomain();

	/// <summary>
	/// LoadNativeModule calls this after ModuleLoadCount has been raised, so a throw from here is
	/// undone by ReleaseFailedLoad.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void InitializeNativeModule(LanguageSupport* value0);

	/// <summary>
	/// Called when a decrement of ModuleLoadCount reaches 0, from either OnAppDomainUnload or
	/// ReleaseFailedLoad.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void UninitializeNativeModule();

	/// <summary>
	/// HasFiberValue treats any non-null result as meaning the fiber object is present.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern object GetFiberObject();

	/// <summary>
	/// EnsureFiberValue stores a fresh object through this when HasFiberValue reports none.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetFiberObject(object value0);

	/// <summary>
	/// ReleaseFiber calls this once FiberRefCount drops to 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FreeFiberObject();

	/// <summary>
	/// ReserveVector calls this when the requested capacity is above its element limit.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ThrowLengthError();

	/// <summary>
	/// ReserveVector passes the element count and 0, and treats the result as the start of a buffer
	/// of 4-byte elements.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* AllocateElements(uint value0, int value1);

	/// <summary>
	/// OnAppDomainUnload calls this directly, and ReleaseFailedLoad reaches it through
	/// RunAppExitCallback.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _app_exit_callback();

	/// <summary>
	/// First step of RunNativeUnloadCleanup, taken before any of its flags are cleared.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _exit_callback();

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _amsg_exit(int value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __security_init_cookie();

	/// <summary>
	/// The Win32 Sleep, StdCall like other KERNEL32 exports; its argument is a delay in
	/// milliseconds.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void Sleep(uint value0);

	/// <summary>
	/// LoadNativeModule throws through this, passing the message read back from the handle slot and
	/// the caught exception.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ThrowModuleLoadException(string value0, Exception value1);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ThrowModuleLoadException(string value0);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adc();

	/// <summary>
	/// ReleaseFailedLoad reports a failure in its own cleanup through this. It passes the original
	/// load failure first and the cleanup failure second, or null when the throw was not an
	/// Exception.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ThrowNestedModuleLoadException(Exception value0, Exception value1);

	/// <summary>
	/// FailUnloadRegistration passes OnAppDomainUnload here as the handler.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void RegisterDomainUnloadHandler(EventHandler value0);

	/// <summary>
	/// RunNativeUnloadCleanup calls this only when ev is true.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _cexit();

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void terminate();

	/// <summary>
	/// ThisCall passes the first argument as the C++ this pointer. For every ThisCall import below,
	/// value0 is the object the native member function runs on.
	/// </summary>
	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.o* adh(std.o* value0, std.o* value1);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adi(std.o* value0);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* adj(std.o* value0);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* adk(std.exception* value0, std.exception* value1);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adl(std.exception* value0);

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain store their table starts through this, so the begin
	/// and end fields hold encoded values.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encode_pointer(void* value0);

	/// <summary>
	/// Reverses _encode_pointer. An encoded table pointer must pass through here before it is
	/// dereferenced.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _decode_pointer(void* value0);

	/// <summary>
	/// Gives the encoded form of a null pointer, for comparison against values that came from
	/// _encode_pointer.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* value0);

	/// <summary>
	/// A Cdecl call with no arguments. It returns a pointer of the type that akv, aky, alf, alr and
	/// CEntityContainer_CreateEntity take as their this argument.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CEntityContainer* GetEntityContainer();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adn(VTypedObject* value0, VisVariable_cl* value1, VVariableAttributeInfo* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ado(VTypedObject* value0, VisVariable_cl* value1, sbyte* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adp(VTypedObject* value0, VResourceSnapshot* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int adq(VTypedObject* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adr(VTypedObject* value0, void* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ads(VTypedObject* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adt(VTypedObject* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adu(VTypedObject* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void adv(VPList* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* adw(VPList* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CString* adx(CString* value0, CString* value1);

	/// <summary>
	/// CopyTriggerActor pairs this with VRefTarget_Release, adding the incoming reference before it
	/// drops the old one.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VRefTarget_AddRef(VRefTarget* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VPList* adz(VPList* value0);

	/// <summary>
	/// ReleaseVPList hands the list structure itself to this.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VPList_Release(VPList* value0);

	/// <summary>
	/// ReleaseRefTarget and CopyTriggerActor call this only for non-zero pointers.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VRefTarget_Release(VRefTarget* value0);

	/// <summary>
	/// ReleaseManagedResource calls this only when its slot holds a non-zero pointer.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VManagedResource_Release(VManagedResource* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aed(VPList* value0, int value1);

	/// <summary>
	/// A StdCall import from the D3DX library. The A suffix marks the ANSI form, so the file name
	/// is a narrow char string passed as sbyte*.
	/// </summary>
	[DllImport("d3dx9_41.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int D3DXSaveTextureToFileA(sbyte* value0, int value1, IDirect3DBaseTexture9* value2, tagPALETTEENTRY* value3);

	/// <summary>
	/// The cubemap imports below all take the cubemap handle as the this pointer and then plain
	/// values.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisCubemapEntity_cl_UpdateCubemap(CubeMapHandle_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisCubemapEntity_cl_SetClipPlanes(CubeMapHandle_cl* value0, float value1, float value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisCubemapEntity_cl_SetBlurPasses(CubeMapHandle_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisCubemapEntity_cl_SetAutoGenMipMaps(CubeMapHandle_cl* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisCubemapEntity_cl_SetRenderFilterMask(CubeMapHandle_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aej(VisBaseEntity_cl* value0, VisShaderSet_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aek(VisShaderSet_cl* value0, VisSurface_cl* value1, VCompiledTechnique* value2, [MarshalAs(UnmanagedType.U1)] bool value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisSurface_cl* ael(VisModel_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint aem(VisModel_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisShaderSet_cl* aen(VisShaderSet_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VCompiledTechnique* aeo(VisShaders_cl* value0, sbyte* value1, sbyte* value2, VTechniqueConfig* value3, int value4);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VShaderEffectLib* aep(VisShaders_cl* value0, sbyte* value1, int value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisAnimSequence_cl* aeq(VisAnimSequenceSet_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int VisBaseEntity_cl_SetMesh(VisBaseEntity_cl* value0, sbyte* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aes(VisBaseEntity_cl* value0, VisSurfaceTextureSet_cl* value1);

	/// <summary>
	/// A Cdecl import rather than ThisCall, so both pointers are ordinary arguments. The same name
	/// has a VString overload further down.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VArchive* aet(VArchive* value0, VTypedObject* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aeu(VisBaseEntity_cl* value0, VisVector_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aev(VisModel_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aew(VisCollisionToolkit_cl* value0, VisVector_cl* value1, VisVector_cl* value2, VisEntityCollection_cl* value3, VisTraceLineInfo_t* value4, int value5, uint value6);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aex(VisEntityCollection_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisEntityCollection_cl* aey(VisEntityCollection_cl* value0, uint value1, VisBaseEntity_cl** value2, uint value3, uint value4);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aez(VisTypedEngineObject_cl* value0, VisTypedEngineObject_cl* value1, int value2, int value3, int value4);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* VString_VString(VString* value0, sbyte* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afb(CEntityBase* value0, VString* value1);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* __RTDynamicCast(void* value0, int value1, void* value2, void* value3, int value4);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisBaseEntity_cl* afd(VisGame_cl* value0, VisEntityTemplate_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aff(VTypedObject* value0, sbyte* value1, sbyte* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int afg(VStrDictionary* value0, sbyte* value1, sbyte* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afh(CubeMapHandle_cl* value0, sbyte* value1, int value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern EntityRecord* afi(VisBaseEntity_cl* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int afj(CString.SStringData* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afk(VisSystem_cl* value0, void* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VString_Free(VString* value0);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* afm(std.exception* value0);

	/// <summary>
	/// delete, FreeRawPointer and ClearVector all release memory through VBaseDealloc_rel below.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* VBaseAlloc_rel(uint value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VBaseDealloc_rel(void* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisBaseEntity_cl_SetFarClipDistance(VisBaseEntity_cl* value0, float value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisBaseEntity_cl_SetPrimarySortingKey(VisBaseEntity_cl* value0, sbyte value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisBaseEntity_cl_SetLightmapGranularity(VisBaseEntity_cl* value0, float value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afq(VisBaseEntity_cl* value0, VColorRef value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afr(VisBaseEntity_cl* value0, VisVector_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisBaseEntity_cl_SetVisibleBitmask(VisBaseEntity_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisBaseEntity_cl_SetLightInfluenceBitmask(VisBaseEntity_cl* value0, uint value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisBaseEntity_cl_SetCastDynamicShadows(VisBaseEntity_cl* value0, int value1);

	/// <summary>
	/// The particle affector and constraint imports come in per-type groups that mostly share one
	/// shape. Each group has one entry taking a render interface and a vector, one filling a
	/// bounding box and returning a bool, one taking a particle collection with a float and an int,
	/// one taking an archive, and one returning a VType pointer. AABox, Plane and GroundPlane add
	/// one entry taking an int.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afv(VisParticleAffectorGravityPoint_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool afw(VisParticleAffectorGravityPoint_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afx(VisParticleAffectorGravityPoint_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void afy(VisParticleAffectorGravityPoint_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* afz(VisParticleAffectorGravityPoint_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aga(VisParticleAffectorCyclone_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool agb(VisParticleAffectorCyclone_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agc(VisParticleAffectorCyclone_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agd(VisParticleAffectorCyclone_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* age(VisParticleAffectorCyclone_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agf(VisParticleAffectorFan_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool agg(VisParticleAffectorFan_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agh(VisParticleAffectorFan_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agi(VisParticleAffectorFan_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* agj(VisParticleAffectorFan_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agk(VisParticleConstraintAABox_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool agl(VisParticleConstraintAABox_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agm(VisParticleConstraintAABox_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agn(VisParticleConstraintAABox_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ago(VisParticleConstraintAABox_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* agp(VisParticleConstraintAABox_cl* value0);

	/// <summary>
	/// The infinite-cylinder group has only the render, archive and VType entries.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agq(VisParticleConstraintInfCylinder_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agr(VisParticleConstraintInfCylinder_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* ags(VisParticleConstraintInfCylinder_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agt(VisParticleConstraintSphere_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool agu(VisParticleConstraintSphere_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agv(VisParticleConstraintSphere_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agw(VisParticleConstraintSphere_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* agx(VisParticleConstraintSphere_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void agy(VisParticleConstraintPlane_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool agz(VisParticleConstraintPlane_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aha(VisParticleConstraintPlane_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahb(VisParticleConstraintPlane_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahc(VisParticleConstraintPlane_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* ahd(VisParticleConstraintPlane_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahe(VisParticleConstraintGroundPlane_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ahf(VisParticleConstraintGroundPlane_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahg(VisParticleConstraintGroundPlane_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahh(VisParticleConstraintGroundPlane_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahi(VisParticleConstraintGroundPlane_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* ahj(VisParticleConstraintGroundPlane_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahk(VisObject3D_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahl(VisObject3D_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahm(VisObject3D_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahn(VisParticleConstraintPoint_cl* value0, IVRenderInterface* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aho(VisParticleConstraintPoint_cl* value0, VisBoundingBox_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahp(VisParticleConstraintPoint_cl* value0, IVPhysicsParticleCollection_cl* value1, float value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahq(VisObject3D_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahr(VisTypedEngineObject_cl* value0, VisZoneResource_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ahs(VisTypedEngineObject_cl* value0, IVObjectComponent* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aht(VisTypedEngineObject_cl* value0, IVObjectComponent* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ahu(VisTypedEngineObject_cl* value0, IVObjectComponent* value1, VString* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahw(VisTypedEngineObject_cl* value0, int value1, int value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahx(VisTypedEngineObject_cl* value0, VResourceSnapshot* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahy(VisTypedEngineObject_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ahz(VisTypedEngineObject_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aia(VisParticleConstraintPoint_cl* value0, VArchive* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VType* aib(VisParticleConstraintPoint_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern IVRenderInterface* aic();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisRenderContext_cl* aid(VisRenderContextManager_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aie(VisParticleConstraint_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aif(VisParticleEffect_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aig(VisParticleEffect_cl* value0, VisParticleConstraint_cl* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aih(VisParticleEffect_cl* value0, VisParticleConstraint_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int aii(VBBoxf* value0, VVertex3f* value1, VVertex3f* value2, float value3, float* value4, VVertex3f* value5);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aij(IVRenderInterface* value0, VBBoxf* value1, VColorRef value2, float value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aik(IVRenderInterface* value0, VVertex3f* value1, VVertex3f* value2, float value3, VColorRef value4, VSimpleRenderState_t* value5, int value6, int value7, int value8);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ail(IVRenderInterface* value0, VVertex3f* value1, VVertex3f* value2, VVertex3f* value3, VColorRef value4, VSimpleRenderState_t* value5, int value6, int value7);

	/// <summary>
	/// GetObjectForwardVector and GetObjectRightVector call this before they read the nine floats
	/// at byte offset 136, so the matrix is refreshed before they read it.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisObject3D_cl_UpdateRotationMatrix(VisObject3D_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ain(IVRenderInterface* value0, VBBoxf* value1, VColorRef value2, VSimpleRenderState_t* value3, int value4);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aio(IVRenderInterface* value0, VVertex3f* value1, float value2, VColorRef value3, VSimpleRenderState_t* value4, int value5, int value6, int value7);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aip(IVRenderInterface* value0, VVertex3f* value1, VVertex3f* value2, float value3, float value4, VColorRef value5, VSimpleRenderState_t* value6, int value7, int value8);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisVector_cl* aiq(VisObject3D_cl* value0, VisVector_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void air(VisParticleEffect_cl* value0, float value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_SetOrientation(CParticle* value0, float value1, float value2, float value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_SetUniformScaling(VisObject3D_cl* value0, float value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_Restart(VisObject3D_cl* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_Pause(VisObject3D_cl* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_Halt(VisObject3D_cl* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ParticleEmitter_cl_IsHalted(VisObject3D_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_AddConstraint(VisObject3D_cl* value0, VisParticleConstraint_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_ComputeLastBoundingBox(VisObject3D_cl* value0, VisParticleConstraint_cl* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_RemoveConstraint(VisObject3D_cl* value0, VisParticleConstraint_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ParticleEmitter_cl_RemoveAllConstraints(VisObject3D_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool CParticle_LoadEffect(CParticle* value0, sbyte* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aiu(VisParticleEffect_cl* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CParticle* CParticle_CParticle(CParticle* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* aix(VString* value0, VString* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* aiy(VString* value0, sbyte* value1);

	/// <summary>
	/// The C runtime's secure time formatter. The first argument is the output buffer and the
	/// second its size in chars; the int result is an error code, 0 on success.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int _strtime_s(sbyte* value0, uint value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aiz(VisParticleEffect_cl* value0, VColorRef value1);

	/// <summary>
	/// ApplyParticleEmitRate passes either the entity's stored flags or 0 here.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisParticleEffect_cl_SetVisibleBitmask(VisParticleEffect_cl* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ajb(VisParticleEffect_cl* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ajc(VisParticleEffect_cl* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ajd(CParticle* value0, VisVector_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aje(VisMath_cl* value0, float* value1, VisMatrix3x3_cl* value2);

	/// <summary>
	/// The ajf to ajo entries, apart from aji, share one shape per particle type: the object, an
	/// XML element and a bool go in, and a bool comes out.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajf(VisParticleAffectorGravityPoint_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajg(VisParticleAffectorCyclone_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajh(VisParticleAffectorFan_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aji(VisObject3D_cl* value0, VisVector_cl* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajj(VisParticleConstraintAABox_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajk(VisParticleConstraintInfCylinder_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajl(VisParticleConstraintSphere_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajm(VisParticleConstraintPlane_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajn(VisParticleConstraintGroundPlane_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ajo(VisParticleConstraintPoint_cl* value0, TiXmlElement* value1, [MarshalAs(UnmanagedType.U1)] bool value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ajp(VisObject3D_cl* value0, VisVector_cl* value1);

	/// <summary>
	/// The nine Release*Constraint and Release*Affector helpers all end in this call after casting
	/// to the base constraint type.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VisParticleConstraint_cl_Release(VisParticleConstraint_cl* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VisParticleConstraint_cl* VisParticleConstraint_cl_VisParticleConstraint_cl(VisParticleConstraint_cl* value0, int value1, float value2);

	/// <summary>
	/// IsSameIterator and InitIterator call this when a container check fails. If the handler
	/// returns, execution continues past the call.
	/// </summary>
	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _invalid_parameter_noinfo();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ajs(CTrigger* value0, IVRenderInterface* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ajt(CTrigger* value0, IVRenderInterface* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CTrigger* CTrigger_CTrigger(CTrigger* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ajv(CTrigger* value0, VString* value1);

	/// <summary>
	/// InitTriggerRadius calls this after writing the radius, squared radius and half height, so
	/// the update sees the new sizes.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void CTrigger_UpdateVisibilityCollectorNodes(CTrigger* value0);

	/// <summary>
	/// CopyTriggerActor copies the first field with this before it handles the reference-counted
	/// pointer.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* VString_Assign(VString* value0, VString* value1);

	/// <summary>
	/// Returns a Manager pointer, the type that alz, ama, amb and amc take as their this argument.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern Manager* ajx();

	/// <summary>
	/// Returns a Config pointer, the type that the VideoSettings_* imports and als take as their
	/// this argument.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern Config* GetVideoSettings();

	/// <summary>
	/// Returns a CTriggerManager pointer, the type akw takes as its this argument.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CTriggerManager* ajz();

	/// <summary>
	/// The TiXmlText and TiXmlUnknown entries form two matching sets of five, and each position has
	/// the same parameter shape in both sets.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aka(TiXmlText* value0, std.p* value1, std.o* value2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern TiXmlNode* akb(TiXmlText* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akc(TiXmlText* value0, std.q* value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* akd(TiXmlText* value0, sbyte* value1, TiXmlParsingData* value2, int value3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ake(TiXmlText* value0, IVFileOutStream* value1, int value2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akf(TiXmlUnknown* value0, std.p* value1, std.o* value2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern TiXmlNode* akg(TiXmlUnknown* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akh(TiXmlUnknown* value0, std.q* value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* aki(TiXmlUnknown* value0, sbyte* value1, TiXmlParsingData* value2, int value3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void akj(TiXmlUnknown* value0, IVFileOutStream* value1, int value2);

	/// <summary>
	/// adk is declared three times with different parameter lists, two bound in the C++ runtime
	/// library and this one in the engine library. Overload resolution picks the import by argument
	/// types.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* adk(std.exception* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool akk(VString* value0, VString* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* akl(CLanguageManager* value0, VString* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* akm(CLanguageManager* value0, VString* value1, VString* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* akn(CLanguageManager* value0, VString* value1, VString* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* ako(CLanguageManager* value0, VString* value1, VString* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReloadLanguageFile1();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReloadLanguageFile2();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReloadLanguageFile3();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReloadLanguageFile4();

	/// <summary>
	/// Returns a CScriptManager pointer, the type aku takes as its this argument.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CScriptManager* akt();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aku(CScriptManager* value0, CString* value1);

	/// <summary>
	/// The third argument is a std.dp, the same layout ReserveVector and ClearVector work on, whose
	/// 4-byte elements ClearVector frees as VString.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StringToVector(VString* value0, VString* value1, std.dp* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CEntityBase* akv(CEntityContainer* value0, CString* value1, VisVector_cl* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CTrigger* akw(CTriggerManager* value0, VString* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int akx(VisFile_cl* value0, sbyte* value1, sbyte* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aky(CEntityContainer* value0, CString* value1);

	/// <summary>
	/// Returns a CQuestManager pointer, the type ala takes as its this argument.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CQuestManager* akz();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ala(CQuestManager* value0, VString* value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* alb(CString* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool alc(CString* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* ald(CString* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ale(CString* value0, CString* value1);

	/// <summary>
	/// A VString overload of aet, Cdecl like the VTypedObject form.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VArchive* aet(VArchive* value0, VString* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void alf(CEntityContainer* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void alg(VArchive* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VArchive* alh(VArchive* value0, long value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ali();

	/// <summary>
	/// An int overload of alh. A long argument binds to the earlier form and an int to this one.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VArchive* alh(VArchive* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VTypeManager* alj();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VArchive* alk(VArchive* value0, sbyte* value1, IVFileOutStream* value2, VTypeManager* value3, int value4);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern IVFileOutStream* all(VisFile_cl* value0, sbyte* value1, sbyte* value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VideoSettings_SetShowGridCellInfos(Config* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aln(CGrid* value0, [MarshalAs(UnmanagedType.U1)] bool value1, [MarshalAs(UnmanagedType.U1)] bool value2, [MarshalAs(UnmanagedType.U1)] bool value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void alo(CLevel* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CGame* EditorLogic_cl_GetCommonLogic();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void EditorLogic_cl_CompileGame(CGame* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* alr(CEntityContainer* value0, VString* value1, VString* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* als(Config* value0, VString* value1, int value2, int value3);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int VideoSettings_GetResolutionCount(Config* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void VideoSettings_SetAdapter(Config* value0, int value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int VideoSettings_GetAdapterCount(Config* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int VideoSettings_GetAdapter(Config* value0);

	/// <summary>
	/// SetSceneName and GetSceneName are Cdecl with no object, and the name travels as a VString
	/// pointer in both directions.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetSceneName(VString* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void alx(int value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern VString* GetSceneName();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool aly(VString* value0, sbyte* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void alz(Manager* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ama(Manager* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amb(Manager* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amc(Manager* value0);

	/// <summary>
	/// The four ShowException overloads differ only in the pointer type of the exception, and
	/// overload resolution chooses among them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ShowException(GameException* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ShowException(se_translator.exception* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ShowException(se_translator.no_memory* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ShowException(se_translator.access_violation* value0, [MarshalAs(UnmanagedType.U1)] bool value1);

	/// <summary>
	/// amd and IsExceptionHandlingEnabled are declared without unsafe, since neither signature uses
	/// a pointer.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int amd();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool IsExceptionHandlingEnabled();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ame(IVisPlugin_cl* value0);

	/// <summary>
	/// Returns a plugin pointer of the type that ame and amf take as their this argument.
	/// </summary>
	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern IVisPlugin_cl* GetEnginePlugin_SilentEnginePlugin();

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amf(IVisPlugin_cl* value0);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.o* amg(std.o* value0, std.o* value1, sbyte* value2);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool amh(VisFile_cl* value0, sbyte* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ami(VisFile_cl* value0, sbyte* value1, sbyte* value2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CString* adx(CString* value0, sbyte* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern char* amj(std.az* value0);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.o* adh(std.o* value0, sbyte* value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amk(TiXmlUnknown* value0, TiXmlUnknown* value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void aml(TiXmlText* value0, TiXmlText* value1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void amm(TiXmlNode* value0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern TiXmlNode* amn(TiXmlNode* value0, int value1);

	[DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* adk(std.exception* value0, sbyte** value1);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void* value0, int value1);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxQueryExceptionSize();

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void* value0);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void* value0, void* value1);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void* value0, void* value1, int value2, void* value3);

	[DllImport("MSVCR90.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void* value0, _s__ThrowInfo* value1);

	[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern CEntityBase* CEntityContainer_CreateEntity(CEntityContainer* value0, VString* value1);

	/// <summary>
	/// Returns false only when __native_dllmain_reason is 0 or 1 and __native_vcclrit_reason is
	/// still uint.MaxValue; every other combination returns true. For example, dllmain 0 with
	/// vcclrit uint.MaxValue gives false, dllmain 3 gives true, and dllmain uint.MaxValue gives
	/// true at the first test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldSkipNativeShutdown()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		if (__native_dllmain_reason != 1u && __native_dllmain_reason != 0u)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Ignores the cookie and returns 0. The only other work is a GC.KeepAlive call on a boxed int
	/// constant.
	/// </summary>
	internal unsafe static int KeepCookieAlive(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when vv() holds while ep is false, or when vw() holds while er is false and the startup
	/// state is still __uninitialized. For example, vv() true with ep false returns true without
	/// calling vw().
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunNativeExit()
	{
		if ((vv() && !ep) || (vw() && !er && __native_startup_state == __enative_startup_state.__uninitialized))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Once this is 0, OnAppDomainUnload returns at its first test, so no exit callbacks run
	/// through it.
	/// </summary>
	internal static void ResetUnloadRegistered()
	{
		UnloadRegistered = 0;
	}

	/// <summary>
	/// Clearing this lets the next OnAppDomainUnload win the Interlocked.Exchange and run the exit
	/// path again.
	/// </summary>
	internal static void ResetAppExitStarted()
	{
		AppExitStarted = 0;
	}

	internal static void ResetExitRequested()
	{
		ExitRequested = false;
	}

	/// <summary>
	/// Each progress Reset method returns one Progress.State field to Uninitialized and touches
	/// nothing else.
	/// </summary>
	internal static void ResetLoadProgress()
	{
		LoadProgress = Progress.State.Uninitialized;
	}

	internal static void ResetShutdownProgress()
	{
		ShutdownProgress = Progress.State.Uninitialized;
	}

	internal static void ResetUnloadProgress()
	{
		UnloadProgress = Progress.State.Uninitialized;
	}

	internal static void ResetStartupProgress()
	{
		StartupProgress = Progress.State.Uninitialized;
	}

	/// <summary>
	/// Writes the failure text into the handle slot before calling InitializeDefaultAppDomain, so a
	/// catch that reads the slot with GetGcHandleTarget, as LoadNativeModule's does, reports this
	/// step. The slot must already hold a handle from AllocGcHandle, because a zero slot makes the
	/// GCHandle cast throw.
	/// </summary>
	internal unsafe static void FailInitAppDomain(LanguageSupport* pNative)
	{
		SetGcHandleTarget((NativeHandleSlot*)pNative, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultAppDomain();
	}

	/// <summary>
	/// Follows the same pattern as FailInitAppDomain: the message for this step is stored first,
	/// then OnAppDomainUnload is registered. The handler still does nothing until UnloadRegistered
	/// is nonzero.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FailUnloadRegistration(LanguageSupport* pNative)
	{
		SetGcHandleTarget((NativeHandleSlot*)pNative, "The C++ module failed to load during registration for the unload events.\n");
		RegisterDomainUnloadHandler(OnAppDomainUnload);
	}

	/// <summary>
	/// A wrapper around _app_exit_callback used by ReleaseFailedLoad; OnAppDomainUnload calls the
	/// import directly.
	/// </summary>
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the per-module exit callbacks, then clears ep and er so the !ep and !er tests in
	/// ShouldRunNativeExit hold again. When ev is set it also calls _cexit and resets the startup
	/// state before clearing ev. The cookie is not read, and the result is 0 in every case.
	/// </summary>
	internal unsafe static int RunNativeUnloadCleanup(void* cookie)
	{
		_exit_callback();
		// Cleared only after _exit_callback returns, so the flag keeps its earlier value while the
		// callbacks run.
		ep = false;
		if (ev)
		{
			// _cexit comes before the state reset, so the state reads __uninitialized only after
			// the C runtime exit processing has finished.
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			ev = false;
		}
		er = false;
		return 0;
	}

	/// <summary>
	/// PrePrepareMethod and the ReliabilityContract mark this handler for constrained execution,
	/// where it promises not to corrupt state. It acts at most once per AppExitStarted cycle, and
	/// only after UnloadRegistered is set.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void OnAppDomainUnload(object source, EventArgs arguments)
	{
		// Exchange sets AppExitStarted to 1 and returns the old value, so when two unload events
		// race, only the one that saw 0 goes on.
		if (UnloadRegistered != 0 && Interlocked.Exchange(ref AppExitStarted, 1) == 0)
		{
			// The decrement is taken before any callback runs, so whether this was the last load
			// is fixed up front.
			bool isLastLoad = Interlocked.Decrement(ref ModuleLoadCount) == 0;
			_app_exit_callback();
			if (isLastLoad)
			{
				// Only the release that brings ModuleLoadCount to 0 tears down the native module.
				// With 2 loads, the first unload leaves 1 and skips this.
				UninitializeNativeModule();
			}
		}
	}

	/// <summary>
	/// Undo path for a load that was already counted: it drops ModuleLoadCount, runs the app-exit
	/// callbacks, and uninitializes the native module if the count hit 0. Unlike OnAppDomainUnload,
	/// it ignores UnloadRegistered and AppExitStarted. A failure during this cleanup is rethrown
	/// through ThrowNestedModuleLoadException with the original load failure first.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void ReleaseFailedLoad(LanguageSupport* pNative, Exception innerException)
	{
		try
		{
			bool isLastLoad = Interlocked.Decrement(ref ModuleLoadCount) == 0;
			RunAppExitCallback();
			if (isLastLoad)
			{
				UninitializeNativeModule();
			}
		}
		catch (Exception e)
		{
			// e is the cleanup failure, and innerException is the load failure that led here.
			ThrowNestedModuleLoadException(innerException, e);
		}
		catch
		{
			// The untyped catch covers throws that are not Exception objects, so there is no
			// cleanup exception to pass and null goes in its place.
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Counts the load and then initializes the native module. Any failure undoes the count through
	/// ReleaseFailedLoad and rethrows through ThrowModuleLoadException with the message stored in
	/// the handle slot. pNative's slot must hold a handle from PinLanguageSupport before this is
	/// called, because SetGcHandleTarget reads it as the first step.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void LoadNativeModule(LanguageSupport* pNative)
	{
		// Records whether the increment happened, so a failure before it, such as one in
		// SetGcHandleTarget, does not decrement a count that was never raised.
		bool isCounted = false;
		// PrepareConstrainedRegions marks the following try as a constrained region, so its
		// handlers are prepared before the try body runs.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// Stored before any counting, so a failure from here on reports this general load
			// message unless a later step replaces it.
			SetGcHandleTarget((NativeHandleSlot*)pNative, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The empty try with its work in finally makes the increment and the isCounted flag
			// act as one step. A thread abort is not delivered in the middle of a finally block,
			// so the two cannot get out of step.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref ModuleLoadCount);
				isCounted = true;
			}
			// A throw here arrives with isCounted true, so the catch below undoes the increment
			// before rethrowing.
			InitializeNativeModule(pNative);
		}
		catch (Exception e)
		{
			// ReleaseFailedLoad may itself throw a nested module load exception, in which case the
			// ThrowModuleLoadException line below is not reached.
			if (isCounted)
			{
				ReleaseFailedLoad(pNative, e);
			}
			// The message comes back from the slot, so it is whichever text the last
			// SetGcHandleTarget on this block stored.
			ThrowModuleLoadException(GetGcHandleTarget((NativeHandleSlot*)pNative), e);
		}
		catch
		{
			if (isCounted)
			{
				ReleaseFailedLoad(pNative, null);
			}
			ThrowModuleLoadException(GetGcHandleTarget((NativeHandleSlot*)pNative), null);
		}
	}

	/// <summary>
	/// Allocates a GCHandle with a null target into the block's first four bytes and returns the
	/// same pointer. The handle is a normal one, not a pinned one, so it keeps the stored string
	/// reachable without fixing its address. Pair each call with UnpinLanguageSupport.
	/// </summary>
	internal unsafe static LanguageSupport* PinLanguageSupport(LanguageSupport* pNative)
	{
		AllocGcHandle((NativeHandleSlot*)pNative);
		return pNative;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. SetGcHandleTarget and GetGcHandleTarget on the block
	/// then fail until a new handle is allocated.
	/// </summary>
	internal unsafe static void UnpinLanguageSupport(LanguageSupport* pNative)
	{
		FreeGcHandle((NativeHandleSlot*)pNative);
	}

	/// <summary>
	/// The handle's IntPtr is written as a 32-bit int into the slot's first four bytes, and
	/// FreeGcHandle, SetGcHandleTarget and GetGcHandleTarget read it back from the same place.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeHandleSlot* AllocGcHandle(NativeHandleSlot* thisPtr)
	{
		*(int*)thisPtr = ((IntPtr)GCHandle.Alloc(null)).ToInt32();
		return thisPtr;
	}

	/// <summary>
	/// The slot is zeroed after Free, so a second FreeGcHandle on the same slot throws at the cast
	/// instead of freeing some other handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(NativeHandleSlot* thisPtr)
	{
		((GCHandle)new IntPtr(*(int*)thisPtr)).Free();
		*(int*)thisPtr = 0;
	}

	/// <summary>
	/// Reuses the existing handle and only swaps its target, so storing a new message for each step
	/// allocates nothing. The slot pointer is returned for chaining.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static NativeHandleSlot* SetGcHandleTarget(NativeHandleSlot* thisPtr, string value)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(int*)thisPtr);
		handle.Target = value;
		return thisPtr;
	}

	/// <summary>
	/// Because of the cast, the target must be a string or null. A fresh slot from AllocGcHandle
	/// yields null until SetGcHandleTarget stores text.
	/// </summary>
	internal unsafe static string GetGcHandleTarget(NativeHandleSlot* thisPtr)
	{
		return (string)((GCHandle)new IntPtr(*(int*)thisPtr)).Target;
	}

	/// <summary>
	/// Returns null while FiberData is null. Otherwise it rebuilds a GCHandle from FiberData and
	/// returns that handle boxed as a ValueType, not the object the handle refers to.
	/// EnsureFiberValue sets FiberData to null, so this returns null right after a fresh fiber
	/// object is made.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ValueType GetFiberValue()
	{
		if (FiberData != null)
		{
			return (ValueType)GCHandle.FromIntPtr(new IntPtr(FiberData));
		}
		return null;
	}

	/// <summary>
	/// True exactly when GetFiberObject returns a non-null object.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasFiberValue()
	{
		if (GetFiberObject() != null)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Creates and stores a fiber object only when none is present, resetting FiberData and the
	/// count at the same time, and then counts this call. On the first call the count goes from 0
	/// to 1 with a new object; a second call finds the object and raises the count to 2.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void EnsureFiberValue()
	{
		if (!HasFiberValue())
		{
			object value = new object();
			FiberData = (void*)0;
			SetFiberObject(value);
			// Reset before the increment below, so a fresh object starts at exactly 1 whatever
			// count an earlier object left behind.
			FiberRefCount = 0;
		}
		FiberRefCount++;
	}

	/// <summary>
	/// Returns whether a fiber object exists after EnsureFiberValue. The count is raised even when
	/// the result is false, so each call needs a matching ReleaseFiber.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireFiber()
	{
		EnsureFiberValue();
		return HasFiberValue();
	}

	/// <summary>
	/// Drops one reference and frees the fiber object only on the exact step to 0. Releases must
	/// balance earlier EnsureFiberValue calls, since a count already at 0 goes to -1 and nothing is
	/// freed.
	/// </summary>
	[DebuggerStepThrough]
	internal static void ReleaseFiber()
	{
		FiberRefCount--;
		if (FiberRefCount == 0)
		{
			FreeFiberObject();
		}
	}

	/// <summary>
	/// Builds the per-module exit table and returns 1. When AcquireFiber fails it returns 0 without
	/// touching any field.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (AcquireFiber())
		{
			// Takes 128 bytes from the unmanaged heap, which the garbage collector neither moves
			// nor frees; at 4 bytes per entry this holds the 32 entries set below.
			// Marshal.AllocHGlobal throws OutOfMemoryException rather than returning zero.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			// Begin and end share one encoded value, so the table starts with no entries.
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Makes the same allocation as _initatexit_m for the app-domain table. It returns 1 even when
	/// AcquireFiber fails and no table is made, so the result does not tell the two cases apart.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (AcquireFiber())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Uses the module that holds the ThisModule type, so tokens resolved through it are read
	/// against this module's metadata.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The incoming value is never called. Its bits are taken as a metadata method token, resolved
	/// against this module, and replaced by the resolved method's function pointer; a value equal
	/// to a method's token comes back as that method's callable address.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		// Casting through nint and then int keeps the low 32 bits, the width of a metadata token.
		return (delegate*<void*>)moduleHandle.ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
	}

	/// <summary>
	/// The first four bytes hold the resource pointer, and a zero there skips the release. The slot
	/// is not cleared, so calling this again releases the same object again.
	/// </summary>
	internal unsafe static void ReleaseManagedResource(ManagedResourcePtr* thisPtr)
	{
		if (*(int*)thisPtr != 0)
		{
			VManagedResource_Release((VManagedResource*)(*(int*)thisPtr));
		}
	}

	/// <summary>
	/// Same shape as ReleaseManagedResource, for a reference-counted target: a zero slot skips the
	/// release, and the slot keeps its value afterwards.
	/// </summary>
	internal unsafe static void ReleaseRefTarget(RefTargetPtr* thisPtr)
	{
		if (*(int*)thisPtr != 0)
		{
			VRefTarget_Release((VRefTarget*)(*(int*)thisPtr));
		}
	}

	/// <summary>
	/// Passes the structure's own address as the list, so the list has to begin at offset 0 of it.
	/// </summary>
	internal unsafe static void ReleaseVPList(bf* thisPtr)
	{
		VPList_Release((VPList*)thisPtr);
	}

	/// <summary>
	/// Puts the box into an inverted empty state: the min corner in bytes 0–15 at float.MaxValue
	/// and the max corner in bytes 16–31 at float.MinValue, the most negative finite float, each
	/// with w = 1. In this state IsBoxValid returns false. The first ExpandBoundingBox then
	/// replaces both corners, so expanding with min (1,2,3) and max (4,5,6) gives exactly that box.
	/// </summary>
	internal unsafe static VisBoundingBox_cl* InitBoundingBox(VisBoundingBox_cl* thisPtr)
	{
		float* min = (float*)thisPtr;
		min[0] = float.MaxValue;
		min[1] = float.MaxValue;
		min[2] = float.MaxValue;
		min[3] = 1f;
		float* max = (float*)((nint)thisPtr + 16);
		max[0] = float.MinValue;
		max[1] = float.MinValue;
		max[2] = float.MinValue;
		max[3] = 1f;
		return thisPtr;
	}

	/// <summary>
	/// Resets a trace-line record at fixed offsets. The int at byte 0 becomes 0, the 4-float groups
	/// at bytes 24 and 64 become (0,0,0,1), the group at 48 becomes all zeros, and the two floats
	/// at 80 become 0. Bytes 4–23 and 40–47 keep whatever they held.
	/// </summary>
	internal unsafe static VisTraceLineInfo_t* InitTraceLineInfo(VisTraceLineInfo_t* thisPtr)
	{
		float* firstVector = (float*)((nint)thisPtr + 24);
		firstVector[2] = 0f;
		firstVector[1] = 0f;
		firstVector[0] = 0f;
		firstVector[3] = 1f;
		float* plane = (float*)((nint)thisPtr + 48);
		plane[0] = 0f;
		plane[1] = 0f;
		plane[2] = 0f;
		plane[3] = 0f;
		float* secondVector = (float*)((nint)thisPtr + 64);
		secondVector[2] = 0f;
		secondVector[1] = 0f;
		secondVector[0] = 0f;
		secondVector[3] = 1f;
		float* mappingVertex = (float*)((nint)thisPtr + 80);
		mappingVertex[1] = 0f;
		mappingVertex[0] = 0f;
		*(int*)thisPtr = 0;
		return thisPtr;
	}

	/// <summary>
	/// Initializes a template at fixed offsets. The three 4-float groups at bytes 4, 20 and 36
	/// become (0,0,0,1), the class-name pointer goes into bytes 0–3 as a 32-bit value, and the int
	/// at 52 becomes 0. The net result is (0,0,0,1), (0,0,0,1) and (1,1,1,1).
	/// </summary>
	internal unsafe static VisObject3DTemplate_cl* InitObject3DTemplate(VisObject3DTemplate_cl* thisPtr, sbyte* pszClassName)
	{
		float* position = (float*)((nint)thisPtr + 4);
		position[2] = 0f;
		position[1] = 0f;
		position[0] = 0f;
		position[3] = 1f;
		float* orientation = (float*)((nint)thisPtr + 20);
		orientation[2] = 0f;
		orientation[1] = 0f;
		orientation[0] = 0f;
		orientation[3] = 1f;
		float* scale = (float*)((nint)thisPtr + 36);
		scale[2] = 0f;
		scale[1] = 0f;
		scale[0] = 0f;
		scale[3] = 1f;
		*(int*)thisPtr = (int)pszClassName;
		*(int*)((nint)thisPtr + 52) = 0;
		// These writes overwrite the zeros written above, so the group at byte 36 ends as all
		// ones.
		scale[0] = 1f;
		scale[1] = 1f;
		scale[2] = 1f;
		return thisPtr;
	}

	/// <summary>
	/// Accepts a template and an object and does nothing with either.
	/// </summary>
	internal unsafe static void NoopEntityTemplateHook(VisEntityTemplate_cl* thisPtr, VisObject3D_cl* pObj)
	{
	}

	/// <summary>
	/// Hands the pointer to VBaseDealloc_rel, the same path delete and ClearVector use.
	/// </summary>
	internal unsafe static void FreeRawPointer(void* ptr)
	{
		VBaseDealloc_rel(ptr);
	}

	/// <summary>
	/// Same body as FreeRawPointer.
	/// </summary>
	internal unsafe static void delete(void* ptr)
	{
		VBaseDealloc_rel(ptr);
	}

	/// <summary>
	/// Splits a packed value laid out as 0xAABBGGRR. The low byte goes to index 2 and the top byte
	/// to index 3, the same slots SetColorFromChannels uses for red and alpha. For 0x80FF4020 the
	/// bytes become [0]=0xFF, [1]=0x40, [2]=0x20 and [3]=0x80; values above 0x7F wrap in the sbyte
	/// view but keep their bit pattern.
	/// </summary>
	internal unsafe static void SetColorFromRgba(VColorRef* color, uint rgba)
	{
		sbyte* bytes = (sbyte*)color;
		bytes[2] = (sbyte)(rgba & 0xFFu);
		bytes[1] = (sbyte)((rgba >> 8) & 0xFFu);
		bytes[0] = (sbyte)((rgba >> 16) & 0xFFu);
		bytes[3] = (sbyte)((rgba >> 24) & 0xFFu);
	}

	/// <summary>
	/// Each typed Release helper casts to the base constraint type and calls the same
	/// VisParticleConstraint_cl_Release. The cast expects the base part to sit at offset 0 of each
	/// type.
	/// </summary>
	internal unsafe static void ReleasePointConstraint(VisParticleConstraintPoint_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	internal unsafe static void ReleaseGroundPlaneConstraint(VisParticleConstraintGroundPlane_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	internal unsafe static void ReleasePlaneConstraint(VisParticleConstraintPlane_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	internal unsafe static void ReleaseSphereConstraint(VisParticleConstraintSphere_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	internal unsafe static void ReleaseInfCylinderConstraint(VisParticleConstraintInfCylinder_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	internal unsafe static void ReleaseAABoxConstraint(VisParticleConstraintAABox_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	/// <summary>
	/// The affector types release through the base constraint release as well.
	/// </summary>
	internal unsafe static void ReleaseFanAffector(VisParticleAffectorFan_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	internal unsafe static void ReleaseCycloneAffector(VisParticleAffectorCyclone_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	internal unsafe static void ReleaseGravityPointAffector(VisParticleAffectorGravityPoint_cl* thisPtr)
	{
		VisParticleConstraint_cl_Release((VisParticleConstraint_cl*)thisPtr);
	}

	/// <summary>
	/// Pushes a visibility bitmask to the instance: the stored m_iVisibilityFlags when
	/// m_bExternallyHidden is set, and 0 otherwise. A null instance leaves everything unchanged.
	/// For example, flags 3 with the hidden flag set writes 3, and with the flag clear writes 0
	/// whatever the flags hold.
	/// </summary>
	internal unsafe static void ApplyParticleEmitRate(CParticle* thisPtr)
	{
		VisObject3D_cl* effect = thisPtr->m_pInstance;
		if (effect == null)
		{
			return;
		}
		int value;
		if (thisPtr->m_bExternallyHidden)
		{
			value = thisPtr->m_iVisibilityFlags;
		}
		else
		{
			value = 0;
		}
		VisParticleEffect_cl_SetVisibleBitmask((VisParticleEffect_cl*)effect, value);
	}

	/// <summary>
	/// Grows this box to cover both corners of bbox, one axis at a time, and leaves the w
	/// components alone. For example, this min (0,0,0) max (1,1,1) and bbox min (-2,0.5,0) max
	/// (0.5,3,0.5) give min (-2,0,0) max (1,3,1).
	/// </summary>
	internal unsafe static void ExpandBoundingBox(VisBoundingBox_cl* thisPtr, VisBoundingBox_cl* bbox)
	{
		MinVector((VisVector_cl*)thisPtr, (VisVector_cl*)bbox);
		MaxVector((VisVector_cl*)((nint)thisPtr + 16), (VisVector_cl*)bbox);
		VisVector_cl* ptr = (VisVector_cl*)((nint)bbox + 16);
		MinVector((VisVector_cl*)thisPtr, ptr);
		MaxVector((VisVector_cl*)((nint)thisPtr + 16), ptr);
	}

	/// <summary>
	/// Works on six floats with no w: the min corner at 0–2 ends at float.MaxValue and the max
	/// corner at 3–5 at float.MinValue, the same inverted empty state InitBoundingBox uses for the
	/// 8-float layout. The zeros written first are replaced by the later writes.
	/// </summary>
	internal unsafe static VBBoxf* InitBBoxf(VBBoxf* thisPtr)
	{
		float* box = (float*)thisPtr;
		box[2] = 0f;
		box[1] = 0f;
		box[0] = 0f;
		box[5] = 0f;
		box[4] = 0f;
		box[3] = 0f;
		box[2] = float.MaxValue;
		box[1] = float.MaxValue;
		box[0] = float.MaxValue;
		box[5] = float.MinValue;
		box[4] = float.MinValue;
		box[3] = float.MinValue;
		return thisPtr;
	}

	/// <summary>
	/// Refreshes the rotation matrix, then copies elements 2, 5 and 8 of the nine floats at byte
	/// 136 into result with w = 1. If the floats are stored row by row, as TransformVector reads a
	/// matrix, that is the third column. An identity matrix gives (0,0,1).
	/// </summary>
	internal unsafe static VisVector_cl* GetObjectForwardVector(VisObject3D_cl* thisPtr, VisVector_cl* result)
	{
		VisObject3D_cl_UpdateRotationMatrix(thisPtr);
		float* matrix = (float*)((nint)thisPtr + 136);
		float* vector = (float*)result;
		vector[0] = matrix[2];
		vector[1] = matrix[5];
		vector[2] = matrix[8];
		vector[3] = 1f;
		return result;
	}

	/// <summary>
	/// Same as GetObjectForwardVector but with elements 1, 4 and 7; an identity matrix gives
	/// (0,1,0).
	/// </summary>
	internal unsafe static VisVector_cl* GetObjectRightVector(VisObject3D_cl* thisPtr, VisVector_cl* result)
	{
		VisObject3D_cl_UpdateRotationMatrix(thisPtr);
		float* matrix = (float*)((nint)thisPtr + 136);
		float* vector = (float*)result;
		vector[0] = matrix[1];
		vector[1] = matrix[4];
		vector[2] = matrix[7];
		vector[3] = 1f;
		return result;
	}

	/// <summary>
	/// Returns false only when the byte at offset 56 is non-zero and the int at 60 is something
	/// other than 1, 2 or 3; every other case returns true. For example, byte 1 with mode 0 gives
	/// false, byte 1 with mode 2 gives true, and byte 0 gives true for any mode.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEditorIdle(VisEditorManager_cl* thisPtr)
	{
		byte manipulatorOn = *(byte*)((nint)thisPtr + 56);
		int editMode = *(int*)((nint)thisPtr + 60);
		if (manipulatorOn != 0)
		{
			if (editMode != 1)
			{
				if (editMode != 2 && editMode != 3)
				{
					return false;
				}
			}
			return true;
		}
		return true;
	}

	/// <summary>
	/// Takes the component-wise minimum of x, y and z into thisPtr and leaves w alone. A NaN in
	/// either operand makes the comparison false, so other's component is taken.
	/// </summary>
	internal unsafe static void MinVector(VisVector_cl* thisPtr, VisVector_cl* other)
	{
		float* a = (float*)thisPtr;
		float* b = (float*)other;
		a[0] = (a[0] < b[0]) ? a[0] : b[0];
		a[1] = (a[1] < b[1]) ? a[1] : b[1];
		a[2] = (a[2] < b[2]) ? a[2] : b[2];
	}

	/// <summary>
	/// Takes the component-wise maximum into thisPtr. As in MinVector, a NaN comparison falls
	/// through to other's value, and w is untouched.
	/// </summary>
	internal unsafe static void MaxVector(VisVector_cl* thisPtr, VisVector_cl* other)
	{
		float* a = (float*)thisPtr;
		float* b = (float*)other;
		a[0] = (a[0] > b[0]) ? a[0] : b[0];
		a[1] = (a[1] > b[1]) ? a[1] : b[1];
		a[2] = (a[2] > b[2]) ? a[2] : b[2];
	}

	/// <summary>
	/// The Euclidean length of x, y and z, summed in double before the cast back to float; (3, 4,
	/// 12) gives 13.
	/// </summary>
	internal unsafe static float VectorLength(VVertex3f* v)
	{
		float* c = (float*)v;
		float sum = (float)((double)c[0] * (double)c[0] + (double)c[1] * (double)c[1] + (double)c[2] * (double)c[2]);
		return (float)Math.Sqrt(sum);
	}

	/// <summary>
	/// Recomputes ml from the current mk; mk = 1.5 gives ml = 3.
	/// </summary>
	internal static void UpdateMlFromMk()
	{
		ml = (float)(2.0 * mk);
	}

	/// <summary>
	/// Multiplies the 3x3 matrix, read row by row, by the vector in place. Each new component is
	/// one row dotted with the old (x, y, z), which is why all three are copied out before any is
	/// overwritten; w is unchanged. With rows (0,-1,0), (1,0,0) and (0,0,1), the vector (1,2,3)
	/// becomes (-2,1,3).
	/// </summary>
	internal unsafe static VisVector_cl* TransformVector(VisVector_cl* thisPtr, VisMatrix3x3_cl* matrix)
	{
		float* v = (float*)thisPtr;
		float* m = (float*)matrix;
		float x = v[0];
		float y = v[1];
		float z = v[2];
		v[0] = (float)((double)x * (double)m[0] + (double)y * (double)m[1] + (double)z * (double)m[2]);
		v[1] = (float)((double)x * (double)m[3] + (double)y * (double)m[4] + (double)z * (double)m[5]);
		v[2] = (float)((double)x * (double)m[6] + (double)y * (double)m[7] + (double)z * (double)m[8]);
		return thisPtr;
	}

	/// <summary>
	/// Writes the nine floats of a 3x3 identity, row by row.
	/// </summary>
	internal unsafe static VisMatrix3x3_cl* SetIdentityMatrix(VisMatrix3x3_cl* thisPtr)
	{
		float* m = (float*)thisPtr;
		m[0] = 1f;
		m[1] = 0f;
		m[2] = 0f;
		m[3] = 0f;
		m[4] = 1f;
		m[5] = 0f;
		m[6] = 0f;
		m[7] = 0f;
		m[8] = 1f;
		return thisPtr;
	}

	/// <summary>
	/// Sets result to this minus vec on x, y and z, with w forced to 1. result may be the same
	/// pointer as thisPtr, since each component is read just before its own write.
	/// </summary>
	internal unsafe static VisVector_cl* SubtractVectors(VisVector_cl* thisPtr, VisVector_cl* result, VisVector_cl* vec)
	{
		float* a = (float*)thisPtr;
		float* b = (float*)vec;
		float* r = (float*)result;
		r[0] = a[0] - b[0];
		r[1] = a[1] - b[1];
		r[2] = a[2] - b[2];
		r[3] = 1f;
		return result;
	}

	/// <summary>
	/// Each cast keeps only the low 8 bits of its channel, so 300 stores 44. The byte order, blue
	/// at 0, green at 1, red at 2 and alpha at 3, matches SetColorFromRgba.
	/// </summary>
	internal unsafe static void SetColorFromChannels(VColorRef* color, uint red, uint green, uint blue, uint alpha)
	{
		sbyte* bytes = (sbyte*)color;
		bytes[2] = (sbyte)red;
		bytes[1] = (sbyte)green;
		bytes[0] = (sbyte)blue;
		bytes[3] = (sbyte)alpha;
	}

	/// <summary>
	/// Checks that max is at least min on each axis, comparing floats 4–6 against 0–2 and ignoring
	/// both w values. A flat box with min equal to max counts as valid, while the InitBoundingBox
	/// state or any NaN gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBoxValid(VisBoundingBox_cl* thisPtr)
	{
		float* box = (float*)thisPtr;
		return box[4] >= box[0] && box[5] >= box[1] && box[6] >= box[2];
	}

	/// <summary>
	/// Copies all eight floats, w components included, and returns the target.
	/// </summary>
	internal unsafe static VisBoundingBox_cl* CopyBoundingBox(VisBoundingBox_cl* thisPtr, VisBoundingBox_cl* src)
	{
		float* target = (float*)thisPtr;
		float* source = (float*)src;
		target[0] = source[0];
		target[1] = source[1];
		target[2] = source[2];
		target[3] = source[3];
		target[4] = source[4];
		target[5] = source[5];
		target[6] = source[6];
		target[7] = source[7];
		return thisPtr;
	}

	/// <summary>
	/// Uses the same length formula as VectorLength, taking x, y and z and ignoring w.
	/// </summary>
	internal unsafe static float VectorMagnitude(VisVector_cl* a)
	{
		float* c = (float*)a;
		float sum = (float)((double)c[0] * (double)c[0] + (double)c[1] * (double)c[1] + (double)c[2] * (double)c[2]);
		return (float)Math.Sqrt(sum);
	}

	/// <summary>
	/// Sets result to this times value on x, y and z, with w set to 1. thisPtr is not changed
	/// unless result is the same pointer.
	/// </summary>
	internal unsafe static VisVector_cl* ScaleVectorTo(VisVector_cl* thisPtr, VisVector_cl* result, float value)
	{
		float* a = (float*)thisPtr;
		float* r = (float*)result;
		r[0] = a[0] * value;
		r[1] = a[1] * value;
		r[2] = a[2] * value;
		r[3] = 1f;
		return result;
	}

	/// <summary>
	/// Sets result to this plus vec on x, y and z, with w set to 1. result may alias either input,
	/// since each component is read right before its own write.
	/// </summary>
	internal unsafe static VisVector_cl* AddVectors(VisVector_cl* thisPtr, VisVector_cl* result, VisVector_cl* vec)
	{
		float* a = (float*)thisPtr;
		float* b = (float*)vec;
		float* r = (float*)result;
		r[0] = a[0] + b[0];
		r[1] = a[1] + b[1];
		r[2] = a[2] + b[2];
		r[3] = 1f;
		return result;
	}

	/// <summary>
	/// Scales x, y and z in place and leaves w unchanged, unlike ScaleVectorTo, which sets w to 1.
	/// </summary>
	internal unsafe static VisVector_cl* ScaleVector(VisVector_cl* thisPtr, float value)
	{
		float* a = (float*)thisPtr;
		a[0] *= value;
		a[1] *= value;
		a[2] *= value;
		return thisPtr;
	}

	/// <summary>
	/// Takes full sizes and stores half of each as the box's half extents, so 4, 2, 6 becomes 2, 1,
	/// 3.
	/// </summary>
	internal unsafe static void SetAABoxConstraintSize(VisParticleConstraintAABox_cl* thisPtr, float x, float y, float z)
	{
		VisVector_cl* extents = &thisPtr->m_vHalfExtents;
		extents->x = x * 0.5f;
		extents->y = y * 0.5f;
		extents->z = z * 0.5f;
	}

	/// <summary>
	/// Writes the radius at byte 96, its square at 100 and half the height at 104, and sets the
	/// display type to 1. Only then does it ask the trigger to refresh its visibility nodes, so the
	/// refresh sees those values. Radius 3 and height 10 store 3, 9 and 5.
	/// </summary>
	internal unsafe static void InitTriggerRadius(CTrigger* thisPtr, float radius, float height)
	{
		*(float*)((nint)thisPtr + 96) = radius;
		*(float*)((nint)thisPtr + 100) = radius * radius;
		*(float*)((nint)thisPtr + 104) = height * 0.5f;
		thisPtr->m_eDisplayType = 1;
		CTrigger_UpdateVisibilityCollectorNodes(thisPtr);
	}

	/// <summary>
	/// The first int of each iterator names its container. A null container, or iterators from
	/// different containers, go to _invalid_parameter_noinfo, and if that returns, the node
	/// pointers at offset 4 are compared anyway.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameIterator(std.co* thisPtr, std.co* other)
	{
		if (*(int*)thisPtr == 0 || *(int*)thisPtr != *(int*)other)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)thisPtr + 4) == *(int*)((nint)other + 4);
	}

	/// <summary>
	/// Assigns three parts: the string via VString_Assign, the counted pointer at offset 4, and the
	/// byte at offset 8. The new pointer is AddRef'd before the old one is released, so assigning
	/// an actor to itself, or to one sharing the target, never lets the count reach 0 in between. A
	/// target at count 1 goes to 2 and back to 1.
	/// </summary>
	internal unsafe static TriggerActor* CopyTriggerActor(TriggerActor* thisPtr, TriggerActor* other)
	{
		VString_Assign((VString*)thisPtr, (VString*)other);
		int* proxy = (int*)((nint)thisPtr + 4);
		int otherProxy = *(int*)((nint)other + 4);
		if (otherProxy != 0)
		{
			VRefTarget_AddRef((VRefTarget*)otherProxy);
		}
		if (*proxy != 0)
		{
			VRefTarget_Release((VRefTarget*)(*proxy));
		}
		*proxy = otherProxy;
		*(byte*)((nint)thisPtr + 8) = *(byte*)((nint)other + 8);
		return thisPtr;
	}

	/// <summary>
	/// Recomputes oh from oj; oj = 0.5 gives 2.
	/// </summary>
	internal static void SetReciprocalOh()
	{
		oh = (float)(1.0 / oj);
	}

	/// <summary>
	/// Recomputes ou from oj; oj = 0.5 gives 1.
	/// </summary>
	internal static void SetReciprocalOu()
	{
		ou = (float)(1.0 / (2.0 * oj));
	}

	/// <summary>
	/// Recomputes ot from oj; oj = 0.5 gives 0.25.
	/// </summary>
	internal static void SetHalfOt()
	{
		ot = (float)(oj * 0.5);
	}

	/// <summary>
	/// Recomputes pe from oj; oj = 0.5 gives 1.
	/// </summary>
	internal static void SetDoublePe()
	{
		pe = (float)(2.0 * oj);
	}

	/// <summary>
	/// Performs the same check as the std.co overload, for list const iterators: the container is
	/// in the first int and the node at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameIterator(std.bb.const_iterator* thisPtr, std.bb.const_iterator* other)
	{
		if (*(int*)thisPtr == 0 || *(int*)thisPtr != *(int*)other)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)thisPtr + 4) == *(int*)((nint)other + 4);
	}

	/// <summary>
	/// Sets up first, last and end at offsets 12, 16 and 20 for capacity 4-byte elements. The
	/// fields are zeroed first, so a zero capacity returns false with an empty vector. A capacity
	/// above 1073741823, the largest count whose byte size of 4 times count still fits in 32 bits,
	/// goes to ThrowLengthError. For 10 elements, last equals first and end is first plus 40 bytes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReserveVector(std.dp* thisPtr, uint capacity)
	{
		int* first = (int*)((nint)thisPtr + 12);
		int* last = (int*)((nint)thisPtr + 16);
		int* end = (int*)((nint)thisPtr + 20);
		*first = 0;
		*last = 0;
		*end = 0;
		if (capacity == 0)
		{
			return false;
		}
		uint maxSize = 1073741823u;
		if (maxSize < capacity)
		{
			ThrowLengthError();
		}
		else
		{
			*first = (int)AllocateElements(capacity, 0);
			*last = *first;
			*end = *first + (int)capacity * 4;
		}
		// Also reached after ThrowLengthError if that returns, in which case the three fields stay
		// at 0.
		return true;
	}

	/// <summary>
	/// Frees each VString from first up to last at a 4-byte stride, then frees the buffer and
	/// zeroes all three fields. Slots between last and end are never visited, and an empty vector,
	/// with first at 0, only gets the zeroing.
	/// </summary>
	internal unsafe static void ClearVector(std.dp* thisPtr)
	{
		int* first = (int*)((nint)thisPtr + 12);
		int* last = (int*)((nint)thisPtr + 16);
		int* end = (int*)((nint)thisPtr + 20);
		if (*first != 0)
		{
			VString* stop = (VString*)(*last);
			for (VString* item = (VString*)(*first); item != stop; item = (VString*)((nint)item + 4))
			{
				VString_Free(item);
			}
			VBaseDealloc_rel((void*)(*first));
		}
		*first = 0;
		*last = 0;
		*end = 0;
	}

	/// <summary>
	/// Clears the container field, stores the node at offset 4, and then copies the container
	/// pointer from the list's first int into offset 0. A null list goes to
	/// _invalid_parameter_noinfo before that copy.
	/// </summary>
	internal unsafe static std.bb.const_iterator* InitIterator(std.bb.const_iterator* thisPtr, std.bg._Node* _Pnode, std.bb* _Plist)
	{
		*(int*)thisPtr = 0;
		*(int*)((nint)thisPtr + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)thisPtr = *(int*)_Plist;
		return thisPtr;
	}

	/// <summary>
	/// The two-argument form frees nothing and leaves both pointers as they were.
	/// </summary>
	internal unsafe static void delete(void* ptr, void* place)
	{
	}

	/// <summary>
	/// Does nothing with thisPtr.
	/// </summary>
	internal unsafe static void DisposeContainerBase(std._Container_base_aux* thisPtr)
	{
	}
}
