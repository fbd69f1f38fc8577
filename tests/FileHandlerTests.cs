/*
 * Drives the control through the same wrappers a host uses and checks both directions. Each
 * FileHandler call lands in the control's Calls in order, and each event the control raises
 * reaches this class's handler for that event, which appends a line to log. xUnit makes a new
 * instance for each test, so every test starts with a fresh control, wrapper, event provider,
 * Calls and log. Adding and removing handlers shows up in Calls as FindConnectionPoint, Advise and
 * Unadvise, which several asserts count on.
 */
namespace PrimaryInterOp.FileHandler2.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using PrimaryInterOp.FileHandler2.Stubs;
    using Xunit;

    // Each test goes through ComRuntime, FileHandlerClass and the event provider, as a host does.
    // The test is itself the host's handler of every event: each method below logs its event.
    public class FileHandlerTests : _DFileHEvents
    {
        private readonly FileHandlerControl control = new FileHandlerControl("one.nc", "two.nc");

        private readonly FileHandler fileHandler;

        private readonly _DFileHEvents_Event events;

        private readonly List<string> log = new List<string>();

        public FileHandlerTests() {
            fileHandler = ComRuntime.Create(control);
            // Neither Create nor Events logs a call, so Calls stays empty until the first handler
            // is added or a method is called.
            events = ComRuntime.Events(fileHandler);
        }

        [Fact]
        public void CreateGivesTheCoclassOverTheComponent() {
            Assert.IsType<FileHandlerClass>(fileHandler);
            Assert.True(Marshal.IsComObject(fileHandler));
            Assert.Equal(typeof(FileHandlerClass), ((CoClassAttribute)typeof(FileHandler).GetCustomAttributes(typeof(CoClassAttribute), false)[0]).CoClass);
            Assert.Equal(typeof(_DFileH).GUID, typeof(FileHandler).GUID);
        }

        [Fact]
        public void InitOcxAnswersThroughInitOkAndExitOcxReachesTheControl() {
            events.InitOK += InitOK;
            fileHandler.InitOCX();
            fileHandler.ExitOCX();
            Assert.Equal(new[] { "InitOK True" }, log);
            // Skip(2) passes over the FindConnectionPoint and Advise(1) that adding InitOK logged.
            Assert.Equal(new[] { "InitOCX()", "ExitOCX()" }, control.Calls.Skip(2));
        }

        [Fact]
        public void ModulProcRaisesDoMpThenAfterMpWithWhatDoMpHandedBack() {
            events.DoMP += DoMP;
            events.AfterMP += AfterMP;
            Assert.Equal(1, fileHandler.ModulProc(7, "src=a"));
            // Traced: DoMP sees src=a, both items and bCancel False, then appends ;checked and
            // keeps only one.nc. AfterMP then gets those values back by ref, with bOK True.
            Assert.Equal(new[] { "DoMP 7 src=a one.nc,two.nc False", "AfterMP 7 src=a;checked one.nc True" }, log);
            Assert.Contains("ModulProc(7, src=a)", control.Calls);
        }

        [Fact]
        public void ModulProcCancelledByDoMpReturnsZeroWithoutAfterMp() {
            // This handler logs nothing. Once it sets bCancel, ModulProc returns 0 before raising
            // AfterMP, so log stays empty.
            events.DoMP += (short nProcID, ref string strParaList, ref object astrItemNames, ref bool bCancel) => bCancel = true;
            events.AfterMP += AfterMP;
            Assert.Equal(0, fileHandler.ModulProc(7, "src=a"));
            Assert.Empty(log);
        }

        [Fact]
        public void GetSelectionReturnsTheSelectedItems() {
            Assert.Equal("one.nc;two.nc", fileHandler.GetSelection(true, false));
            Assert.Equal(new[] { "GetSelection(True, False)" }, control.Calls);
        }

        [Fact]
        public void IncParamHandsItsArgumentsToTheControl() {
            fileHandler.IncParam(3, false, -2);
            Assert.Equal(new[] { "IncParam(3, False, -2)" }, control.Calls);
        }

        [Fact]
        public void ChangesAndAboutBoxReachTheControl() {
            fileHandler.NewLanguage();
            fileHandler.NewConDB();
            fileHandler.RefreshConfig();
            fileHandler.AboutBox();
            Assert.Equal(new[] { "NewLanguage()", "NewConDB()", "RefreshConfig()", "AboutBox()" }, control.Calls);
        }

        [Fact]
        public void EachEventReachesItsOwnHandlerAloneAndByRefValuesGoBack() {
            AddAll();
            // Each add advised its own sink, cookies 1 to 16 in GetEvents order, and a sink
            // forwards only its own event. RaiseEach calls all sixteen methods on every sink in
            // cookie order, so log gets one line per event.
            control.Raise(RaiseEach);
            Assert.Equal(AllRaised, log);

            string strParaList = "p";
            object astrItemNames = new[] { "x.nc" };
            // Only the AfterMP sink runs a handler here. It turns p into p;done and the items into
            // done.nc, and both reach these locals by ref.
            control.Raise(sink => sink.AfterMP(8, ref strParaList, ref astrItemNames, true));
            Assert.Equal("p;done done.nc", strParaList + " " + string.Join(",", (string[])astrItemNames));
        }

        [Fact]
        public void RemoveUnadvisesItsOwnSinkAndTheLastRemoveLetsTheNextAddLookUpAgain() {
            // Removing a handler before any was added logs nothing in Calls.
            events.EditFile -= EditFile;
            AddAll();
            // A new lambda matches no added handler, so this removes nothing; the next line
            // unadvises InitOK's cookie 2.
            events.InitOK -= bOK => log.Add("never added");
            events.InitOK -= InitOK;
            control.Raise(RaiseEach);
            // The remaining events come off last-declared first, unadvising 16 down to 3 and then
            // 1.
            foreach (EventInfo e in typeof(_DFileHEvents_Event).GetEvents().Reverse().Where(e => e.Name != "InitOK")) {
                e.RemoveEventHandler(events, HandlerOf(e));
            }
            // The EditFile sink is already gone, so this logs no second Unadvise.
            events.EditFile -= EditFile;
            // No sinks are left, so this raise adds nothing to log.
            control.Raise(RaiseEach);
            // After the last remove, adding looks up the connection point again and gets cookie
            // 17, because cookies are not reused.
            events.InitOK += InitOK;

            Assert.Equal(AllRaised.Where(raised => !raised.StartsWith("InitOK")), log);
            string find = $"FindConnectionPoint({typeof(_DFileHEvents).GUID})";
            Assert.Equal(new[] { find }
                .Concat(Enumerable.Range(1, 16).Select(cookie => $"Advise({cookie})"))
                .Concat(new[] { 2, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 1 }.Select(cookie => $"Unadvise({cookie})"))
                .Concat(new[] { find, "Advise(17)" }), control.Calls);
        }

        [Fact]
        public void TheSameHandlerAddedTwiceRunsTwiceAndNeedsTwoRemoves() {
            // Each add advises a separate sink, so two adds mean two Advise calls and two handler
            // runs per raise. The raises log 2 lines, then 1 after one remove, then 0.
            events.Close += Close;
            events.Close += Close;
            control.Raise(sink => sink.Close());
            events.Close -= Close;
            control.Raise(sink => sink.Close());
            events.Close -= Close;
            control.Raise(sink => sink.Close());
            Assert.Equal(new[] { "Close", "Close", "Close" }, log);
        }

        // Adds this test's handler to each event, in the order the events are declared.
        private void AddAll() {
            foreach (EventInfo e in typeof(_DFileHEvents_Event).GetEvents()) {
                e.AddEventHandler(events, HandlerOf(e));
            }
        }

        // This test's method of the event's name, as its handler.
        private Delegate HandlerOf(EventInfo e) => Delegate.CreateDelegate(e.EventHandlerType, this, e.Name);

        /// <summary>
        /// The locals are fresh on each call, so the by-ref changes that the AfterMP handler makes
        /// on its sink never reach DoMP, which logs p with both items.
        /// </summary>
        private static void RaiseEach(_DFileHEvents sink) {
            string strParaList = "p";
            object astrItemNames = new[] { "x.nc", "y.nc" };
            bool bCancel = false;
            sink.Help("mod", "key");
            sink.InitOK(false);
            sink.EnableModulProc(1, true);
            sink.CheckModulProc(2, false);
            sink.Close();
            sink.NewWidth(240);
            sink.SoftKeyBar("bar");
            sink.SoftKeyBtn(3, "btn", 4, "p=1");
            sink.ParaKeys(true);
            sink.ParaKeyText(5, "text");
            sink.ParaKeyValue(6, "value");
            sink.ParaKeyEnable(7, false);
            sink.UserFunction(100000, "param");
            sink.AfterMP(8, ref strParaList, ref astrItemNames, true);
            sink.DoMP(9, ref strParaList, ref astrItemNames, ref bCancel);
            sink.EditFile("file.nc", 2);
        }

        /// <summary>
        /// Expected log lines, one for each event with the arguments RaiseEach passes; the tests
        /// compare log to them in order.
        /// </summary>
        private static readonly string[] AllRaised = {
            "Help mod key", "InitOK False", "EnableModulProc 1 True", "CheckModulProc 2 False", "Close",
            "NewWidth 240", "SoftKeyBar bar", "SoftKeyBtn 3 btn 4 p=1", "ParaKeys True", "ParaKeyText 5 text",
            "ParaKeyValue 6 value", "ParaKeyEnable 7 False", "UserFunction 100000 param",
            "AfterMP 8 p x.nc,y.nc True", "DoMP 9 p x.nc,y.nc False", "EditFile file.nc 2" };

        public void Help(string strModule, string strKey) => log.Add($"Help {strModule} {strKey}");

        public void InitOK(bool bOK) => log.Add($"InitOK {bOK}");

        public void EnableModulProc(short nProcID, bool bEnable) => log.Add($"EnableModulProc {nProcID} {bEnable}");

        public void CheckModulProc(short nProcID, bool bCheck) => log.Add($"CheckModulProc {nProcID} {bCheck}");

        public void Close() => log.Add("Close");

        public void NewWidth(short nNewWidth) => log.Add($"NewWidth {nNewWidth}");

        public void SoftKeyBar(string strSFKB) => log.Add($"SoftKeyBar {strSFKB}");

        public void SoftKeyBtn(short nBtn, string strBtn, short nProcID, string strParaList) => log.Add($"SoftKeyBtn {nBtn} {strBtn} {nProcID} {strParaList}");

        public void ParaKeys(bool bShow) => log.Add($"ParaKeys {bShow}");

        public void ParaKeyText(short nIndex, string strText) => log.Add($"ParaKeyText {nIndex} {strText}");

        public void ParaKeyValue(short nIndex, string strValue) => log.Add($"ParaKeyValue {nIndex} {strValue}");

        public void ParaKeyEnable(short nIndex, bool bEnable) => log.Add($"ParaKeyEnable {nIndex} {bEnable}");

        public void UserFunction(int nIndex, string strParam) => log.Add($"UserFunction {nIndex} {strParam}");

        /// <summary>
        /// Changes both by-ref values so the tests can see them come back: p becomes p;done and the
        /// items become done.nc.
        /// </summary>
        public void AfterMP(short nProcID, ref string strParaList, ref object astrItemNames, bool bOK) {
            log.Add($"AfterMP {nProcID} {strParaList} {string.Join(",", (string[])astrItemNames)} {bOK}");
            strParaList += ";done";
            astrItemNames = new[] { "done.nc" };
        }

        /// <summary>
        /// Appends ;checked and keeps only the first item, which ModulProc then passes on to
        /// AfterMP.
        /// </summary>
        public void DoMP(short nProcID, ref string strParaList, ref object astrItemNames, ref bool bCancel) {
            log.Add($"DoMP {nProcID} {strParaList} {string.Join(",", (string[])astrItemNames)} {bCancel}");
            strParaList += ";checked";
            astrItemNames = new[] { ((string[])astrItemNames)[0] };
        }

        public void EditFile(string FileName, short EditMode) => log.Add($"EditFile {FileName} {EditMode}");
    }
}
