/*
 * Declares a COM-imported coclass created through its GUID, whose one method haInitialize passes a
 * name as a BSTR and returns an IDispatch object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace hawin32
{
  [ComImport()]
  [Guid("5178CCE0-AAEF-11CE-AE75-00AA0030EBC8")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class HyperACCESSClass : IHyperACCESS, HyperACCESS
  {
            /// <summary>
            /// PreserveSig keeps the signature as declared, with no HRESULT-to-exception
            /// conversion.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            public virtual extern object haInitialize(
                            [In, MarshalAs(UnmanagedType.BStr)]
                            string          lpctstrName);
  }
}
