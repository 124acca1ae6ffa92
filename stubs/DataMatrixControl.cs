// Stand-in for the native DataMatrix ActiveX control, a COM server that this machine cannot run.
// It holds only what the library calls of the control: the connection point container, one
// connection point for _IDataMatrixCtrlEvents (an unmanaged COM object, as the provider releases it
// with Marshal.ReleaseComObject) and a way to fire the events. It also does the runtime's part for
// a COM object: it creates the event provider that _IDataMatrixCtrlEvents_Event names.
namespace DataMatrixAxLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class DataMatrixControl : IConnectionPointContainer
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int) 0x80004001);
        private const int E_NOINTERFACE = unchecked((int) 0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid riid, out IntPtr ppv);
        private delegate int RefCountMethod(IntPtr self);
        private delegate int AdviseMethod(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseMethod(IntPtr self, int dwCookie);
        private delegate int NotImplementedMethod(IntPtr self, IntPtr arg);

        // The vtable of IConnectionPoint, shared by every control. Its delegates stay in this static
        // array so that the function pointers made from them stay valid.
        private static readonly Delegate[] s_methods =
        {
            (QueryInterfaceMethod) QueryInterface,
            (RefCountMethod) (self => ++From(self).m_refCount),
            (RefCountMethod) (self => --From(self).m_refCount),
            (NotImplementedMethod) ((self, arg) => E_NOTIMPL), // GetConnectionInterface
            (NotImplementedMethod) ((self, arg) => E_NOTIMPL), // GetConnectionPointContainer
            (AdviseMethod) Advise,
            (UnadviseMethod) Unadvise,
            (NotImplementedMethod) ((self, arg) => E_NOTIMPL), // EnumConnections
        };
        private static readonly IntPtr s_vtable = CreateVtable();

        // The connection point's unmanaged object: the vtable, then a handle to this control.
        private readonly IntPtr m_connectionPoint;
        private readonly Dictionary<int, _IDataMatrixCtrlEvents> m_sinks = new Dictionary<int, _IDataMatrixCtrlEvents>();
        private int m_nextCookie;
        private int m_refCount;
        private _IDataMatrixCtrlEvents_Event m_events;

        public DataMatrixControl()
        {
            this.m_connectionPoint = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(this.m_connectionPoint, s_vtable);
            Marshal.WriteIntPtr(this.m_connectionPoint, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        /// <summary>
        /// The control seen through its event interface: the runtime creates, once, the provider
        /// that the ComEventInterface attribute names, with the control as its container.
        /// </summary>
        public _IDataMatrixCtrlEvents_Event Events
        {
            get
            {
                if (this.m_events == null)
                {
                    Type provider = typeof(_IDataMatrixCtrlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                    this.m_events = (_IDataMatrixCtrlEvents_Event) Activator.CreateInstance(provider, this);
                }
                return this.m_events;
            }
        }

        /// <summary>
        /// Fires an event as the control does: the call is made on every advised sink.
        /// </summary>
        public void Fire(Action<_IDataMatrixCtrlEvents> call)
        {
            foreach (_IDataMatrixCtrlEvents sink in this.m_sinks.Values.ToArray())
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IDataMatrixCtrlEvents).GUID)
            {
                Marshal.ThrowExceptionForHR(CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint) Marshal.GetObjectForIUnknown(this.m_connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private static IntPtr CreateVtable()
        {
            IntPtr vtable = Marshal.AllocHGlobal(s_methods.Length * IntPtr.Size);
            for (int i = 0; i < s_methods.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(s_methods[i]));
            }
            return vtable;
        }

        private static DataMatrixControl From(IntPtr self)
        {
            return (DataMatrixControl) GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        private static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            if (riid != IID_IUnknown && riid != typeof(IConnectionPoint).GUID)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            ppv = self;
            From(self).m_refCount++;
            return S_OK;
        }

        private static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            DataMatrixControl control = From(self);
            pdwCookie = ++control.m_nextCookie;
            control.m_sinks.Add(pdwCookie, (_IDataMatrixCtrlEvents) Marshal.GetObjectForIUnknown(pUnkSink));
            return S_OK;
        }

        private static int Unadvise(IntPtr self, int dwCookie)
        {
            return From(self).m_sinks.Remove(dwCookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
