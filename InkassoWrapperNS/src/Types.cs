/*
 * Defines the result object returned to COM callers: a success flag, an error message and the
 * request's result text, with strings marshaled as BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using InkassoWrapperNS.serv.inkasso.basic;
using InkassoWrapperNS.serv.inkasso.iobs;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

namespace InkassoWrapperNS
{
    public class Types
    {
        public Types()
        {
        }

        /// <summary>
        /// The fixed GUID identifies this interface to COM clients, and InterfaceIsIUnknown exposes
        /// it without IDispatch. The interface offers only getters, while the class below adds
        /// setters for .NET code.
        /// </summary>
        [ComVisible(true)]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [Guid("38D14078-178B-40BD-8D5F-70E3EC5DD0B1")]
        public interface IDkInkassoQueryResult
        {
            Boolean Success { get; }

            String ErrorMessage { [return: MarshalAs(UnmanagedType.BStr)] get; }

            String RequestResult { [return: MarshalAs(UnmanagedType.BStr)] get; }
        }

        public class DkInkassoQueryResult : IDkInkassoQueryResult
        {
            public bool Success { get; set; }

            public String ErrorMessage
            {
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
                [param: MarshalAs(UnmanagedType.BStr)]
                set;
            }

            public String RequestResult
            {
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
                [param: MarshalAs(UnmanagedType.BStr)]
                set;
            }
        }
    }
}
