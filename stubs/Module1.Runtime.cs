// スタンドイン: MSVC C++/CLI ランタイム (msvcm) の内部
// Stand-in for the internals of the MSVC C++/CLI runtime that Module1.cs's start-up part names.
// That runtime can't be had outside Visual C++; no job of the program runs through these
// members. They only let Module1 compile: the lock object is stored, returned and cleared
// as its callers expect, everything else does nothing.
using System;

internal partial class Module1
{
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;

    internal static bool perProcessInitialized;
    internal static bool startupFlag;
    internal static bool nativeInitialized;
    internal static int domainCount;
    internal static bool nativeStartedByModule;
    internal static uint __exit_list_size_m;
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;

    private static object lockObject;

    internal static bool HasPerProcess() { return false; }
    internal static bool HasNative() { return false; }
    internal static void InitializeDefaultDomainCore() { }
    internal static unsafe void InitializeAppDomain(LanguageSupport* languageSupport) { }
    internal static void UninitializeDefaultDomain() { }

    // ロックオブジェクトの保存・取得・解放
    internal static void StoreLockObject(object value) { lockObject = value; }
    internal static object GetLockObject() { return lockObject; }
    internal static void ClearLockObject() { lockObject = null; }

    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
}

internal class Progress
{
    internal enum State
    {
        Undone,
        Started,
        Done,
    }
}

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized,
}

internal unsafe struct __GCHandle
{
    internal void* handle;
}

internal unsafe struct LanguageSupport
{
    internal __GCHandle message;
}

internal struct _iobuf
{
}

internal struct _EXCEPTION_POINTERS
{
}

internal class ThisModule
{
}
