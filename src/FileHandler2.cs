#pragma warning disable 1591

namespace PrimaryInterOp.FileHandler2
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The CoClass FileHandler.
    /// </summary>
    [ComImport()]
    [Guid("7CE56883-F227-11D0-AE3C-0060C80100E5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PrimaryInterOp.FileHandler2._DFileHEvents\0\0")]
    public class FileHandlerClass : _DFileH, FileHandler, _DFileHEvents_Event
    {
        
        /// <summary>
        /// Each member of the CoClass repeats a member of _DFileH with the same DispId and
        /// signature. The class is a ComImport type, so the runtime routes these extern calls to
        /// the COM object. If a method is edited here and not in _DFileH, or the other way round,
        /// the two paths dispatch differently. Id -552 is the standard dispatch id for an About
        /// box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// ModulProc is dispatched by id 1001, so the DispId must match the id the component
        /// publishes or the call reaches another member or fails. The procedure id and the
        /// parameter list travel as a VT_I2 and a BSTR, so ids are limited to the short range
        /// (-32768 to 32767). The short result is returned as the method's own value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1001)]
        public virtual extern short ModulProc([In()] short nProcID, [In()] [MarshalAs(UnmanagedType.BStr)] string strParaList);
        
        /// <summary>
        /// NewLanguage has dispatch id 1003 and must keep the same id as its twin on _DFileH.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1003)]
        public virtual extern void NewLanguage();
        
        /// <summary>
        /// The host is expected to call InitOCX before the other procedures. Success or failure is
        /// reported later through the InitOK event and not through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1010)]
        public virtual extern void InitOCX();
        
        /// <summary>
        /// ExitOCX is the counterpart of InitOCX, with dispatch id 1011.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1011)]
        public virtual extern void ExitOCX();
        
        /// <summary>
        /// NewConDB has dispatch id 1005 and must keep the same id as its twin on _DFileH.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1005)]
        public virtual extern void NewConDB();

        /// <summary>
        /// bPlus travels as VARIANT_BOOL. nPara and nStep are shorts, so the step is limited to
        /// -32768 to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1201)]
        public virtual extern void IncParam([In()] short nPara, [In()] bool bPlus, [In()] short nStep);
        
        /// <summary>
        /// Ids 2 and 3 here are method ids on _DFileH. The AfterMP and DoMP events reuse 2 and 3 on
        /// the separate event interface, so the two sets of ids do not clash.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSelection(bool bRecursive, bool bExploded);
        
        /// <summary>
        /// RefreshConfig takes no arguments and returns nothing. Only the id needs to match the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void RefreshConfig();
        
        /// <summary>
        /// The Help event.
        /// </summary>
        public virtual extern event _DFileHEvents_HelpEventHandler Help;
        
        /// <summary>
        /// The InitOK event.
        /// </summary>
        public virtual extern event _DFileHEvents_InitOKEventHandler InitOK;
        
        /// <summary>
        /// The EnableModulProc event.
        /// </summary>
        public virtual extern event _DFileHEvents_EnableModulProcEventHandler EnableModulProc;
        
        /// <summary>
        /// The CheckModulProc event.
        /// </summary>
        public virtual extern event _DFileHEvents_CheckModulProcEventHandler CheckModulProc;
        
        /// <summary>
        /// The Close event.
        /// </summary>
        public virtual extern event _DFileHEvents_CloseEventHandler Close;
        
        /// <summary>
        /// The NewWidth event.
        /// </summary>
        public virtual extern event _DFileHEvents_NewWidthEventHandler NewWidth;
        
        /// <summary>
        /// The SoftKeyBar event.
        /// </summary>
        public virtual extern event _DFileHEvents_SoftKeyBarEventHandler SoftKeyBar;
        
        /// <summary>
        /// The SoftKeyBtn event.
        /// </summary>
        public virtual extern event _DFileHEvents_SoftKeyBtnEventHandler SoftKeyBtn;
        
        /// <summary>
        /// The ParaKeys event.
        /// </summary>
        public virtual extern event _DFileHEvents_ParaKeysEventHandler ParaKeys;
        
        /// <summary>
        /// The ParaKeyText event.
        /// </summary>
        public virtual extern event _DFileHEvents_ParaKeyTextEventHandler ParaKeyText;
        
        /// <summary>
        /// The ParaKeyValue event.
        /// </summary>
        public virtual extern event _DFileHEvents_ParaKeyValueEventHandler ParaKeyValue;
        
        /// <summary>
        /// The ParaKeyEnable event.
        /// </summary>
        public virtual extern event _DFileHEvents_ParaKeyEnableEventHandler ParaKeyEnable;
        
        /// <summary>
        /// The UserFunction event.
        /// </summary>
        public virtual extern event _DFileHEvents_UserFunctionEventHandler UserFunction;
        
        /// <summary>
        /// The AfterMP event.
        /// </summary>
        public virtual extern event _DFileHEvents_AfterMPEventHandler AfterMP;
        
        /// <summary>
        /// The DoMP event.
        /// </summary>
        public virtual extern event _DFileHEvents_DoMPEventHandler DoMP;
        
        /// <summary>
        /// The EditFile event.
        /// </summary>
        public virtual extern event _DFileHEvents_EditFileEventHandler EditFile;
    }
    
    /// <summary>
    /// The CoClass interface FileHandler. It carries the Guid of _DFileH, so new FileHandler()
    /// creates FileHandlerClass, and adds no members of its own.
    /// </summary>
    [ComImport()]
    [Guid("7CE56881-F227-11D0-AE3C-0060C80100E5")]
    [CoClass(typeof(FileHandlerClass))]
    public interface FileHandler : _DFileH, _DFileHEvents_Event
    {
    }
    
    /// <summary>
    /// The Event interface _DFileHEvents_Event. Its events are added and removed through
    /// _DFileHEvents_EventProvider, which advises one _DFileHEvents_SinkHelper per handler.
    /// </summary>
    [ComEventInterface(typeof(_DFileHEvents), typeof(_DFileHEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DFileHEvents_Event
    {
        /// <summary>
        /// The Help event.
        /// </summary>
        event _DFileHEvents_HelpEventHandler Help;
        
        /// <summary>
        /// The InitOK event.
        /// </summary>
        event _DFileHEvents_InitOKEventHandler InitOK;
        
        /// <summary>
        /// The EnableModulProc event.
        /// </summary>
        event _DFileHEvents_EnableModulProcEventHandler EnableModulProc;
        
        /// <summary>
        /// The CheckModulProc event.
        /// </summary>
        event _DFileHEvents_CheckModulProcEventHandler CheckModulProc;
        
        /// <summary>
        /// The Close event.
        /// </summary>
        event _DFileHEvents_CloseEventHandler Close;
        
        /// <summary>
        /// The NewWidth event.
        /// </summary>
        event _DFileHEvents_NewWidthEventHandler NewWidth;
        
        /// <summary>
        /// The SoftKeyBar event.
        /// </summary>
        event _DFileHEvents_SoftKeyBarEventHandler SoftKeyBar;
        
        /// <summary>
        /// The SoftKeyBtn event.
        /// </summary>
        event _DFileHEvents_SoftKeyBtnEventHandler SoftKeyBtn;
        
        /// <summary>
        /// The ParaKeys event.
        /// </summary>
        event _DFileHEvents_ParaKeysEventHandler ParaKeys;
        
        /// <summary>
        /// The ParaKeyText event.
        /// </summary>
        event _DFileHEvents_ParaKeyTextEventHandler ParaKeyText;
        
        /// <summary>
        /// The ParaKeyValue event.
        /// </summary>
        event _DFileHEvents_ParaKeyValueEventHandler ParaKeyValue;
        
        /// <summary>
        /// The ParaKeyEnable event.
        /// </summary>
        event _DFileHEvents_ParaKeyEnableEventHandler ParaKeyEnable;
        
        /// <summary>
        /// The UserFunction event.
        /// </summary>
        event _DFileHEvents_UserFunctionEventHandler UserFunction;
        
        /// <summary>
        /// The AfterMP event.
        /// </summary>
        event _DFileHEvents_AfterMPEventHandler AfterMP;
        
        /// <summary>
        /// The DoMP event.
        /// </summary>
        event _DFileHEvents_DoMPEventHandler DoMP;
        
        /// <summary>
        /// The EditFile event.
        /// </summary>
        event _DFileHEvents_EditFileEventHandler EditFile;
    }
    
    /// <summary>
    /// The Interface _DFileH.
    /// </summary>
    [ComImport()]
    [Guid("7CE56881-F227-11D0-AE3C-0060C80100E5")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFileH
    {
        /// <summary>
        /// The members and ids of this interface must stay identical to those on FileHandlerClass.
        /// Because the interface is InterfaceIsIDispatch, every call goes through IDispatch::Invoke
        /// by DispId, so the order of declarations here does not matter but the ids do.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// The id and argument types must match those on FileHandlerClass.ModulProc. A mismatch in
        /// VT_I2 or BSTR makes Invoke reject the call with a type-mismatch error.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1001)]
        short ModulProc([In()] short nProcID, [In()] [MarshalAs(UnmanagedType.BStr)] string strParaList);
        
        /// <summary>
        /// The id must match the one on FileHandlerClass.NewLanguage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1003)]
        void NewLanguage();
        
        /// <summary>
        /// The ids 1010 and 1011 pair InitOCX with ExitOCX. The component answers initialisation
        /// through the InitOK event, so InitOK (id 1020) has to be subscribed before this call if
        /// the host needs its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1010)]
        void InitOCX();
        
        /// <summary>
        /// The id must match the one on FileHandlerClass.ExitOCX.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1011)]
        void ExitOCX();
        
        /// <summary>
        /// The id must match the one on FileHandlerClass.NewConDB.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1005)]
        void NewConDB();

        /// <summary>
        /// Dispatch id 1201 is also used by the NewWidth event. That is allowed because the event
        /// dispinterface is a separate dispatch space, and the component routes by interface, not
        /// by id alone. Changing either id to avoid the overlap would break binding. nPara and
        /// nStep are VT_I2, so step values outside the short range cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1201)]
        void IncParam([In()] short nPara, [In()] bool bPlus, [In()] short nStep);

        /// <summary>
        /// The returned BSTR is turned into a managed string by the marshaller. Both flags have no
        /// MarshalAs here; on an IDispatch interface a bool travels as VARIANT_BOOL, where true is
        /// -1 and not 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelection(bool bRecursive, bool bExploded);
        
        /// <summary>
        /// The id must match the one on FileHandlerClass.RefreshConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void RefreshConfig();
    }
    
    /// <summary>
    /// The DispInterface _DFileHEvents.
    /// </summary>
    [ComImport()]
    [Guid("7CE56882-F227-11D0-AE3C-0060C80100E5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFileHEvents
    {
        /// <summary>
        /// The Help event.
        /// </summary>
        /// <param name="strModule">PARAMETER strModule: VT_BSTR</param>
        /// <param name="strKey">PARAMETER strKey: VT_BSTR</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1004)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        /// <summary>
        /// The InitOK event.
        /// </summary>
        /// <param name="bOK">PARAMETER bOK: VT_BOOL</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1020)]
        void InitOK(bool bOK);
        
        /// <summary>
        /// The EnableModulProc event.
        /// </summary>
        /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
        /// <param name="bEnable">PARAMETER bEnable: VT_BOOL</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1030)]
        void EnableModulProc(short nProcID, bool bEnable);
        
        /// <summary>
        /// The CheckModulProc event.
        /// </summary>
        /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
        /// <param name="bCheck">PARAMETER bCheck: VT_BOOL</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1031)]
        void CheckModulProc(short nProcID, bool bCheck);
        
        /// <summary>
        /// The Close event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1200)]
        void Close();
        
        /// <summary>
        /// The NewWidth event.
        /// </summary>
        /// <param name="nNewWidth">PARAMETER nNewWidth: VT_I2</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1201)]
        void NewWidth(short nNewWidth);
        
        /// <summary>
        /// The SoftKeyBar event.
        /// </summary>
        /// <param name="strSFKB">PARAMETER strSFKB: VT_BSTR</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1210)]
        void SoftKeyBar([MarshalAs(UnmanagedType.BStr)] string strSFKB);
        
        /// <summary>
        /// The SoftKeyBtn event.
        /// </summary>
        /// <param name="nBtn">PARAMETER nBtn: VT_I2</param>
        /// <param name="strBtn">PARAMETER strBtn: VT_BSTR</param>
        /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
        /// <param name="strParaList">PARAMETER strParaList: VT_BSTR</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1211)]
        void SoftKeyBtn(short nBtn, [MarshalAs(UnmanagedType.BStr)] string strBtn, short nProcID, [MarshalAs(UnmanagedType.BStr)] string strParaList);
        
        /// <summary>
        /// The ParaKeys event.
        /// </summary>
        /// <param name="bShow">PARAMETER bShow: VT_BOOL</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1220)]
        void ParaKeys(bool bShow);
        
        /// <summary>
        /// The ParaKeyText event.
        /// </summary>
        /// <param name="nIndex">PARAMETER nIndex: VT_I2</param>
        /// <param name="strText">PARAMETER strText: VT_BSTR</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1221)]
        void ParaKeyText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// The ParaKeyValue event.
        /// </summary>
        /// <param name="nIndex">PARAMETER nIndex: VT_I2</param>
        /// <param name="strValue">PARAMETER strValue: VT_BSTR</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1222)]
        void ParaKeyValue(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// The ParaKeyEnable event.
        /// </summary>
        /// <param name="nIndex">PARAMETER nIndex: VT_I2</param>
        /// <param name="bEnable">PARAMETER bEnable: VT_BOOL</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1223)]
        void ParaKeyEnable(short nIndex, bool bEnable);
        
        /// <summary>
        /// The UserFunction event.
        /// </summary>
        /// <param name="nIndex">PARAMETER nIndex: VT_I4</param>
        /// <param name="strParam">PARAMETER strParam: VT_BSTR</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void UserFunction(int nIndex, [MarshalAs(UnmanagedType.BStr)] string strParam);
        
        /// <summary>
        /// The AfterMP event.
        /// </summary>
        /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
        /// <param name="strParaList">PARAMETER strParaList: VT_BSTR|VT_BYREF</param>
        /// <param name="astrItemNames">PARAMETER astrItemNames: VT_ARRAY|VT_BYREF</param>
        /// <param name="bOK">PARAMETER bOK: VT_BOOL</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void AfterMP(short nProcID, [MarshalAs(UnmanagedType.BStr)] ref string strParaList, [MarshalAs(UnmanagedType.Struct)] ref object astrItemNames, bool bOK);
        
        /// <summary>
        /// The DoMP event.
        /// </summary>
        /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
        /// <param name="strParaList">PARAMETER strParaList: VT_BSTR|VT_BYREF</param>
        /// <param name="astrItemNames">PARAMETER astrItemNames: VT_ARRAY|VT_BYREF</param>
        /// <param name="bCancel">PARAMETER bCancel: VT_BOOL|VT_BYREF</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void DoMP(short nProcID, [MarshalAs(UnmanagedType.BStr)] ref string strParaList, [MarshalAs(UnmanagedType.Struct)] ref object astrItemNames, ref bool bCancel);
        
        /// <summary>
        /// The EditFile event.
        /// </summary>
        /// <param name="EditMode">PARAMETER EditMode: VT_I2</param>
        /// <param name="FileName">PARAMETER FileName: VT_BSTR</param>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void EditFile([MarshalAs(UnmanagedType.BStr)] string FileName, short EditMode);
    }
    
    /// <summary>
    /// The _DFileHEvents_AfterMPEventHandler Delegate.
    /// </summary>
    /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
    /// <param name="strParaList">PARAMETER strParaList: VT_BSTR|VT_BYREF</param>
    /// <param name="astrItemNames">PARAMETER astrItemNames: VT_ARRAY|VT_BYREF</param>
    /// <param name="bOK">PARAMETER bOK: VT_BOOL</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_AfterMPEventHandler(short nProcID, [MarshalAs(UnmanagedType.BStr)] ref string strParaList, [MarshalAs(UnmanagedType.Struct)] ref object astrItemNames, bool bOK);
    
    /// <summary>
    /// The _DFileHEvents_CheckModulProcEventHandler Delegate.
    /// </summary>
    /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
    /// <param name="bCheck">PARAMETER bCheck: VT_BOOL</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
    
    /// <summary>
    /// The _DFileHEvents_CloseEventHandler Delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFileHEvents_CloseEventHandler();
    
    /// <summary>
    /// The _DFileHEvents_DoMPEventHandler Delegate.
    /// </summary>
    /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
    /// <param name="strParaList">PARAMETER strParaList: VT_BSTR|VT_BYREF</param>
    /// <param name="astrItemNames">PARAMETER astrItemNames: VT_ARRAY|VT_BYREF</param>
    /// <param name="bCancel">PARAMETER bCancel: VT_BOOL|VT_BYREF</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_DoMPEventHandler(short nProcID, [MarshalAs(UnmanagedType.BStr)] ref string strParaList, [MarshalAs(UnmanagedType.Struct)] ref object astrItemNames, ref bool bCancel);
    
    /// <summary>
    /// The _DFileHEvents_EditFileEventHandler Delegate.
    /// </summary>
    /// <param name="EditMode">PARAMETER EditMode: VT_I2</param>
    /// <param name="FileName">PARAMETER FileName: VT_BSTR</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_EditFileEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName, short EditMode);
    
    /// <summary>
    /// The _DFileHEvents_EnableModulProcEventHandler Delegate.
    /// </summary>
    /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
    /// <param name="bEnable">PARAMETER bEnable: VT_BOOL</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
    
    /// <summary>
    /// The _DFileHEvents_HelpEventHandler Delegate.
    /// </summary>
    /// <param name="strModule">PARAMETER strModule: VT_BSTR</param>
    /// <param name="strKey">PARAMETER strKey: VT_BSTR</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
    
    /// <summary>
    /// The _DFileHEvents_InitOKEventHandler Delegate.
    /// </summary>
    /// <param name="bOK">PARAMETER bOK: VT_BOOL</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_InitOKEventHandler(bool bOK);
    
    /// <summary>
    /// The _DFileHEvents_NewWidthEventHandler Delegate.
    /// </summary>
    /// <param name="nNewWidth">PARAMETER nNewWidth: VT_I2</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_NewWidthEventHandler(short nNewWidth);
    
    /// <summary>
    /// The _DFileHEvents_ParaKeyEnableEventHandler Delegate.
    /// </summary>
    /// <param name="nIndex">PARAMETER nIndex: VT_I2</param>
    /// <param name="bEnable">PARAMETER bEnable: VT_BOOL</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_ParaKeyEnableEventHandler(short nIndex, bool bEnable);
    
    /// <summary>
    /// The _DFileHEvents_ParaKeyTextEventHandler Delegate.
    /// </summary>
    /// <param name="nIndex">PARAMETER nIndex: VT_I2</param>
    /// <param name="strText">PARAMETER strText: VT_BSTR</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_ParaKeyTextEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strText);
    
    /// <summary>
    /// The _DFileHEvents_ParaKeyValueEventHandler Delegate.
    /// </summary>
    /// <param name="nIndex">PARAMETER nIndex: VT_I2</param>
    /// <param name="strValue">PARAMETER strValue: VT_BSTR</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_ParaKeyValueEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strValue);
    
    /// <summary>
    /// The _DFileHEvents_ParaKeysEventHandler Delegate.
    /// </summary>
    /// <param name="bShow">PARAMETER bShow: VT_BOOL</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_ParaKeysEventHandler(bool bShow);
    
    /// <summary>
    /// The _DFileHEvents_SoftKeyBarEventHandler Delegate.
    /// </summary>
    /// <param name="strSFKB">PARAMETER strSFKB: VT_BSTR</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_SoftKeyBarEventHandler([MarshalAs(UnmanagedType.BStr)] string strSFKB);
    
    /// <summary>
    /// The _DFileHEvents_SoftKeyBtnEventHandler Delegate.
    /// </summary>
    /// <param name="nBtn">PARAMETER nBtn: VT_I2</param>
    /// <param name="strBtn">PARAMETER strBtn: VT_BSTR</param>
    /// <param name="nProcID">PARAMETER nProcID: VT_I2</param>
    /// <param name="strParaList">PARAMETER strParaList: VT_BSTR</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_SoftKeyBtnEventHandler(short nBtn, [MarshalAs(UnmanagedType.BStr)] string strBtn, short nProcID, [MarshalAs(UnmanagedType.BStr)] string strParaList);
    
    /// <summary>
    /// The _DFileHEvents_UserFunctionEventHandler Delegate.
    /// </summary>
    /// <param name="nIndex">PARAMETER nIndex: VT_I4</param>
    /// <param name="strParam">PARAMETER strParam: VT_BSTR</param>
    [ComVisible(false)]
    public delegate void _DFileHEvents_UserFunctionEventHandler(int nIndex, [MarshalAs(UnmanagedType.BStr)] string strParam);
}

#pragma warning restore 1591
