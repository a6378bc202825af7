/*
 * Answers a native stdcall First call for an enumerable of objects: it gets an enumerator from the
 * managed implementation, marshals it to a native pointer and turns any exception into an HRESULT.
 */
namespace WinRT.JALNENEX2GenericHelpers
{
    internal static partial class IEnumerable_object
    {
        internal static bool Initialized => _initialized;
        /// <summary>
        /// Init runs once during static initialization, and Initialized only reports its stored
        /// result.
        /// </summary>
        private static readonly bool _initialized = Init();

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(
            CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_First_0(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            global::System.IntPtr ____return_value__ = default;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<object>>.FromManaged(ABI.System.Collections.Generic.IEnumerableMethods<object>.Abi_First_0(thisPtr));
                *__return_value__ = ____return_value__;
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is returned, while 0 signals success.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
