/*
 * Holds the start-up and shutdown plumbing of a mixed-mode module together with the helper
 * routines of the Form1 launcher. On the start-up side, Initialize counts the app domain and
 * records a failure message in a GC handle kept inside the language-support block. Cleanup,
 * DomainUnload and DefaultDomainExit undo that count and run the exit callbacks, tearing down the
 * default domain when the count reaches zero. A reference-counted lock object and encoded
 * begin/end pointers manage the exit-callback lists. The remaining helpers format sizes, map
 * rating indices, search byte buffers, read and write XML, count bits and build a CRC table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using MasterEditorTWL;

internal partial class Module1
{
    /// <summary>
    /// Set to 1 by the first DomainUnload call that passes the Interlocked.Exchange test; any later
    /// unload event then does nothing.
    /// </summary>
    [FixedAddressValueType]
    internal static int domainUnloadHandled;

    /// <summary>
    /// Only the Reset methods below touch this and the other Progress.State fields, returning them
    /// to Undone.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State firstInitState;

    [FixedAddressValueType]
    internal static bool initFlag;

    [FixedAddressValueType]
    internal static Progress.State secondInitState;

    /// <summary>
    /// DomainUnload does nothing while this is 0, so the unload handler runs only after this is set
    /// nonzero.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadRegistered;

    [FixedAddressValueType]
    internal static Progress.State thirdInitState;

    [FixedAddressValueType]
    internal static Progress.State fourthInitState;

    /// <summary>
    /// Capacity of the app-domain exit list; _initatexit_app_domain sets it to 32 for a 128-byte
    /// block.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Encoded start of the app-domain exit list; while it equals the end pointer, the list is
    /// empty.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle pointer for the shared lock object; a null value means no lock object is held.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// Counts holders of the lock object; AddLockRef increments it, and ReleaseLockRef and
    /// RemoveLockRef clear the object when it falls back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;

    // External Methods

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _getFiberPtrId();

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    [DllImport("kernel32", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0, System.Exception p1);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void fg();

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(System.Exception p0, System.Exception p1);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RegisterUnloadEventHandler(System.EventHandler p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    /// <summary>
    /// Used by both _initatexit methods to encode the newly allocated list pointer before storing
    /// it.
    /// </summary>
    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encode_pointer(void*p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _decode_pointer(void*p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encoded_null();

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fclose(_iobuf* p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fopen_s(_iobuf**p0, sbyte* p1, sbyte* p2);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ftell(_iobuf* p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fseek(_iobuf* p0, int p1, int p2);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);


    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxDetectRethrow(void* p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint strlen(sbyte* p0);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memcpy(void* p0, void* p1, uint p2);

    /// <summary>
    /// Used by searchPattern to compare a candidate position against the pattern, with the length
    /// clamped to the bytes remaining in the text.
    /// </summary>
    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int memcmp(void* p0, void* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ACSign_Decrypto(void*p0, void*p1, void*p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ACSign_Encrypto(void*p0, void*p1, void*p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ACSign_DigestUnit(void*p0, void*p1, uint p2);


    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p0);

    /// <summary>
    /// Used by str_set to pre-fill the whole destination with the pad byte before copying.
    /// </summary>
    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memset(void* p0, int p1, uint p2);

    [DllImport("msvcrt", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint p0);

    // Methods

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasDllMainReason()
    {
        // The value uint.MaxValue means no DllMain reason has been recorded.
        return __native_dllmain_reason != uint.MaxValue;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        // A reason of 1 is process attach, and 0 is process detach.
        return __native_dllmain_reason == 1u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        return __native_dllmain_reason == 0u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasVcclritReason()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanInitialize()
    {
        // Initialization is allowed when no DllMain reason is recorded, or when a vcclrit reason
        // is present. Otherwise it is allowed only when the DllMain reason is neither attach (1)
        // nor detach (0), so it never runs during those two notifications.
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }

        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }

        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    internal static unsafe int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        // True if the per-process part is present but not yet done, or if the native part is
        // present, not yet done, and its start-up state is still __uninitialized.
        return (HasPerProcess() && !perProcessInitialized) || (HasNative() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetStartupFlag()
    {
        return startupFlag;
    }

    internal static void ResetUnloadRegistered()
    {
        unloadRegistered = 0;
    }

    internal static void ResetDomainUnloadHandled()
    {
        domainUnloadHandled = 0;
    }

    internal static void ResetInitFlag()
    {
        initFlag = false;
    }

    internal static void ResetThirdInitState()
    {
        thirdInitState = Progress.State.Undone;
    }

    internal static void ResetSecondInitState()
    {
        secondInitState = Progress.State.Undone;
    }

    internal static void ResetFourthInitState()
    {
        fourthInitState = Progress.State.Undone;
    }

    internal static void ResetFirstInitState()
    {
        firstInitState = Progress.State.Undone;
    }

    internal static unsafe void InitializeDefaultDomain(LanguageSupport* languageSupport)
    {
        // The message is stored first, so that if InitializeDefaultDomainCore throws, Initialize's
        // catch reports this text through LoadMessage.
        StoreMessage((__GCHandle*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomainCore();
    }

    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(LanguageSupport* languageSupport)
    {
        StoreMessage((__GCHandle*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadEventHandler(DomainUnload);
    }

    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears the per-process flag. The native runtime is shut down
    /// with _cexit only when this module started it, and the start-up state returns to
    /// __uninitialized so NeedsInitialization reports true again.
    /// </summary>
    internal static unsafe int DefaultDomainExit(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeStartedByModule)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeStartedByModule = false;
        }

        nativeInitialized = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void DomainUnload(object source, System.EventArgs arguments)
    {
        // Interlocked.Exchange lets exactly one caller through even if unload fires more than
        // once. The decrement tells that caller whether it was the last counted domain, and only
        // the last one uninitializes the default domain.
        if (unloadRegistered != 0 && Interlocked.Exchange(ref domainUnloadHandled, 1) == 0)
        {
            bool isLastDomain = Interlocked.Decrement(ref domainCount) == 0;
            _app_exit_callback();
            if (isLastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Cleanup(LanguageSupport* languageSupport, Exception innerException)
    {
        try
        {
            // Reverses the increment made in Initialize. Any exception raised during teardown is
            // rethrown nested with the original load failure, so neither error is lost.
            bool isLastDomain = Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallbacks();
            if (isLastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (Exception exData)
        {
            ThrowNestedModuleLoadException(innerException, exData);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void Initialize(LanguageSupport* languageSupport)
    {
        // Records whether domainCount was incremented, so the catch blocks decrement it through
        // Cleanup only when it really was.
        bool isDomainCounted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            StoreMessage((__GCHandle*)languageSupport, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // The increment and the flag are set inside a finally of a constrained region, so
                // the two steps cannot be separated by an asynchronous abort.
                Interlocked.Increment(ref domainCount);
                isDomainCounted = true;
            }

            InitializeAppDomain(languageSupport);
        }
        catch (Exception ex)
        {
            if (isDomainCounted)
            {
                Cleanup(languageSupport, ex);
            }

            // LoadMessage returns whichever stage message was stored last, so the exception names
            // the step that failed.
            ThrowModuleLoadException(LoadMessage((__GCHandle*)languageSupport), ex);
        }
        catch
        {
            if (isDomainCounted)
            {
                Cleanup(languageSupport, null);
            }

            ThrowModuleLoadException(LoadMessage((__GCHandle*)languageSupport), null);
        }
    }

    internal static unsafe LanguageSupport* ConstructLanguageSupport(LanguageSupport* languageSupport)
    {
        // Allocates the message handle in place; StoreMessage and LoadMessage may only be used
        // after this call and before DestructLanguageSupport.
        AllocHandle((__GCHandle*)languageSupport);
        return languageSupport;
    }

    internal static unsafe void DestructLanguageSupport(LanguageSupport* languageSupport)
    {
        FreeHandle((__GCHandle*)languageSupport);
    }

    [DebuggerStepThrough]
    internal static unsafe __GCHandle* AllocHandle(__GCHandle* handle)
    {
        // Allocates a normal handle with a null target and writes its raw pointer into the first
        // pointer-sized slot of the block; every other handle method reads that slot back.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)handle = intPtr.ToPointer();
        return handle;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(__GCHandle* handle)
    {
        // Frees the handle and nulls the slot, so the block holds no dangling handle value
        // afterwards.
        IntPtr value = new IntPtr(*(void**)handle);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(void**)handle = null;
    }

    [DebuggerStepThrough]
    internal static unsafe __GCHandle* StoreMessage(__GCHandle* handle, string value)
    {
        // Swaps the handle's target to the new string, so a block holds one message at a time.
        IntPtr value2 = new IntPtr(*(void**)handle);
        GCHandle gCHandle = (GCHandle)value2;
        gCHandle.Target = value;
        return handle;
    }

    internal static unsafe string LoadMessage(__GCHandle* handle)
    {
        IntPtr value = new IntPtr(*(void**)handle);
        GCHandle gCHandle = (GCHandle)value;
        return (string)gCHandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle()
    {
        // Returns the boxed GCHandle for lockHandle, or null when no lock handle is stored.
        if (lockHandle != null)
        {
            IntPtr value = new IntPtr(lockHandle);
            return (ValueType)GCHandle.FromIntPtr(value);
        }

        return null;
    }

    [DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value)
    {
        // Clears the old pointer before storing, so the new object replaces any earlier one rather
        // than adding to it.
        lockHandle = null;
        StoreLockObject(value);
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        return GetLockObject() != null;
    }

    [DebuggerStepThrough]
    internal static unsafe void AddLockRef()
    {
        // The lock object is created lazily, and the count is reset to 0 just before the
        // increment, so the first reference leaves lockRefCount at 1.
        if (!HasLockObject())
        {
            lockHandle = null;
            StoreLockObject(new object());
            lockRefCount = 0;
        }

        lockRefCount = lockRefCount + 1;
    }

    [DebuggerStepThrough]
    internal static void ReleaseLockRef()
    {
        // Decrements the count; the reference that brings it to 0 discards the lock object. Calls
        // must pair with AddLockRef.
        lockRefCount = lockRefCount - 1;
        if (lockRefCount == 0)
        {
            ClearLockObject();
        }
    }

    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        // If GetLockObject returns null, Monitor.Enter throws ArgumentNullException; TryEnterLock
        // avoids that case.
        Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(GetLockObject());
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        // Returns false, without blocking, when no lock object exists; otherwise it waits for the
        // monitor and returns true.
        bool result = false;
        if (HasLockObject())
        {
            Monitor.Enter(GetLockObject());
            result = true;
        }

        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        // Exits the monitor only if a lock object exists, and reports whether it did.
        bool result = false;
        if (HasLockObject())
        {
            Monitor.Exit(GetLockObject());
            result = true;
        }

        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AcquireLockRef()
    {
        // Adds a reference and confirms that a lock object now exists, which the _initatexit
        // methods use as their success test.
        AddLockRef();
        return HasLockObject();
    }

    [DebuggerStepThrough]
    internal static void RemoveLockRef()
    {
        // Same as ReleaseLockRef: decrement, and clear the lock object once no references remain.
        lockRefCount = lockRefCount - 1;
        if (lockRefCount == 0)
        {
            ClearLockObject();
        }
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        // Returns 1 only if a lock reference was obtained. It then allocates 128 bytes, stores the
        // encoded pointer as both begin and end to mark an empty list, and records a capacity of
        // 32.
        int result = 0;
        if (AcquireLockRef())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32u;
            result = 1;
        }

        return result;
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        // Same set-up as _initatexit_m for the app-domain list, except that it returns 1 whether
        // or not the lock reference was obtained.
        if (AcquireLockRef())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }

        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // The module that defines ThisModule is the one whose metadata tokens
        // ResolveFunctionPointer resolves.
        return typeof(ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        // Treats the pointer's value as a method metadata token of this module and resolves it to
        // the method's native entry point.
        IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(void*)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    internal static unsafe void BuildCrc16Table(ushort* table)
    {
        // Fills 256 consecutive ushort entries, so the caller must supply room for 512 bytes.
        ushort index = 0;
        while (index < 256)
        {
            // The index is placed in the high byte, then shifted out bit by bit. When the top bit
            // is set, the shifted value is XORed with 4129. For index 1, the value 0x0100 moves up
            // to 0x8000 after seven shifts, and the eighth round gives 0x10000 ^ 4129, which the
            // cast truncates to 4129.
            ushort crc = (ushort)(index << 8);
            ushort bit = 0;
            while (bit < 8)
            {
                if (0 != (crc & 32768))
                {
                    crc = (ushort)((crc << 1) ^ 4129);
                }
                else
                {
                    crc <<= 1;
                }

                bit = (ushort)(bit + 1);
            }

            *table = crc;
            table++;
            index = (ushort)(index + 1);
        }
    }

    /// <summary>
    /// Launcher メイン
    /// </summary>
    [STAThread]
    internal static int Main(string[] args)
    {
        // Runs the Form1 message loop on this STA thread and returns 0 once the form closes.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new Form1());
        return 0;
    }

    internal unsafe static void str_set(sbyte* pDst, String hSrc, int nMax, sbyte pad)
    {
        // Pads all nMax bytes first, then copies at most nMax characters, keeping only the low 8
        // bits of each. For "AB" with nMax 4 and pad 0, the result is 'A', 'B', 0, 0. A string of
        // nMax or more characters leaves no terminator. A null hSrc throws after the padding is
        // written.
        memset(pDst, pad, (uint)nMax);

        for (int n = 0; (n < hSrc.Length && n < nMax); n++)
        {
            pDst[n] = (sbyte)hSrc[n];
        }
    }

    /// <summary>
    /// メディアサイズ計算
    /// </summary>
    /// <param name="byte">メディア値</param>
    /// <returns>String型Mbit/Gbit</returns>
    internal static String calc_DeviceHeaderMediaSize(ValueType @byte)
    {
        // The argument must box a byte, or the unboxing cast throws. The value is a power-of-two
        // exponent in megabits: 7 gives "128Mbit" and 10 gives 1024, shown as "1Gbit". No space
        // separates number and unit.
        uint val = 1u << (byte)@byte;
        String ret;
        if (val >= 1024)
        {
            ret = "Gbit";
            val = val / 1024;
        }
        else
        {
            ret = "Mbit";
        }
        return val + ret;
    }

    /// <summary>
    /// EMXファイルサイズ計算
    /// </summary>
    /// <param name="size">ファイルサイズ</param>
    /// <returns>String型サイズ</returns>
    internal static String calc_EMXFileSize(ValueType size)
    {
        uint val;
        String ret = null;
        // Null gives an empty string, and the boxed value must be a uint. Each unit step is taken
        // only when the value divides evenly by 1024. So 1536 stays "1536 Byte", 2048 becomes "2
        // KB", 1049600 stops at "1025 KB", and 3221225472 becomes "3 GB".
        if (size == null)
        {
            ret = "";
        }
        else
        {
            val = (uint)size;
            if (val == 0)
            {
                ret = val.ToString();
            }
            else if (val < 1024)
            {
                ret = val + " Byte";
            }
            else
            {
                if (val % 1024 == 0)
                {
                    val = val / 1024;
                    if (val < 1024)
                    {
                        ret = val + " KB";
                    }
                    else
                    {
                        if (val % 1024 == 0)
                        {
                            val = val / 1024;
                            if (val < 1024)
                            {
                                ret = val + " MB";
                            }
                            else
                            {
                                if (val % 1024 == 0)
                                {
                                    val = val / 1024;
                                    ret = val + " GB";
                                }
                                else
                                {
                                    ret = val + " MB";
                                }
                            }
                        }
                        else
                        {
                            ret = val + " KB";
                        }
                    }
                }
                else
                {
                    ret = val + " Byte";
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// 年齢制限テーブル
    /// </summary>
    internal static byte[] getRatingAges(int ogn)
    {
        // Index values with no branch, such as 2 or 5, return the single-entry default. Each
        // listed index returns a table whose first entry is 0, and the keys match those of
        // getRatingOgnName.
        byte[] ages = new Byte[] { 0x00 };

        if (ogn == 0)
        {
            ages = new Byte[] { 0x00, 0x0c, 0x0f, 0x11, 0x12 };
        }
        else if (ogn == 1)
        {
            ages = new Byte[] { 0x00, 0x03, 0x06, 0x0a, 0x0d, 0x11 };
        }
        else if (ogn == 3)
        {
            ages = new Byte[] { 0x00, 0x06, 0x0c, 0x10, 0x12 };
        }
        else if (ogn == 4)
        {
            ages = new Byte[] { 0x00, 0x03, 0x07, 0x0c, 0x10, 0x12 };
        }
        else if (ogn == 6)
        {
            ages = new Byte[] { 0x00, 0x04, 0x06, 0x0c, 0x10, 0x12 };
        }
        else if (ogn == 7)
        {
            ages = new Byte[] { 0x00, 0x03, 0x04, 0x07, 0x08, 0x0c, 0x0f, 0x10, 0x12 };
        }
        else if (ogn == 8)
        {
            ages = new Byte[] { 0x00, 0x07, 0x0e, 0x0f };
        }

        return ages;

    }

    /// <summary>
    /// 年齢制限表記配列
    /// </summary>
    internal static String getRatingOgnName(int ogn)
    {
        // Unlisted indices return an empty string, and the set of indices with names is the same
        // as in getRatingAges.
        String name = "";
        if (ogn == 0)
        {
            name = "CERO";
        }
        else if (ogn == 1)
        {
            name = "ESRB";
        }
        else if (ogn == 3)
        {
            name = "USK";
        }
        else if (ogn == 4)
        {
            name = "PEGI(General)";
        }
        else if (ogn == 6)
        {
            name = "PEGI(Portugal)";
        }
        else if (ogn == 7)
        {
            name = "PEGI and BBFC";
        }
        else if (ogn == 8)
        {
            name = "OFLC";
        }

        return name;
    }

    /// <summary>
    /// テキスト内の検索パターン箇所のアドレス群
    /// </summary>
    internal unsafe static List<uint> searchPattern(byte* text, uint textLen, byte* pattern, uint patternLen, [MarshalAs(UnmanagedType.U1)] bool enableLast)
    {
        // Checks every offset, including overlapping ones. The first-byte test skips memcmp for
        // most offsets. Near the end, the comparison length shrinks to the bytes left: for text
        // "ABCAB" and pattern "ABC", offset 0 is a full match, while offset 3 matches only "AB"
        // and is added only when enableLast is true.
        List<uint> ret_list = new List<uint>();


        for (uint pos = 0; pos < textLen; pos++)
        {
            uint cmpLen;
            if (patternLen < (textLen - pos))
            {
                cmpLen = patternLen;
            }
            else
            {
                cmpLen = textLen - pos;
            }


            if (*(text + pos) == *pattern && memcmp(text + pos, pattern, cmpLen) == 0)
            {
                if (enableLast == true)
                {
                    ret_list.Add(pos);
                }
                else
                {
                    if (cmpLen == patternLen)
                    {
                        ret_list.Add(pos);
                    }
                }
            }
        }
        return ret_list;
    }

    internal static XmlNode getChildNode(XmlElement root, String tag)
    {
        XmlNode node = null;
        // GetElementsByTagName searches all descendants, not only direct children, and Item(0)
        // yields null when nothing matches, so the first match in document order is returned.
        XmlNodeList node_list = root.GetElementsByTagName(tag);

        if (node_list != null)
        {
            node = node_list.Item(0);
        }

        return node;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool xparValue(XmlElement root, string tag, string val)
    {
        XmlNode node = getChildNode(root, tag);
        // True only when a matching element exists and its first child's value equals val exactly,
        // including case.
        return node != null && node.FirstChild != null && node.FirstChild.Value.Equals(val);
    }

    internal static String xpar(XmlElement root, string xpath)
    {
        // The XPath is evaluated relative to root; the result is the text of the first child node,
        // or null when there is no match or no such child.
        XmlNode node = root.SelectSingleNode(xpath);
        if (node != null && node.FirstChild != null && node.FirstChild.Value != null)
        {
            return node.FirstChild.Value;
        }

        return null;
    }

    internal static void addElementWithText(XmlDocument doc, XmlElement parent, string tag, string text)
    {
        // Null or empty text adds nothing, so no empty elements are written.
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        XmlElement elem = doc.CreateElement(tag);

        elem.AppendChild(doc.CreateTextNode(text));
        parent.AppendChild(elem);
    }

    internal static uint countBits(uint val)
    {
        uint temp = val;
        // Adds neighbouring bit counts in widening groups of 2, 4, 8, 16 and 32 bits, leaving the
        // total number of set bits. For 0xF0, the four set bits sum to 4.
        temp = (temp >> 1 & 0x55555555) + (temp & 0x55555555);
        temp = (temp >> 2 & 0x33333333) + (temp & 0x33333333);
        temp = (temp >> 4 & 0x0F0F0F0F) + (temp & 0x0F0F0F0F);
        temp = (temp >> 8 & 0x00FF00FF) + (temp & 0x00FF00FF);
        temp = (temp >> 16) + (temp & 0x0000FFFF);
        return temp;
    }
}
