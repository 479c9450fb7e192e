/*
 * Sets up WinRT interop support for the Microsoft.Management.Deployment types. Each static class
 * pairs an EnsureInitialized method with an Initialized property whose initializer runs Init, so
 * the first EnsureInitialized call performs that class's one-time setup. The iterable classes
 * register the address of their First method through IEnumerableMethods.InitRcwHelper. The handler
 * classes expose Do_Abi_Invoke entry points that native code calls when an asynchronous operation
 * completes or reports progress. Each entry point initializes the matching async-operation class,
 * wraps the operation pointer as a managed interface, forwards to shared handler methods and turns
 * any exception into an HRESULT.
 */
#pragma warning disable

namespace WinRT.GenericTypeInstantiations
{
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress
    {
        /// <summary>
        /// Reading Initialized forces the class's static initialization, which runs Init once per
        /// type. Later calls just return the stored true, so callers invoke this only for its side
        /// effect.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// UnmanagedCallersOnly with the stdcall convention lets native code call this method
        /// through a function pointer. Managed code cannot call it directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // The async-operation class for the same result and progress types is initialized
            // before FromAbi turns asyncInfo into a managed IAsyncOperationWithProgress, so its
            // setup has already run when the wrapper is built.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress.EnsureInitialized();
            // The try covers both the wrapping of asyncInfo and the forwarded call, so a failure
            // in either becomes an error code instead of an exception crossing into native code.
            try
            {
                // The type arguments are the result type, its ABI form nint, and the progress type
                // twice, because RepairProgress is passed by value and has the same ABI and
                // projected form. thisPtr identifies the handler being invoked, and asyncStatus is
                // passed on unchanged.
                ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.RepairResult, nint, global::Microsoft.Management.Deployment.RepairProgress, global::Microsoft.Management.Deployment.RepairProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (global::System.Exception __exception__)
            {
                // Error details are recorded before the HRESULT is computed, so the native caller
                // can retrieve more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The HRESULT mapped from the exception becomes the return value; a negative value
                // signals failure to the native caller.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, reported only when the forwarded call returned without throwing.
            return 0;
        }

        /// <summary>
        /// Init runs inside this property's static initializer. If it throws, type initialization
        /// fails and every later EnsureInitialized call fails too.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Windows_System_ProcessorArchitecture
    {
        /// <summary>
        /// Same one-time pattern: the first call runs Init below through the Initialized
        /// initializer.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Marked unsafe because Init takes the address of the static method First and passes it as
        /// a function pointer.
        /// </summary>
        private static unsafe bool Init()
        {
            // ProcessorArchitecture is given as both type arguments because the enum crosses the
            // WinRT boundary as its own value. The reference-type iterables below use nint, a
            // pointer, as their ABI form instead.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Windows.System.ProcessorArchitecture, global::Windows.System.ProcessorArchitecture>.InitRcwHelper(&First);
            // The return value only feeds Initialized; true marks that registration has run.
            return true;
        }

        /// <summary>
        /// Initialized holds Init's result, so First is registered once no matter how often
        /// EnsureInitialized is called.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_FindPackagesResult
    {
        /// <summary>
        /// Triggers this handler class's static setup through Initialized.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native entry point for the completion of an IAsyncOperation that yields a
        /// FindPackagesResult. Unlike the repair handler, it has no progress type.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // Initializes the plain async-operation class for FindPackagesResult before its
            // interface is used to wrap asyncInfo.
            Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_FindPackagesResult.EnsureInitialized();
            try
            {
                // AsyncOperationCompletedHandlerMethods takes only the result type and its ABI
                // form nint, because this operation reports no progress.
                ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.Management.Deployment.FindPackagesResult, nint>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.FindPackagesResult>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is recorded and mapped the same way as in the other handlers, so
                // native callers only ever see an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success code, returned when the completion call did not throw.
            return 0;
        }

        /// <summary>
        /// This static initializer runs Init once for the class.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress
    {
        /// <summary>
        /// Setup hook for the uninstall completion handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Called by native code when an uninstall operation with progress finishes. The signature
        /// matches the repair completion handler, with different result and progress types.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // The uninstall async-operation class is set up first, so it is ready when FromAbi
            // wraps asyncInfo below.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
            try
            {
                // UninstallProgress is given as both the projected and the ABI progress type
                // because it is passed by value; UninstallResult is marshalled as nint.
                ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.UninstallResult, nint, global::Microsoft.Management.Deployment.UninstallProgress, global::Microsoft.Management.Deployment.UninstallProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (global::System.Exception __exception__)
            {
                // Any failure during wrapping or dispatch is stored as error info and reported as
                // its HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero reports success to the native caller.
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IVectorView_1_Windows_System_ProcessorArchitecture
    {
        /// <summary>
        /// A vector view of ProcessorArchitecture values gets the same one-time setup, reached only
        /// through Initialized.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Init is called from this initializer, so its work happens at most once.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress
    {
        /// <summary>
        /// Setup hook for the download completion handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native completion callback for a download operation that reports
        /// PackageDownloadProgress.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // Prepares the download async-operation class before asyncInfo is wrapped as that
            // interface.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
            try
            {
                // Forwards to the shared completion logic with DownloadResult as nint and
                // PackageDownloadProgress passed by value.
                ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.DownloadResult, nint, global::Microsoft.Management.Deployment.PackageDownloadProgress, global::Microsoft.Management.Deployment.PackageDownloadProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is set before the code is derived, as in the other handlers.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK when no exception was caught.
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageAgreement
    {
        /// <summary>
        /// One-time setup for iterables of PackageAgreement.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Takes the address of First, so the method must be unsafe.
        /// </summary>
        private static unsafe bool Init()
        {
            // nint is the ABI form here because PackageAgreement objects cross the boundary as
            // pointers.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.PackageAgreement, nint>.InitRcwHelper(&First);
            // Once registration is done, true is stored in Initialized.
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationWithProgressCompletedHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress
    {
        /// <summary>
        /// Setup hook for the install completion handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native entry point called when an install operation with progress completes.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // The install async-operation class has the same result and progress types as this
            // handler and is initialized before it is used.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
            try
            {
                // InstallResult crosses as nint and InstallProgress by value; asyncStatus reports
                // how the operation ended.
                ABI.Windows.Foundation.AsyncOperationWithProgressCompletedHandlerMethods<global::Microsoft.Management.Deployment.InstallResult, nint, global::Microsoft.Management.Deployment.InstallProgress, global::Microsoft.Management.Deployment.InstallProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (global::System.Exception __exception__)
            {
                // Every exception is caught, because one that escaped an UnmanagedCallersOnly
                // method would terminate the process.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returned only on the path where nothing threw.
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_String
    {
        /// <summary>
        /// One-time setup for iterables of strings.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // Strings use nint as their ABI form, since they cross the boundary as handles rather
            // than by value.
            ABI.System.Collections.Generic.IEnumerableMethods<string, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageCatalogReference
    {
        /// <summary>
        /// One-time setup for iterables of PackageCatalogReference.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // Registers First for PackageCatalogReference sequences, which are marshalled as nint
            // pointers.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.PackageCatalogReference, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_ConnectResult
    {
        /// <summary>
        /// Setup hook for the connect completion handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native completion callback for an IAsyncOperation that yields ConnectResult, with no
        /// progress.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // The ConnectResult async-operation class is initialized ahead of the FromAbi call.
            Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_ConnectResult.EnsureInitialized();
            try
            {
                // Dispatches to the result-only completion methods with ConnectResult as nint.
                ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.Management.Deployment.ConnectResult, nint>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.ConnectResult>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (global::System.Exception __exception__)
            {
                // On failure, the error info and the HRESULT both come from the same exception.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_Management_Deployment_CheckInstalledStatusResult
    {
        /// <summary>
        /// Setup hook for the installed-status completion handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native completion callback for an IAsyncOperation that yields
        /// CheckInstalledStatusResult.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // Initializes the matching async-operation class before its interface is used.
            Windows_Foundation_IAsyncOperation_1_Microsoft_Management_Deployment_CheckInstalledStatusResult.EnsureInitialized();
            try
            {
                // Same result-only dispatch as the FindPackagesResult and ConnectResult handlers.
                ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.Management.Deployment.CheckInstalledStatusResult, nint>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_InstalledStatus
    {
        /// <summary>
        /// One-time setup for iterables of InstalledStatus.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // InstalledStatus uses nint as its ABI form, so it crosses as a pointer, unlike the
            // by-value enum case.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.InstalledStatus, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_MatchResult
    {
        /// <summary>
        /// One-time setup for iterables of MatchResult.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // MatchResult iterables register First with nint as the ABI form.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.MatchResult, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageInstallerInstalledStatus
    {
        /// <summary>
        /// One-time setup for iterables of PackageInstallerInstalledStatus.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // Registers First with nint, the pointer form these objects take across the boundary.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageMatchFilter
    {
        /// <summary>
        /// One-time setup for iterables of PackageMatchFilter.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // PackageMatchFilter elements are marshalled as nint.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.PackageMatchFilter, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_Management_Deployment_PackageMatchFilter
    {
        /// <summary>
        /// The PackageMatchFilter vector view is initialized through the same Initialized property
        /// pattern.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress
    {
        /// <summary>
        /// Setup hook for the install progress handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native callback fired on each progress report of an install operation. Its third
        /// parameter is the InstallProgress value itself, not an AsyncStatus.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Microsoft.Management.Deployment.InstallProgress progressInfo)
        {
            // Uses the same install async-operation class as the completion handler and
            // initializes it before wrapping asyncInfo.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_InstallResult__Microsoft_Management_Deployment_InstallProgress.EnsureInitialized();
            try
            {
                // progressInfo is forwarded without conversion, because the ABI and projected
                // progress types are the same struct.
                ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.InstallResult, nint, global::Microsoft.Management.Deployment.InstallProgress, global::Microsoft.Management.Deployment.InstallProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>>.FromAbi(asyncInfo), progressInfo);
            }
            catch (global::System.Exception __exception__)
            {
                // A throwing progress callback is reported as an HRESULT instead of an exception.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero tells the native caller the progress report was handled.
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_SourceAgreement
    {
        /// <summary>
        /// One-time setup for iterables of SourceAgreement.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // SourceAgreement elements are marshalled as nint.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.SourceAgreement, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress
    {
        /// <summary>
        /// Setup hook for the uninstall progress handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native callback for each progress report of an uninstall operation; UninstallProgress
        /// arrives by value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Microsoft.Management.Deployment.UninstallProgress progressInfo)
        {
            // Initializes the uninstall async-operation class, shared with the uninstall
            // completion handler.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_UninstallResult__Microsoft_Management_Deployment_UninstallProgress.EnsureInitialized();
            try
            {
                // Forwards thisPtr, the wrapped operation and the raw progress value to the shared
                // progress logic.
                ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.UninstallResult, nint, global::Microsoft.Management.Deployment.UninstallProgress, global::Microsoft.Management.Deployment.UninstallProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress>>.FromAbi(asyncInfo), progressInfo);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success when the progress call returned normally.
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_Icon
    {
        /// <summary>
        /// One-time setup for iterables of Icon.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // Icon elements are marshalled as nint.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.Icon, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress
    {
        /// <summary>
        /// Setup hook for the repair progress handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native callback for each progress report of a repair operation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Microsoft.Management.Deployment.RepairProgress progressInfo)
        {
            // The repair async-operation class is initialized before the operation pointer is
            // wrapped.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_RepairResult__Microsoft_Management_Deployment_RepairProgress.EnsureInitialized();
            try
            {
                // RepairProgress is passed straight through; RepairResult is represented as nint.
                ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.RepairResult, nint, global::Microsoft.Management.Deployment.RepairProgress, global::Microsoft.Management.Deployment.RepairProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.RepairResult, global::Microsoft.Management.Deployment.RepairProgress>>.FromAbi(asyncInfo), progressInfo);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_Management_Deployment_PackageVersionId
    {
        /// <summary>
        /// One-time setup for iterables of PackageVersionId.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // PackageVersionId elements are marshalled as nint.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.Management.Deployment.PackageVersionId, nint>.InitRcwHelper(&First);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_AsyncOperationProgressHandler_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress
    {
        /// <summary>
        /// Setup hook for the download progress handler.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// Native callback for each progress report of a download; PackageDownloadProgress arrives
        /// by value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint asyncInfo, global::Microsoft.Management.Deployment.PackageDownloadProgress progressInfo)
        {
            // The download async-operation class is initialized before its interface wraps
            // asyncInfo.
            Windows_Foundation_IAsyncOperationWithProgress_2_Microsoft_Management_Deployment_DownloadResult__Microsoft_Management_Deployment_PackageDownloadProgress.EnsureInitialized();
            try
            {
                // Same progress dispatch as the install, uninstall and repair progress handlers,
                // with the download types.
                ABI.Windows.Foundation.AsyncOperationProgressHandlerMethods<global::Microsoft.Management.Deployment.DownloadResult, nint, global::Microsoft.Management.Deployment.PackageDownloadProgress, global::Microsoft.Management.Deployment.PackageDownloadProgress>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>>.FromAbi(asyncInfo), progressInfo);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success when no exception was raised.
            return 0;
        }

        /// <summary>
        /// Init runs here once, on the first EnsureInitialized call.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
}
