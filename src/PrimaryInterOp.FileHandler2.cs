/*
 * Connects managed handlers to a COM component's outgoing _DFileHEvents interface through the
 * standard connection-point protocol. _DFileHEvents_EventProvider is built around the component's
 * connection-point container. When a handler is added to any of its sixteen events while no
 * connection point is held, it looks up the connection point for one fixed interface ID and starts
 * a list of sinks. Each add creates a new _DFileHEvents_SinkHelper, advises it on that connection
 * point, stores the returned cookie and sets one of the helper's delegate fields. The component
 * then calls its methods on every advised helper, and each helper forwards only the calls whose
 * delegate it holds. Remove unadvises the first helper whose delegate for that event equals the
 * given handler, and the last remove or Dispose drops both the connection point and the list, so a
 * later add starts again from Init.
 */
namespace PrimaryInterOp.FileHandler2
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///_DFileHEvents_SinkHelper
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DFileHEvents_SinkHelper : _DFileHEvents {
        
        /// <summary>
        /// The provider's add accessors set exactly one of these sixteen delegate fields on each
        /// helper, the one matching the event subscribed to; the rest keep the null the constructor
        /// gives them, so the component's calls for any other event end at the null checks below.
        /// </summary>
        public _DFileHEvents_EditFileEventHandler m_EditFileDelegate;
        
        /// <summary>
        /// Invoked from DoMP; handlers of this type get three arguments by reference and can write
        /// results into them.
        /// </summary>
        public _DFileHEvents_DoMPEventHandler m_DoMPDelegate;
        
        /// <summary>
        /// Invoked from AfterMP; only its string and object arguments are by reference.
        /// </summary>
        public _DFileHEvents_AfterMPEventHandler m_AfterMPDelegate;
        
        public _DFileHEvents_UserFunctionEventHandler m_UserFunctionDelegate;
        
        public _DFileHEvents_ParaKeyEnableEventHandler m_ParaKeyEnableDelegate;
        
        public _DFileHEvents_ParaKeyValueEventHandler m_ParaKeyValueDelegate;
        
        public _DFileHEvents_ParaKeyTextEventHandler m_ParaKeyTextDelegate;
        
        public _DFileHEvents_ParaKeysEventHandler m_ParaKeysDelegate;
        
        /// <summary>
        /// Invoked from SoftKeyBtn with all four arguments by value, so nothing flows back to the
        /// component through it.
        /// </summary>
        public _DFileHEvents_SoftKeyBtnEventHandler m_SoftKeyBtnDelegate;
        
        public _DFileHEvents_SoftKeyBarEventHandler m_SoftKeyBarDelegate;
        
        public _DFileHEvents_NewWidthEventHandler m_NewWidthDelegate;
        
        /// <summary>
        /// Takes no arguments; Close below forwards the bare notification.
        /// </summary>
        public _DFileHEvents_CloseEventHandler m_CloseDelegate;
        
        public _DFileHEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
        
        public _DFileHEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
        
        public _DFileHEvents_InitOKEventHandler m_InitOKDelegate;
        
        /// <summary>
        /// Invoked from Help with the two strings the component passes.
        /// </summary>
        public _DFileHEvents_HelpEventHandler m_HelpDelegate;

        /// <summary>
        /// Cookie returned by Advise when the provider registers this helper; remove and Dispose
        /// pass it to Unadvise to detach exactly this registration. It stays 0 until the provider
        /// assigns it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        ///EditFile
        ///</summary>
        public void EditFile(string FileName, short EditMode) {
            // The component calls this on every advised helper, so the null check is what makes
            // helpers created for other events ignore it; when no EditFile handler is subscribed,
            // no helper forwards the call.
            if ((m_EditFileDelegate != null)) {
                m_EditFileDelegate(FileName, EditMode);
            }
        }
        
        /// <summary>
        ///DoMP
        ///</summary>
        public void DoMP(short nProcID, ref string strParaList, ref object astrItemNames, ref bool bCancel) {
            // strParaList, astrItemNames and bCancel are passed by reference, so values the
            // handler writes into them are handed back to the component as the outcome of the
            // call. With no handler they go back unchanged.
            if ((m_DoMPDelegate != null)) {
                m_DoMPDelegate(nProcID, ref strParaList, ref astrItemNames, ref bCancel);
            }
        }
        
        /// <summary>
        ///AfterMP
        ///</summary>
        public void AfterMP(short nProcID, ref string strParaList, ref object astrItemNames, bool bOK) {
            // Unlike DoMP, bOK is passed by value here, so only strParaList and astrItemNames can
            // carry changes from the handler back to the component.
            if ((m_AfterMPDelegate != null)) {
                m_AfterMPDelegate(nProcID, ref strParaList, ref astrItemNames, bOK);
            }
        }
        
        /// <summary>
        ///UserFunction
        ///</summary>
        public void UserFunction(int nIndex, string strParam) {
            // nIndex and strParam are passed through unchanged; the helper keeps no state between
            // calls and does no checking of its own.
            if ((m_UserFunctionDelegate != null)) {
                m_UserFunctionDelegate(nIndex, strParam);
            }
        }
        
        /// <summary>
        ///ParaKeyEnable
        ///</summary>
        public void ParaKeyEnable(short nIndex, bool bEnable) {
            // nIndex is forwarded as the component sent it; no range check happens here, so any
            // bounds rule is the handler's to enforce.
            if ((m_ParaKeyEnableDelegate != null)) {
                m_ParaKeyEnableDelegate(nIndex, bEnable);
            }
        }
        
        /// <summary>
        ///ParaKeyValue
        ///</summary>
        public void ParaKeyValue(short nIndex, string strValue) {
            // Same forwarding as ParaKeyEnable, with a string value in place of the flag; a null
            // strValue reaches the handler as null.
            if ((m_ParaKeyValueDelegate != null)) {
                m_ParaKeyValueDelegate(nIndex, strValue);
            }
        }
        
        /// <summary>
        ///ParaKeyText
        ///</summary>
        public void ParaKeyText(short nIndex, string strText) {
            // Same shape as ParaKeyValue; the handler receives the index and text exactly as the
            // component passed them.
            if ((m_ParaKeyTextDelegate != null)) {
                m_ParaKeyTextDelegate(nIndex, strText);
            }
        }
        
        /// <summary>
        ///ParaKeys
        ///</summary>
        public void ParaKeys(bool bShow) {
            // Carries a single flag; nothing is returned to the component.
            if ((m_ParaKeysDelegate != null)) {
                m_ParaKeysDelegate(bShow);
            }
        }
        
        /// <summary>
        ///SoftKeyBtn
        ///</summary>
        public void SoftKeyBtn(short nBtn, string strBtn, short nProcID, string strParaList) {
            // Four arguments by value; the handler cannot change strParaList as seen by the
            // component, unlike DoMP where it is by reference.
            if ((m_SoftKeyBtnDelegate != null)) {
                m_SoftKeyBtnDelegate(nBtn, strBtn, nProcID, strParaList);
            }
        }
        
        /// <summary>
        ///SoftKeyBar
        ///</summary>
        public void SoftKeyBar(string strSFKB) {
            // Forwards the one string unchanged; the helper does not parse or check it.
            if ((m_SoftKeyBarDelegate != null)) {
                m_SoftKeyBarDelegate(strSFKB);
            }
        }
        
        /// <summary>
        ///NewWidth
        ///</summary>
        public void NewWidth(short nNewWidth) {
            // The width arrives as a 16-bit short and is forwarded without conversion or
            // validation.
            if ((m_NewWidthDelegate != null)) {
                m_NewWidthDelegate(nNewWidth);
            }
        }
        
        /// <summary>
        ///Close
        ///</summary>
        public void Close() {
            // Only forwards the notification; it does not unadvise this helper or touch the
            // provider, so every handler stays connected until it is removed or the provider is
            // disposed.
            if ((m_CloseDelegate != null)) {
                m_CloseDelegate();
            }
        }
        
        /// <summary>
        ///CheckModulProc
        ///</summary>
        public void CheckModulProc(short nProcID, bool bCheck) {
            // nProcID and bCheck pass straight through, both by value.
            if ((m_CheckModulProcDelegate != null)) {
                m_CheckModulProcDelegate(nProcID, bCheck);
            }
        }
        
        /// <summary>
        ///EnableModulProc
        ///</summary>
        public void EnableModulProc(short nProcID, bool bEnable) {
            // Same shape as CheckModulProc, forwarding the enable flag for the given procedure ID.
            if ((m_EnableModulProcDelegate != null)) {
                m_EnableModulProcDelegate(nProcID, bEnable);
            }
        }
        
        /// <summary>
        ///InitOK
        ///</summary>
        public void InitOK(bool bOK) {
            // bOK is by value, so the handler cannot report anything back to the component through
            // this call.
            if ((m_InitOKDelegate != null)) {
                m_InitOKDelegate(bOK);
            }
        }
        
        /// <summary>
        ///Help
        ///</summary>
        public void Help(string strModule, string strKey) {
            // Both strings are forwarded unchanged; a helper created for any other event returns
            // without doing anything.
            if ((m_HelpDelegate != null)) {
                m_HelpDelegate(strModule, strKey);
            }
        }
        
        /// <summary>
        /// Internal, so helpers are created from this assembly only, as the provider's add
        /// accessors do once per subscription. Every delegate starts null and the cookie 0,
        /// matching the field defaults, until the provider advises the helper and sets one
        /// delegate.
        /// </summary>
        internal _DFileHEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_EditFileDelegate = null;
            this.m_DoMPDelegate = null;
            this.m_AfterMPDelegate = null;
            this.m_UserFunctionDelegate = null;
            this.m_ParaKeyEnableDelegate = null;
            this.m_ParaKeyValueDelegate = null;
            this.m_ParaKeyTextDelegate = null;
            this.m_ParaKeysDelegate = null;
            this.m_SoftKeyBtnDelegate = null;
            this.m_SoftKeyBarDelegate = null;
            this.m_NewWidthDelegate = null;
            this.m_CloseDelegate = null;
            this.m_CheckModulProcDelegate = null;
            this.m_EnableModulProcDelegate = null;
            this.m_InitOKDelegate = null;
            this.m_HelpDelegate = null;
        }
    }
    
    /// <summary>
    ///_DFileHEvents_EventProvider
    ///</summary>
    internal sealed class _DFileHEvents_EventProvider : _DFileHEvents_Event, IDisposable {

        /// <summary>
        /// Set once in the constructor and never cleared, so Init can look up the connection point
        /// again after the last remove or after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One _DFileHEvents_SinkHelper per live subscription, across all sixteen events, in the
        /// order they were added. It is null before the first add and after the last remove or
        /// Dispose, and is created and cleared together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected; every add accessor checks it and calls Init when it is null.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from an add accessor, under that accessor's lock, when m_ConnectionPoint is
        /// null; it fetches the connection point and starts a fresh, empty list of sinks.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            // Interface ID of the outgoing event interface whose connection point is wanted, built
            // from its sixteen bytes.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        130,
                        104,
                        229,
                        124,
                        39,
                        242,
                        208,
                        17,
                        174,
                        60,
                        0,
                        96,
                        200,
                        1,
                        0,
                        229});
            // Asks the container for the connection point of that interface; if the component
            // cannot supply one, the call throws, neither field is set, and the add that called
            // Init fails before any helper is advised.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A new list is made here because remove and Dispose set it to null along with the
            // connection point instead of emptying it.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The add and remove accessors of EditFile are the pattern all sixteen events in this
        /// class repeat, differing only in which helper delegate field they set and compare.
        /// </summary>
        public event _DFileHEvents_EditFileEventHandler EditFile {
            add {
                // lock(this) serializes add, remove and Dispose on this provider, so Init, Advise,
                // Unadvise and the list changes from different threads do not interleave.
                lock(this) {
                    // True for the first subscription to any event, and again after the last
                    // remove or Dispose, so the connection is made lazily each time.
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // A new helper for each handler, even when this handler or another event
                    // already has one; the component will call all of this helper's methods, but
                    // only EditFile reaches the handler.
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper with the component and returns the cookie that
                    // identifies this registration; if it throws, the helper never reaches the
                    // list, so the list only holds helpers with a cookie to Unadvise.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // Kept on the helper so remove and Dispose can Unadvise from the list entry
                    // alone.
                    helper.m_dwCookie = cookie;
                    // The handler is stored after Advise; an EditFile call arriving in between
                    // finds the field still null and is skipped by this helper.
                    helper.m_EditFileDelegate = value;
                    // Adding the same handler twice gives two helpers and two registrations, so it
                    // runs twice per event and takes two removes to detach.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    // index walks the list from the front, so the earliest matching subscription
                    // is the one removed.
                    int index = 0;
                    // This count covers subscriptions to all events of the provider, not just
                    // EditFile, and is taken before any removal. While the list is null, before
                    // the first add or after the last remove, it is 0 and nothing is removed.
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    // Guards the do-while, which would otherwise read entry 0 of an empty or null
                    // list.
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers for other events hold a null m_EditFileDelegate and are
                            // skipped. Delegate Equals compares target and method, so a separately
                            // created delegate for the same method and object matches too; a null
                            // value never matches.
                            if (((null != helper.m_EditFileDelegate) 
                                        && (true == helper.m_EditFileDelegate.Equals(value)))) {
                                // The entry leaves the list before Unadvise, and the break below
                                // ends the loop, so the shifted indexes after RemoveAt are never
                                // read.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie stops the component calling this
                                // helper.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Since count is the size before RemoveAt, 1 here means the list
                                // has just become empty. Example: with helpers for EditFile A and
                                // Help B, removing A sees count 2 and keeps the connection;
                                // removing B afterwards sees count 1 and resets both fields.
                                if ((count <= 1)) {
                                    // With the connection point null, the next add on any event
                                    // runs Init again and gets a new list.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // No match at this index. If index reaches count with no match, for
                            // instance a handler that was never added, remove does nothing and
                            // raises no error.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as EditFile, using m_DoMPDelegate. Its handlers receive strParaList,
        /// astrItemNames and bCancel by reference, so they can change what the component gets back.
        /// </summary>
        public event _DFileHEvents_DoMPEventHandler DoMP {
            // Same steps as EditFile's add, storing the handler in m_DoMPDelegate, so this helper
            // forwards only DoMP calls to it.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    // One registration per DoMP handler; each advised helper receives the
                    // component's by-reference arguments through its own DoMP method.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_DoMPDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    // Counts helpers of every event, as in EditFile's remove; matching below looks
                    // only at m_DoMPDelegate.
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers created by DoMP's add have a non-null m_DoMPDelegate,
                            // so handlers of other events are never removed here even if they wrap
                            // the same method.
                            if (((null != helper.m_DoMPDelegate) 
                                        && (true == helper.m_DoMPDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Resets the connection only when this removal empties the list,
                                // as in EditFile.
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as EditFile, using m_AfterMPDelegate. Only strParaList and astrItemNames
        /// reach the handler by reference here.
        /// </summary>
        public event _DFileHEvents_AfterMPEventHandler AfterMP {
            // Same steps as EditFile's add, storing the handler in m_AfterMPDelegate.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_AfterMPDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Compares against m_AfterMPDelegate only; the first equal one found
                            // is unadvised and the loop stops.
                            if (((null != helper.m_AfterMPDelegate) 
                                        && (true == helper.m_AfterMPDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// UserFunction subscriptions; each handler gets its own helper that forwards nIndex and
        /// strParam.
        /// </summary>
        public event _DFileHEvents_UserFunctionEventHandler UserFunction {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only m_UserFunctionDelegate is set, so this helper ignores the component's
                    // calls for every other event.
                    helper.m_UserFunctionDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_UserFunctionDelegate) 
                                        && (true == helper.m_UserFunctionDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Same empty-list reset as EditFile; other live subscriptions keep
                                // the connection open.
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// ParaKeyEnable subscriptions, with the same add and remove steps as EditFile.
        /// </summary>
        public event _DFileHEvents_ParaKeyEnableEventHandler ParaKeyEnable {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_ParaKeyEnableDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matches on m_ParaKeyEnableDelegate; helpers for ParaKeyValue or
                            // ParaKeyText are skipped even though their handlers take a similar
                            // index argument.
                            if (((null != helper.m_ParaKeyEnableDelegate) 
                                        && (true == helper.m_ParaKeyEnableDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// ParaKeyValue subscriptions, following the EditFile pattern with m_ParaKeyValueDelegate.
        /// </summary>
        public event _DFileHEvents_ParaKeyValueEventHandler ParaKeyValue {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_ParaKeyValueDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_ParaKeyValueDelegate) 
                                        && (true == helper.m_ParaKeyValueDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Reset only when this was the last helper of any event.
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// ParaKeyText subscriptions, following the EditFile pattern with m_ParaKeyTextDelegate.
        /// </summary>
        public event _DFileHEvents_ParaKeyTextEventHandler ParaKeyText {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Set after Advise, as in every add accessor here.
                    helper.m_ParaKeyTextDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_ParaKeyTextDelegate) 
                                        && (true == helper.m_ParaKeyTextDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// ParaKeys subscriptions, following the EditFile pattern with m_ParaKeysDelegate.
        /// </summary>
        public event _DFileHEvents_ParaKeysEventHandler ParaKeys {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_ParaKeysDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // First helper holding an equal ParaKeys handler is the one unadvised;
                            // any duplicates stay registered.
                            if (((null != helper.m_ParaKeysDelegate) 
                                        && (true == helper.m_ParaKeysDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// SoftKeyBtn subscriptions, following the EditFile pattern with m_SoftKeyBtnDelegate.
        /// </summary>
        public event _DFileHEvents_SoftKeyBtnEventHandler SoftKeyBtn {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_SoftKeyBtnDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_SoftKeyBtnDelegate) 
                                        && (true == helper.m_SoftKeyBtnDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The connection point is dropped only once no helper of any event
                                // remains.
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// SoftKeyBar subscriptions, following the EditFile pattern with m_SoftKeyBarDelegate.
        /// </summary>
        public event _DFileHEvents_SoftKeyBarEventHandler SoftKeyBar {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_SoftKeyBarDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matches on m_SoftKeyBarDelegate only; a SoftKeyBtn helper is never
                            // removed by this accessor.
                            if (((null != helper.m_SoftKeyBarDelegate) 
                                        && (true == helper.m_SoftKeyBarDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// NewWidth subscriptions, following the EditFile pattern with m_NewWidthDelegate.
        /// </summary>
        public event _DFileHEvents_NewWidthEventHandler NewWidth {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This helper forwards only NewWidth; the component still calls its other
                    // fifteen methods, which return without doing anything.
                    helper.m_NewWidthDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_NewWidthDelegate) 
                                        && (true == helper.m_NewWidthDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Close subscriptions; removing a Close handler follows the same steps as any other event,
        /// and the helper's Close method detaches nothing by itself.
        /// </summary>
        public event _DFileHEvents_CloseEventHandler Close {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_CloseDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matches on m_CloseDelegate; the first equal handler is unadvised.
                            if (((null != helper.m_CloseDelegate) 
                                        && (true == helper.m_CloseDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// CheckModulProc subscriptions, following the EditFile pattern with
        /// m_CheckModulProcDelegate.
        /// </summary>
        public event _DFileHEvents_CheckModulProcEventHandler CheckModulProc {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_CheckModulProcDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_CheckModulProcDelegate) 
                                        && (true == helper.m_CheckModulProcDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before removal, so 1 means this was the only
                                // helper left.
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// EnableModulProc subscriptions, following the EditFile pattern with
        /// m_EnableModulProcDelegate.
        /// </summary>
        public event _DFileHEvents_EnableModulProcEventHandler EnableModulProc {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_EnableModulProcDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers created by EnableModulProc's add are candidates;
                            // CheckModulProc helpers are skipped.
                            if (((null != helper.m_EnableModulProcDelegate) 
                                        && (true == helper.m_EnableModulProcDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// InitOK subscriptions, following the EditFile pattern with m_InitOKDelegate.
        /// </summary>
        public event _DFileHEvents_InitOKEventHandler InitOK {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Set after Advise, so an InitOK call arriving during Advise is not forwarded
                    // by this helper.
                    helper.m_InitOKDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_InitOKDelegate) 
                                        && (true == helper.m_InitOKDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Help subscriptions, following the EditFile pattern with m_HelpDelegate.
        /// </summary>
        public event _DFileHEvents_HelpEventHandler Help {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DFileHEvents_SinkHelper helper = new _DFileHEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_HelpDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    int index = 0;
                    int count = ((m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count);
                    if ((0 < count)) {
                        do {
                            _DFileHEvents_SinkHelper helper = ((_DFileHEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((null != helper.m_HelpDelegate) 
                                        && (true == helper.m_HelpDelegate.Equals(value)))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Resets the connection only when the list has just become empty,
                                // as in every remove accessor here.
                                if ((count <= 1)) {
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast runs here, so an object that does not implement the connection-point container
        /// interface fails at construction with InvalidCastException rather than at the first add;
        /// no connection is made until a handler is added.
        /// </summary>
        public _DFileHEvents_EventProvider(System.Object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still in the list and resets both fields, as the last remove does,
        /// so the component calls no handler after disposal. Then suppresses finalization.
        /// </summary>
        public void Dispose() {
            lock(this) {
                // A null list means no subscription is live and the connection point is already
                // null, so there is nothing to unadvise.
                if ((m_aEventSinkHelpers != null)) {
                    // Each remaining helper, whatever its event, is unadvised by its own cookie;
                    // the list is then dropped as a whole rather than emptied entry by entry.
                    foreach (_DFileHEvents_SinkHelper helper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The container reference is kept, so adding a handler after Dispose connects
                    // again through Init.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs whether or not anything was connected.
            System.GC.SuppressFinalize(this);
        }
    }
}
