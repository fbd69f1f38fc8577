// Example.exe PROCID PARALIST ITEM...: a host of the FileHandler control, here its stand-in made of
// the items, calling each method of the control once, handling its events and printing what comes
// back.

using System;
using System.Linq;
using PrimaryInterOp.FileHandler2;
using PrimaryInterOp.FileHandler2.Stubs;

static class Program
{
    static void Main(string[] args) {
        // The items after PROCID and PARALIST become the selection; with items one.nc two.nc,
        // GetSelection prints one.nc;two.nc.
        var control = new FileHandlerControl(args.Skip(2).ToArray());
        FileHandler fileHandler = ComRuntime.Create(control);
        // Handlers added to this provider reach the control through its connection point, and each
        // += below is logged in Calls as an Advise.
        _DFileHEvents_Event events = ComRuntime.Events(fileHandler);

        _DFileHEvents_InitOKEventHandler initOK = bOK => Console.WriteLine($"InitOK {bOK}");
        // Appending to the by-ref list changes what ModulProc hands to AfterMP, so PARALIST src=a
        // makes AfterMP print src=a;host=example. No handler sets bCancel, so ModulProc prints 1.
        _DFileHEvents_DoMPEventHandler doMP = (short nProcID, ref string strParaList, ref object astrItemNames, ref bool bCancel) => {
            Console.WriteLine($"DoMP {nProcID} {strParaList} {string.Join(",", (string[])astrItemNames)}");
            strParaList += ";host=example";
        };
        _DFileHEvents_AfterMPEventHandler afterMP = (short nProcID, ref string strParaList, ref object astrItemNames, bool bOK) =>
            Console.WriteLine($"AfterMP {nProcID} {strParaList} {string.Join(",", (string[])astrItemNames)} {bOK}");
        _DFileHEvents_NewWidthEventHandler newWidth = nNewWidth => Console.WriteLine($"NewWidth {nNewWidth}");
        _DFileHEvents_HelpEventHandler help = (strModule, strKey) => Console.WriteLine($"Help {strModule} {strKey}");
        events.InitOK += initOK;
        events.DoMP += doMP;
        events.AfterMP += afterMP;
        events.NewWidth += newWidth;
        events.Help += help;

        fileHandler.InitOCX();
        // args[0] must parse as a short and at least two arguments are needed, or this line
        // throws.
        Console.WriteLine($"ModulProc {fileHandler.ModulProc(short.Parse(args[0]), args[1])}");
        Console.WriteLine($"GetSelection {fileHandler.GetSelection(true, false)}");
        fileHandler.IncParam(1, true, 5);
        fileHandler.NewLanguage();
        fileHandler.NewConDB();
        fileHandler.RefreshConfig();
        fileHandler.AboutBox();
        control.Raise(sink => sink.NewWidth(240));
        control.Raise(sink => sink.Help("FileHandler", "F1"));

        events.NewWidth -= newWidth;
        // The NewWidth handler is gone, so this raise prints nothing.
        control.Raise(sink => sink.NewWidth(480));
        events.Help -= help;
        events.AfterMP -= afterMP;
        events.DoMP -= doMP;
        events.InitOK -= initOK;
        fileHandler.ExitOCX();

        // Calls also lists the FindConnectionPoint, Advise and Unadvise calls that adding and
        // removing handlers made.
        Console.WriteLine("Calls:");
        foreach (string call in control.Calls) {
            Console.WriteLine("  " + call);
        }
    }
}
