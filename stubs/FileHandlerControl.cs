// Stand-in for the FileHandler ActiveX control, which can't be had here. It implements _DFileH and
// the connection point for _DFileHEvents, keeps each call it gets in Calls, and raises the events
// the control raises: InitOK from InitOCX, DoMP and AfterMP from ModulProc, any other through Raise.

namespace PrimaryInterOp.FileHandler2.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control, made with the names of the selected items.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FileHandlerControl : _DFileH, UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly string[] m_astrItemNames;

        private readonly SortedDictionary<int, _DFileHEvents> m_Sinks = new SortedDictionary<int, _DFileHEvents>();

        private int m_nLastCookie;

        /// <summary>
        /// Each call the control got, with its arguments, in order.
        /// </summary>
        public List<string> Calls { get; } = new List<string>();

        public FileHandlerControl(params string[] astrItemNames) {
            m_astrItemNames = astrItemNames;
        }

        /// <summary>
        /// Calls raise on each advised sink in cookie order, as the control does when its own
        /// screen raises an event.
        /// </summary>
        public void Raise(Action<_DFileHEvents> raise) {
            foreach (_DFileHEvents sink in new List<_DFileHEvents>(m_Sinks.Values)) {
                raise(sink);
            }
        }

        public void AboutBox() {
            Calls.Add("AboutBox()");
        }

        /// <summary>
        /// Raises DoMP with the parameter list and the selection; unless a handler cancels, raises
        /// AfterMP with what DoMP handed back and returns 1. A cancelled call returns 0.
        /// </summary>
        public short ModulProc(short nProcID, string strParaList) {
            Calls.Add($"ModulProc({nProcID}, {strParaList})");
            object astrItemNames = m_astrItemNames.Clone();
            bool bCancel = false;
            Raise(sink => sink.DoMP(nProcID, ref strParaList, ref astrItemNames, ref bCancel));
            if (bCancel) {
                return 0;
            }
            Raise(sink => sink.AfterMP(nProcID, ref strParaList, ref astrItemNames, true));
            return 1;
        }

        public void NewLanguage() {
            Calls.Add("NewLanguage()");
        }

        public void InitOCX() {
            Calls.Add("InitOCX()");
            Raise(sink => sink.InitOK(true));
        }

        public void ExitOCX() {
            Calls.Add("ExitOCX()");
        }

        public void NewConDB() {
            Calls.Add("NewConDB()");
        }

        public void IncParam(short nPara, bool bPlus, short nStep) {
            Calls.Add($"IncParam({nPara}, {bPlus}, {nStep})");
        }

        public string GetSelection(bool bRecursive, bool bExploded) {
            Calls.Add($"GetSelection({bRecursive}, {bExploded})");
            return string.Join(";", m_astrItemNames);
        }

        public void RefreshConfig() {
            Calls.Add("RefreshConfig()");
        }

        /// <summary>
        /// The control has one connection point, for _DFileHEvents: itself.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) {
            Calls.Add($"FindConnectionPoint({riid})");
            if (riid != typeof(_DFileHEvents).GUID) {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++m_nLastCookie;
            m_Sinks.Add(pdwCookie, (_DFileHEvents)pUnkSink);
            Calls.Add($"Advise({pdwCookie})");
        }

        public void Unadvise(int dwCookie) {
            Calls.Add($"Unadvise({dwCookie})");
            if (!m_Sinks.Remove(dwCookie)) {
                throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID) {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum) {
            throw new NotImplementedException();
        }
    }
}
