/*
 * Declares the managed side of a COM error-handling component: xnErrorsClass and its interfaces
 * forward calls such as Monitoring and ClearError to the COM object, and connection points carry
 * the OnError event. Adding a handler makes __xnErrors_EventProvider find the __xnErrors
 * connection point on first use. It then advises a new __xnErrors_SinkHelper that holds the
 * delegate and keeps the helper, with its cookie, in a list. When the COM side raises OnError, it
 * calls the helper, which forwards the call to the delegate. Removing the last handler, or running
 * the provider's cleanup, unadvises and releases the connection point, so the next add starts
 * over.
 */
namespace NorvoRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Sink object handed to Advise, one per added handler. The COM source calls its OnError
    /// through the __xnErrors dispatch interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnErrors_SinkHelper : object, NorvoRa.__xnErrors
    {
        /// <summary>
        /// Set by the provider only after Advise returns, so it can still be null when a call comes
        /// in.
        /// </summary>
        public NorvoRa.__xnErrors_OnErrorEventHandler m_OnErrorDelegate;

        /// <summary>
        /// Cookie that Advise returned for this helper. The provider passes it back to Unadvise. It
        /// stays 0 until add_OnError stores the real value.
        /// </summary>
        public int m_dwCookie;

        public void OnError(int ErrNumber, string ErrDescription, string ErrSource, string ErrHelpFile, int ErrHelpContext, int LastDllError)
        {
            // A call can arrive between Advise and the delegate assignment in add_OnError. This
            // check drops such a call instead of throwing a NullReferenceException.
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext, LastDllError);
            }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot create a helper. Both fields start
        /// cleared until add_OnError fills them.
        /// </summary>
        internal __xnErrors_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
    }
    
    internal sealed partial class __xnErrors_EventProvider : object, NorvoRa.__xnErrors_Event, System.IDisposable
    {
        /// <summary>
        /// The COM object the events come from, cast from the constructor's sender. An object
        /// without the container interface fails that cast in the constructor.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Advised helpers in add order. It is null before the first add and again after the last
        /// remove or after cleanup.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection exists. add_OnError uses that as the signal to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the __xnErrors source interface by its GUID and starts
        /// an empty helper list. It runs only from add_OnError, with the lock held. If
        /// FindConnectionPoint throws, m_ConnectionPoint stays null and the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP;
            ppCP = null;
            System.Guid riid;
            riid = typeof(NorvoRa.__xnErrors).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnError(NorvoRa.__xnErrors_OnErrorEventHandler value)
        {
            // Add, remove and cleanup all lock on the provider itself, so the helper list and the
            // connection point change together.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                NorvoRa.__xnErrors_SinkHelper sinkHelper = new NorvoRa.__xnErrors_SinkHelper();
                int cookie = 0;
                // Advise comes before the helper is listed. If Advise throws, nothing is recorded
                // and the caller sees the exception.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Assigned after Advise, so an event raised in between reaches a helper whose
                // delegate is still null.
                sinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnError(NorvoRa.__xnErrors_OnErrorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when no handler was ever added, or after the last one was removed. Removing
                // then does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        NorvoRa.__xnErrors_SinkHelper sinkHelper = ((NorvoRa.__xnErrors_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, so a new delegate for the
                        // same instance and method still matches. Only the first match is removed,
                        // so a handler added twice needs two removes.
                        if (((sinkHelper.m_OnErrorDelegate != null) 
                                    && sinkHelper.m_OnErrorDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the list size before RemoveAt. Example: with two helpers,
                            // the first remove sees count 2 and keeps the connection. The second
                            // sees count 1, releases the connection point and nulls both fields,
                            // so the next add runs Init again.
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit implementation of the event interface. Both accessors go through the locking
        /// methods above.
        /// </summary>
        event NorvoRa.__xnErrors_OnErrorEventHandler NorvoRa.__xnErrors_Event.OnError
        {
            add
            {
                this.add_OnError(value);
            }
            remove
            {
                this.remove_OnError(value);
            }
        }

        /// <summary>
        /// Only stores the container. No connection is made until the first handler is added.
        /// </summary>
        public __xnErrors_EventProvider(object sender)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(sender));
        }

        /// <summary>
        /// The provider's cleanup: under the same lock as add and remove, every helper is
        /// unadvised, then the connection point is released and cleared with the helper list. No
        /// exception leaves it.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no handler connected there is nothing to unadvise, and cleanup does
                // nothing.
                if ((this.m_ConnectionPoint != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        NorvoRa.__xnErrors_SinkHelper sinkHelper = ((NorvoRa.__xnErrors_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after every cookie is unadvised, since Unadvise needs the live
                    // connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finalize here is the provider's own cleanup above, not the .NET finalizer: it unadvises
        /// every sink and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Cleanup already ran in the call above, so the runtime is told not to queue this
            // object for finalization.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Outgoing interface that the COM object calls through IDispatch. The sink helper implements
    /// it, and dispatch ID 1 is how a call reaches OnError.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("6B3F75AB-E734-4A23-BF28-332F40106A6C")]
    public interface __xnErrors
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [DispId(1)]
        void OnError([In()] int ErrNumber, [In()][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In()][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In()][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In()] int ErrHelpContext, [In()] int LastDllError);
    }

    /// <summary>
    /// Same parameters as __xnErrors.OnError, so the helper passes the arguments straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler([In()] int ErrNumber, [In()][MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In()][MarshalAs(UnmanagedType.BStr)] string ErrSource, [In()][MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In()] int ErrHelpContext, [In()] int LastDllError);

    /// <summary>
    /// Event interface of __xnErrors; the runtime makes __xnErrors_EventProvider for it when a
    /// handler is added.
    /// </summary>
    [ComEventInterface(typeof(NorvoRa.__xnErrors), typeof(NorvoRa.__xnErrors_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __xnErrors_Event
    {
        event NorvoRa.__xnErrors_OnErrorEventHandler OnError;
    }
    
    /// <summary>
    /// Dual interface with the component's methods. It has the same GUID as xnErrors, so both name
    /// one COM interface.
    /// </summary>
    [ComImport()]
    [Guid("B0178FC6-62A2-46D0-8677-8086A5351F99")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnErrors
    {
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();

        /// <summary>
        /// bCustom is optional, and C# callers that omit it pass false. The result is one of the
        /// eErrorsManagement values.
        /// </summary>
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NorvoRa.eErrorsManagement Monitoring([In()][MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In()][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In()][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In()][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In()] bool bCustom = false);

        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearError();

        /// <summary>
        /// A COM method reached by its dispatch ID, not the runtime finalizer of the wrapper.
        /// </summary>
        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
    }

    /// <summary>
    /// The CoClass attribute lets code write new xnErrors(), which creates xnErrorsClass. The
    /// interface adds the OnError event to the methods of _xnErrors.
    /// </summary>
    [ComImport()]
    [Guid("B0178FC6-62A2-46D0-8677-8086A5351F99")]
    [CoClass(typeof(NorvoRa.xnErrorsClass))]
    public interface xnErrors : NorvoRa._xnErrors, NorvoRa.__xnErrors_Event
    {
    }
    
    /// <summary>
    /// Every member is extern and runtime-implemented, so calls go to the COM object. The
    /// ComSourceInterfaces string names __xnErrors as the event source, and the null characters end
    /// the list.
    /// </summary>
    [ComSourceInterfaces("NorvoRa.__xnErrors\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
    [ComImport()]
    public class xnErrorsClass : NorvoRa._xnErrors, NorvoRa.xnErrors, NorvoRa.__xnErrors_Event
    {
        /// <summary>
        /// Same dispatch ID as on _xnErrors, so a call through either type reaches the same COM
        /// member.
        /// </summary>
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WhoCreatedMe();

        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern NorvoRa.eErrorsManagement Monitoring([In()][MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In()][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In()][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In()][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In()] bool bCustom = false);

        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearError();

        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Finalize();

        /// <summary>
        /// Adding or removing a handler here goes through the event interface to
        /// __xnErrors_EventProvider.
        /// </summary>
        public virtual extern event NorvoRa.__xnErrors_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// Values are set explicitly because they cross the COM boundary as integers. Monitoring
    /// returns this type, and the Action property holds it.
    /// </summary>
    [Guid("1CAC7092-EA73-4398-9B67-D89AB5405410")]
    public enum eErrorsManagement
    {
        iErrResume = 0,
        iErrResumeNext = 1,
        iErrAbort = 2,
        iErrAsk = 3,
    }

    /// <summary>
    /// Explicit integer values, as in eErrorsManagement, so each name keeps its number on both
    /// sides.
    /// </summary>
    [Guid("5AEF6DE2-7B2A-451D-83FC-13E150FB05D9")]
    public enum eErrorsManager
    {
        iErrAutomatic = 0,
        iErrUser = 1,
        iErrCritical = 2,
        iErrOther = 3,
    }

    /// <summary>
    /// Hidden interface that pairs the same methods with get/set properties. Each accessor uses its
    /// property's dispatch ID.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
    public interface xnErrors___v0
    {
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();

        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NorvoRa.eErrorsManagement Monitoring([In()][MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In()][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In()][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In()][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In()] bool bCustom = false);

        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearError();

        /// <summary>
        /// Getter and setter share dispatch ID 0x6803000F. The setter takes the value as a BSTR.
        /// </summary>
        [DispId(0x6803000F)]
        string StepName
        {
            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x6803000E)]
        bool ShowDetails
        {
            [DispId(0x6803000E)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [DispId(0x6803000E)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(0x6803000D)]
        string LogFile
        {
            [DispId(0x6803000D)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [DispId(0x6803000D)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x6803000C)]
        string ExternalTag
        {
            [DispId(0x6803000C)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x6803000C)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x6803000B)]
        string CustomText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x6803000B)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x6803000B)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Typed as eErrorsManagement, so the setter accepts any integer cast to it, not only the
        /// four named values.
        /// </summary>
        [DispId(0x6803000A)]
        NorvoRa.eErrorsManagement Action
        {
            [DispId(0x6803000A)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [param: In()]
            [DispId(0x6803000A)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x68030009)]
        int ErrsCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x68030009)]
            get;

            [DispId(0x68030009)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(0x68030008)]
        int MaxLogLength
        {
            [DispId(0x68030008)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [DispId(0x68030008)]
            set;
        }

        [DispId(0x68030007)]
        string ErrDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x68030007)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x68030007)]
            set;
        }

        [DispId(0x68030006)]
        string ErrHelpFile
        {
            [DispId(0x68030006)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [DispId(0x68030006)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x68030005)]
        string ErrSource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x68030005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [DispId(0x68030005)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x68030004)]
        int ErrHelpContext
        {
            [DispId(0x68030004)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x68030004)]
            set;
        }

        [DispId(0x68030003)]
        int ErrLastDllError
        {
            [DispId(0x68030003)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x68030003)]
            [param: In()]
            set;
        }

        [DispId(0x68030002)]
        int ErrNumber
        {
            [DispId(0x68030002)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [DispId(0x68030002)]
            set;
        }

        [DispId(0x68030001)]
        int ErrLine
        {
            [DispId(0x68030001)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [DispId(0x68030001)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(0x68030000)]
        bool NeverAsk
        {
            [DispId(0x68030000)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;

            [DispId(0x68030000)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Same dispatch ID as Finalize on _xnErrors and xnErrorsClass, so all three reach one COM
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003001C)]
        void Finalize();
    }
}
