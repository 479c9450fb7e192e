/*
 * Registers WinRT iterator support for the Microsoft.Management.Deployment element types, plus
 * strings and ProcessorArchitecture. Each static class runs Init once, through the initializer of
 * its Initialized property, the first time EnsureInitialized is called. Init passes the addresses
 * of the class's get_Current and GetMany methods to IEnumeratorMethods.InitRcwHelper and returns
 * true. The second type argument is the element's ABI form: nint for objects and strings, and the
 * enum itself for ProcessorArchitecture.
 */
#pragma warning disable

namespace WinRT.GenericTypeInstantiations
{
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_Documentation
    {
        /// <summary>
        /// The first call runs Init below; later calls return the cached true.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;


        /// <summary>
        /// Marked unsafe because Init takes the addresses of get_Current and GetMany.
        /// </summary>
        private static unsafe bool Init()
        {
            // Both addresses are passed in one call, so the current-element and batch-read members
            // are registered together. Documentation elements use nint as their ABI form.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.Documentation, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        /// <summary>
        /// Type initialization evaluates this once; an exception from Init would make every later
        /// access fail.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Windows_System_ProcessorArchitecture
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // ProcessorArchitecture is its own ABI form, since the enum crosses by value rather
            // than as a pointer.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Windows.System.ProcessorArchitecture, global::Windows.System.ProcessorArchitecture>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageCatalogReference
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // PackageCatalogReference iterators register both members with nint as the element's
            // ABI form.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.PackageCatalogReference, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_String
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // Strings use nint, the handle form they take across the boundary.
            ABI.System.Collections.Generic.IEnumeratorMethods<string, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageAgreement
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // PackageAgreement iterators follow the same two-pointer registration.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.PackageAgreement, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageInstallerInstalledStatus
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // Registers current-element and batch-read access for PackageInstallerInstalledStatus,
            // marshalled as nint.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_MatchResult
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // MatchResult iterators register both members with nint.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.MatchResult, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_InstalledStatus
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // InstalledStatus iterators register both members with nint.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.InstalledStatus, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageMatchFilter
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // PackageMatchFilter iterators register both members with nint.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.PackageMatchFilter, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_SourceAgreement
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // SourceAgreement iterators register both members with nint.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.SourceAgreement, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_Icon
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // Icon iterators register both members with nint.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.Icon, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_Management_Deployment_PackageVersionId
    {
        public static bool EnsureInitialized() => Initialized;


        private static unsafe bool Init()
        {
            // PackageVersionId iterators register both members with nint.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.Management.Deployment.PackageVersionId, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }

        /// <summary>
        /// Holds Init's result, so each iterator type is registered at most once.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
}
