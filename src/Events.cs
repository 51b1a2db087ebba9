namespace WelraVan
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System;

    /// <summary>
    /// Sink object passed to IConnectionPoint.Advise. The COM source calls the __xnDialogs
    /// dispinterface methods on it, and each method forwards to the one delegate field set for that
    /// subscription. Every other field stays null, so the other callbacks do nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        public int m_dwCookie;

        /// <summary>
        /// hDlg arrives as an int. wParam and lParam are passed by ref so a handler's changes go
        /// back to the COM caller.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (m_WMCommandDelegate != null)
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            if (m_InitDialogDelegate != null)
            {
                m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            if (m_FileChangeDelegate != null)
            {
                m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if (m_FolderChangeDelegate != null)
            {
                m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// The handler may set bCancel to true; the changed value is passed back to the caller through
        /// the ref parameter.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
            {
                m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            if (m_TypeChangeDelegate != null)
            {
                m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
            {
                m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// Internal so only the event providers in this assembly create sinks. The cookie stays 0
        /// until Advise sets it.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ConnectionPoint = null;
            Guid IID_Event;
            IID_Event = typeof(__xnDialogs).GUID;
            // FindConnectionPoint throws a COMException when the container has no connection point
            // for this interface, and the caller's add_ call fails before any sink is advised.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out ConnectionPoint);
            this.m_ConnectionPoint = ConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            // lock(this) serialises add and remove against each other, so the lazy Init and the
            // list are never touched by two threads at once. Outside code that locks this instance
            // can also block these calls.
            lock (this)
            {
                // m_ConnectionPoint null means no subscribers are connected: either none yet, or
                // the last one was removed. Init must run before Advise.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each subscription gets its own sink helper and its own Advise, so one source
                // event is delivered once per subscribed handler, through separate COM
                // connections.
                __xnDialogs_SinkHelper aEventSinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                // Advise is called before the handler is stored, so if it throws, nothing is added
                // to the list and no half-registered sink is left behind. The cookie it returns is
                // the only key Unadvise accepts, so it is kept on the sink.
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_WMCommandDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add_ and after the last removal, so removing
                // at those times does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so a new delegate over the
                        // same method and instance still matches. Sinks advised for other events
                        // have this field null and are skipped.
                        if (aEventSinkHelper.m_WMCommandDelegate != null && aEventSinkHelper.m_WMCommandDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the list is now empty:
                            // the connection point is released and both fields are cleared, so the
                            // next add_ call runs Init again and gets a fresh one.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                // Only the first matching sink is removed; a handler added twice
                                // needs two remove_ calls, matching ordinary C# event semantics.
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __xnDialogs_SinkHelper aEventSinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_InitDialogDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_InitDialogDelegate != null && aEventSinkHelper.m_InitDialogDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __xnDialogs_SinkHelper aEventSinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_FileChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_FileChangeDelegate != null && aEventSinkHelper.m_FileChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __xnDialogs_SinkHelper aEventSinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_FolderChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_FolderChangeDelegate != null && aEventSinkHelper.m_FolderChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __xnDialogs_SinkHelper aEventSinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_DialogOKDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_DialogOKDelegate != null && aEventSinkHelper.m_DialogOKDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __xnDialogs_SinkHelper aEventSinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_TypeChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_TypeChangeDelegate != null && aEventSinkHelper.m_TypeChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __xnDialogs_SinkHelper aEventSinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_DialogCloseDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_DialogCloseDelegate != null && aEventSinkHelper.m_DialogCloseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer or the cast throws
        /// InvalidCastException. No COM call is made here; the connection point is only requested
        /// on the first subscription.
        /// </summary>
        public __xnDialogs_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        /// <summary>
        /// Runs the finalizer by reflection, then stops the runtime from running it a second time;
        /// the finalizer itself is declared outside this block, so what it releases depends on that
        /// declaration.
        /// </summary>
        public void Dispose()
        {
            typeof(__xnDialogs_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for __xnTimer events: OnTimer does nothing unless the one handler for this subscription
    /// has been set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        public int m_dwCookie;

        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
            {
                m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ConnectionPoint = null;
            Guid IID_Event;
            IID_Event = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out ConnectionPoint);
            this.m_ConnectionPoint = ConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __xnTimer_SinkHelper aEventSinkHelper = new __xnTimer_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_OnTimerDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnTimer_SinkHelper aEventSinkHelper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_OnTimerDelegate != null && aEventSinkHelper.m_OnTimerDelegate.Equals(handler))
                        {
                            // An empty list releases the timer connection point as well; a later
                            // add_OnTimer looks it up again.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        public __xnTimer_EventProvider(object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        public void Dispose()
        {
            typeof(__xnTimer_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Command values passed to the Windows help viewer. Some names share a value (HELP_CONTENTS
    /// and HELP_INDEX are both 3, HELP_SETCONTENTS and HELP_SETINDEX are both 5), so converting a
    /// value back to a name can give either member.
    /// </summary>
    [Guid("ED577DF5-8354-4FC5-B57E-6C2FA5A5CD4A")]
    public enum EShowHelpCommands
    {

        HELP_COMMAND = 0x102,

        HELP_CONTENTS = 0x3, // and HELP_INDEX

        HELP_CONTEXT = 0x1,

        HELP_CONTEXTPOPUP = 0x8,

        HELP_FORCEFILE = 0x9,

        HELP_HELPONHELP = 0x4,

        HELP_INDEX = 0x3, // and HELP_CONTENTS

        HELP_KEY = 0x101,

        HELP_MULTIKEY = 0x201,

        HELP_PARTIALKEY = 0x105,

        HELP_QUIT = 0x2,

        HELP_SETCONTENTS = 0x5,

        HELP_SETINDEX = 0x5,

        HELP_SETWINPOS = 0x203,

        HELP_FINDER = 0xB,

    }

    /// <summary>
    /// Window show states taking the Win32 SW_ values. SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3,
    /// so converting 3 back to a name is ambiguous.
    /// </summary>
    [Guid("1809AE0C-3037-4F8C-A0E0-3F5382180EFD")]
    public enum EShowHelpWindowPos
    {

        SW_HIDE = 0,

        SW_MAXIMIZE = 3,

        SW_MINIMIZE = 6,

        SW_SHOW = 5,

        SW_SHOWMAXIMIZED = 3,

        SW_SHOWMINIMIZED = 2,

        SW_SHOWMINNOACTIVE = 7,

        SW_SHOWNA = 8,

        SW_SHOWNOACTIVATE = 4,

        SW_SHOWNORMAL = 1,

    }

    /// <summary>
    /// Dispatch-only event interface: the source calls it by DispId, so those numbers must stay
    /// fixed, while method order and names don't matter to the source.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("13885D26-B1C3-4AD0-A018-94A682DCD4B3")]
    public interface __xnDialogs
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InitDialog([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FileChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void FolderChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void DialogOK([In] [Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void TypeChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DialogClose();
    }

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In] [Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComImport]
    [Guid("C97F158A-2183-4561-8BEE-4FAF1A09F3A6")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnTimer();
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        event __xnDialogs_InitDialogEventHandler InitDialog;
        event __xnDialogs_FileChangeEventHandler FileChange;
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }

    internal sealed partial class __xnDialogs_EventProvider
    {
        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand { add { add_WMCommand(value); } remove { remove_WMCommand(value); } }
        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog { add { add_InitDialog(value); } remove { remove_InitDialog(value); } }
        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange { add { add_FileChange(value); } remove { remove_FileChange(value); } }
        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange { add { add_FolderChange(value); } remove { remove_FolderChange(value); } }
        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK { add { add_DialogOK(value); } remove { remove_DialogOK(value); } }
        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange { add { add_TypeChange(value); } remove { remove_TypeChange(value); } }
        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose { add { add_DialogClose(value); } remove { remove_DialogClose(value); } }

        ~__xnDialogs_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper aEventSinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }

    internal sealed partial class __xnTimer_EventProvider
    {
        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer { add { add_OnTimer(value); } remove { remove_OnTimer(value); } }

        ~__xnTimer_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnTimer_SinkHelper aEventSinkHelper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
