using System;
using System.Runtime.InteropServices;
using WelraVan;
using WelraVan.Stubs;
using Xunit;

public class EventTests
{
    readonly EventSource source = new EventSource(typeof(__xnDialogs), typeof(__xnTimer));

    [Fact]
    public void DialogHandlersGetTheSourcesValuesAndSetItsRefArguments()
    {
        var dialogs = ComHost.Events<__xnDialogs_Event>(source);
        int initialised = 0, closed = 0, seenDialog = 0;
        dialogs.InitDialog += hDlg => initialised = hDlg;
        dialogs.DialogClose += () => closed++;
        dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { seenDialog = hDlg; wParam += 1; lParam = wParam * 2; };
        dialogs.DialogOK += (ref bool bCancel) => bCancel = true;

        source.Raise<__xnDialogs>(sink => sink.InitDialog(42));
        source.Raise<__xnDialogs>(sink => sink.DialogClose());
        int w = 10, l = 0;
        source.Raise<__xnDialogs>(sink => sink.WMCommand(7, ref w, ref l));
        bool cancel = false;
        source.Raise<__xnDialogs>(sink => sink.DialogOK(ref cancel));

        Assert.Equal(42, initialised);
        Assert.Equal(1, closed);
        Assert.Equal(7, seenDialog);
        Assert.Equal(11, w);
        Assert.Equal(22, l);
        Assert.True(cancel);
        ((IDisposable)dialogs).Dispose();
    }

    [Fact]
    public void RemovedHandlersAreNotCalledAndTheLastRemovalLetsALaterAddConnectAgain()
    {
        var dialogs = ComHost.Events<__xnDialogs_Event>(source);
        int files = 0, folders = 0;
        __xnDialogs_FileChangeEventHandler onFile = hDlg => files++;
        __xnDialogs_FolderChangeEventHandler onFolder = hDlg => folders++;
        dialogs.FileChange += onFile;
        dialogs.FolderChange += onFolder;

        dialogs.FileChange -= onFile;
        source.Raise<__xnDialogs>(sink => { sink.FileChange(1); sink.FolderChange(1); });
        Assert.Equal(0, files);
        Assert.Equal(1, folders);

        dialogs.FolderChange -= onFolder;
        source.Raise<__xnDialogs>(sink => sink.FolderChange(1));
        Assert.Equal(1, folders);

        dialogs.FileChange += onFile;
        source.Raise<__xnDialogs>(sink => sink.FileChange(1));
        Assert.Equal(1, files);
        dialogs.FileChange -= onFile;
    }

    [Fact]
    public void DisposeUnadvisesTheHandlersLeft()
    {
        var dialogs = ComHost.Events<__xnDialogs_Event>(source);
        int types = 0;
        dialogs.TypeChange += hDlg => types++;
        dialogs.TypeChange += hDlg => types++;

        ((IDisposable)dialogs).Dispose();
        source.Raise<__xnDialogs>(sink => sink.TypeChange(1));

        Assert.Equal(0, types);
    }

    [Fact]
    public void OnTimerReachesItsHandlerOncePerRaiseUntilRemoved()
    {
        var timer = ComHost.Events<__xnTimer_Event>(source);
        int ticks = 0;
        __xnTimer_OnTimerEventHandler onTimer = () => ticks++;
        timer.OnTimer += onTimer;

        source.Raise<__xnTimer>(sink => sink.OnTimer());
        source.Raise<__xnTimer>(sink => sink.OnTimer());
        timer.OnTimer -= onTimer;
        source.Raise<__xnTimer>(sink => sink.OnTimer());

        Assert.Equal(2, ticks);
    }

    [Fact]
    public void TimerEventsOnADialogOnlySourceThrowAndRemovingAnUnknownHandlerDoesNothing()
    {
        var dialogOnly = new EventSource(typeof(__xnDialogs));
        var timer = ComHost.Events<__xnTimer_Event>(dialogOnly);
        var dialogs = ComHost.Events<__xnDialogs_Event>(dialogOnly);
        __xnDialogs_InitDialogEventHandler never = hDlg => { };
        int initialised = 0;

        var error = Assert.Throws<COMException>(() => timer.OnTimer += () => { });
        dialogs.InitDialog -= never;
        dialogs.InitDialog += hDlg => initialised++;
        dialogs.InitDialog -= never;
        dialogOnly.Raise<__xnDialogs>(sink => sink.InitDialog(1));

        Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
        Assert.Equal(1, initialised);
        ((IDisposable)dialogs).Dispose();
    }
}
