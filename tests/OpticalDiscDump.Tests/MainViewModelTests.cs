/*
 * Drives the main view model through a headless window built as App builds it, against a temporary
 * disc tree. OpenMainWindow points the scan at the tree's folders before Show, because Show starts
 * the scan, then awaits that scan so each test starts from its result. The tests then run the dump
 * command, through its bound button or directly, and check the titles, warnings, progress and
 * validation state the view model exposes. After a dump the disc is no longer marked found, so a
 * test that dumps twice scans in between.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using UI.Avalonia;
using Xunit;
using Main = UI.Avalonia.ViewModels.Main;

namespace OpticalDiscDump.Tests;

/// <summary>
/// Scanning, dumping, cancelling and validating, through the main window's view model.
/// </summary>
public class MainViewModelTests
{
    /// <summary>Opens the main window as App does, pointed at the tree's folders, and waits for its scan.</summary>
    private static async Task<(Window Window, Main ViewModel)> OpenMainWindow(DiscTree tree, string? driveFolder = null)
    {
        // The scan takes its drive folders from this variable; passing another folder, such as the
        // empty keys folder, makes the scan find no disc.
        Environment.SetEnvironmentVariable(Main.DriveFoldersVariable, driveFolder ?? tree.Disc);
        var window = ((App)Application.Current!).CreateStartWindow(false);
        var viewModel = (Main)window.DataContext!;
        // Both folders are set before Show because Show starts the scan, and the key match
        // asserted later comes from tree.Keys.
        viewModel.OutputDir = tree.Output;
        viewModel.DiscKeysDir = tree.Keys;
        window.Show();
        // ExecutionTask is the run that Show started; awaiting it means every assertion sees the
        // finished scan.
        await viewModel.ScanDiscsCommand.ExecutionTask!;
        return (window, viewModel);
    }

    /// <summary>
    /// Single throws unless exactly one button in the logical tree is bound to the command, so each
    /// lookup also checks the view binds that command once.
    /// </summary>
    private static Button ButtonFor(Window window, object command) =>
        window.GetLogicalDescendants().OfType<Button>().Single(button => button.Command == command);

    [AvaloniaFact]
    public async Task ScanShowsTheDiscAndDumpCopiesItValid()
    {
        using var tree = new DiscTree(title: "Test/Game");
        tree.WriteKey("TEST12345-copy.md5", tree.Md5Lines());
        var (window, viewModel) = await OpenMainWindow(tree);
        Assert.Equal(("TEST12345", "Test/Game", "TEST12345-copy.md5"), (viewModel.ProductCode, viewModel.SummaryTitle, viewModel.DiscKeyName));
        // Four files: the 4-byte .SFB file, an 87-byte PARAM.SFO (20 header, 2 × 16 index, 15 key
        // and 20 value bytes), and two 4096-byte files, so 8283 bytes, which is 8.09 KiB and is
        // shown rounded as 8.1.
        Assert.Equal("8.1 KiB (4 files)", viewModel.DumpSize);
        Assert.Equal(("Ready to dump", "Dump", false), (viewModel.TitleText, viewModel.DumpActionText, viewModel.WarnVisible));

        var dump = ButtonFor(window, viewModel.DumpDiscCommand);
        Assert.True(dump.IsVisible);
        // Execute is not awaited, so DumpingInProgress can be seen true while the dump is still
        // running.
        dump.Command!.Execute(null);
        Assert.True(viewModel.DumpingInProgress);
        await viewModel.DumpDiscCommand.ExecutionTask!;
        // Drains work the dump queued on the UI thread, so the final status and progress updates
        // land before the assertions.
        Dispatcher.UIThread.RunJobs();

        // The title "Test/Game" gives the folder name "Test_Game", the slash replaced by an
        // underscore.
        var dumped = Path.Combine(tree.Output, "TEST12345 - Test_Game");
        Assert.Equal(File.ReadAllBytes(Path.Combine(tree.Disc, "PS3_GAME/USRDIR/data.bin")), File.ReadAllBytes(Path.Combine(dumped, "PS3_GAME/USRDIR/data.bin")));
        Assert.Equal((true, "The dump is valid", true), (viewModel.ValidationStatus, viewModel.TitleText, viewModel.SuccessVisible));
        Assert.Equal(viewModel.ProgressMax, viewModel.Progress);
        Assert.StartsWith("File 4 of 4, 8.1 KiB", viewModel.ProgressText);
        Assert.False(viewModel.DumpingInProgress || viewModel.FoundDisc);
        Assert.True(ButtonFor(window, viewModel.ScanDiscsCommand).IsVisible);
        window.Close();
    }

    [AvaloniaFact]
    public async Task ValidationCountsChangedUnlistedAndMissingFiles()
    {
        using var tree = new DiscTree();
        // WriteAllLines enumerates the lazy Md5Lines here, so EBOOT.BIN is hashed before it is
        // rewritten below; the list leaves out data.bin and names a file the disc lacks.
        tree.WriteKey("TEST12345.md5", tree.Md5Lines()
            .Where(line => !line.EndsWith("data.bin"))
            .Append("0123456789abcdef0123456789abcdef  PS3_GAME/USRDIR/MISSING.BIN"));
        // After the key is written, so its hash no longer matches: one changed, one unlisted and
        // one missing file give "3 files are invalid".
        tree.Write("PS3_GAME/USRDIR/EBOOT.BIN", new byte[4096]);
        var (window, viewModel) = await OpenMainWindow(tree);
        await viewModel.DumpDiscCommand.ExecuteAsync(null);
        Assert.Equal((false, "The dump is not valid", "3 files are invalid", false),
            (viewModel.ValidationStatus, viewModel.TitleText, viewModel.WarnText, viewModel.ActionVisible));
        window.Close();
    }

    [AvaloniaFact]
    public async Task CancelEndsTheDumpNotValid()
    {
        using var tree = new DiscTree();
        tree.WriteKey("TEST12345.md5", tree.Md5Lines());
        var (window, viewModel) = await OpenMainWindow(tree);
        viewModel.PropertyChanged += (_, e) =>
        {
            // Cancels the moment the dump reports it has started, so cancellation always lands
            // mid-dump; going through the button also checks the cancel button is bound.
            if (e.PropertyName == nameof(Main.DumpingInProgress) && viewModel.DumpingInProgress)
                ButtonFor(window, viewModel.CancelDumpCommand).Command!.Execute(null);
        };
        await viewModel.DumpDiscCommand.ExecuteAsync(null);
        Assert.Equal((false, "The dump was cancelled", "The dump is not valid"), (viewModel.ValidationStatus, viewModel.TitleText, viewModel.WarnText));
        Assert.False(viewModel.DumpingInProgress);
        window.Close();
    }

    [AvaloniaFact]
    public async Task WithNoDiscTheViewAsksForOne()
    {
        using var tree = new DiscTree();
        var (window, viewModel) = await OpenMainWindow(tree, driveFolder: tree.Keys);
        Assert.Equal(("No game disc found", null, false), (viewModel.TitleText, viewModel.ProductCode, viewModel.CanDump));
        Assert.True(ButtonFor(window, viewModel.ScanDiscsCommand).IsVisible);
        window.Close();
    }

    [AvaloniaFact]
    public async Task WarnsOfAnExistingDumpAndAMissingKeyAndDumpsNotValidated()
    {
        using var tree = new DiscTree();
        // The only key carries another product code, so no key matches; the folder named with the
        // raw title is what the scan reports as an existing dump.
        tree.WriteKey("OTHER00001.md5", tree.Md5Lines());
        Directory.CreateDirectory(Path.Combine(tree.Output, "TEST12345 - Test: Game"));
        var (window, viewModel) = await OpenMainWindow(tree);
        Assert.Equal(("No match found", "Overwrite", true), (viewModel.DiscKeyName, viewModel.DumpActionText, viewModel.WarnVisible));
        Assert.Contains("dump folder exists", viewModel.WarnText);

        using (var launcher = new FakeLauncher())
        {
            // First, filtered by IsVisible, picks the shown one of the buttons bound to
            // ActionCommand.
            var learnMore = window.GetLogicalDescendants().OfType<Button>()
                .First(button => button.Command == viewModel.ActionCommand && button.IsVisible);
            learnMore.Command!.Execute(learnMore.CommandParameter);
            Assert.Equal(viewModel.ActionUri, launcher.OpenedUrl());
        }

        await viewModel.DumpDiscCommand.ExecuteAsync(null);
        // With no key the dump still finishes, and a null ValidationStatus marks it as not
        // validated rather than invalid.
        Assert.Equal((null, "The disc is dumped"), (viewModel.ValidationStatus, viewModel.TitleText));
        Assert.Contains("not validated", viewModel.WarnText);
        window.Close();
    }

    [AvaloniaFact]
    public async Task ReadAndWriteErrorsEndWithTheCriticalSymbol()
    {
        using var tree = new DiscTree();
        // A line without the two-space separator cannot be parsed, so the dump fails and the
        // warning names the key file.
        tree.WriteKey("TEST12345.md5", ["no-separator"]);
        var (window, viewModel) = await OpenMainWindow(tree);
        await viewModel.DumpDiscCommand.ExecuteAsync(null);
        Assert.Equal(("The dump failed", false), (viewModel.TitleText, viewModel.ActionVisible));
        Assert.Contains("TEST12345.md5", viewModel.WarnText);

        // The output folder is a file, so nothing can be written.
        await viewModel.ScanDiscsCommand.ExecuteAsync(null);
        // A path to an existing file, so the output folder cannot be created.
        viewModel.OutputDir = Path.Combine(tree.Keys, "TEST12345.md5");
        await viewModel.DumpDiscCommand.ExecuteAsync(null);
        Assert.Equal(("The dump failed", false), (viewModel.TitleText, viewModel.ActionVisible));
        Assert.False(string.IsNullOrEmpty(viewModel.WarnText));

        // Thirty bytes keep the 20-byte header and only 10 of the single 16-byte index entry, so
        // the read stops short.
        tree.Write("PS3_GAME/PARAM.SFO", DiscTree.ParamSfo(("TITLE_ID", "TEST12345"))[..30]);
        await viewModel.ScanDiscsCommand.ExecuteAsync(null);
        Assert.Equal(("The disc could not be read", "PARAM.SFO is truncated", false), (viewModel.TitleText, viewModel.WarnText, viewModel.CanDump));
        // Sixty-four zero bytes are long enough for the header but lack its signature, which the
        // test expects to be reported instead of truncation.
        tree.Write("PS3_GAME/PARAM.SFO", new byte[64]);
        await viewModel.ScanDiscsCommand.ExecuteAsync(null);
        Assert.Equal("PARAM.SFO is not a PSF file", viewModel.WarnText);
        window.Close();
    }
}
