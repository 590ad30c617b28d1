/*
 * Drives the main window. ScanDiscs looks through ready optical drives and extra folders for a
 * game disc, reads PARAM.SFO for its product code and title, lists its files and picks a key file
 * by product-code prefix. DumpDisc copies the listed files on a worker thread into a folder under
 * OutputDir, reporting progress. If a key file was found, it then compares each copy's MD5 with
 * the key file's list. The scan leaves its results in the disc and discKeyPath fields, and
 * DumpDisc does nothing while disc is null. CancelDump reaches a running dump only through
 * dumpCancellation.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace UI.Avalonia.ViewModels;

/// <summary>
/// The main view: finds a game disc in the optical drives, dumps its files to the output folder
/// and checks the copy against the disc key file's checksums.
/// </summary>
public partial class Main : ViewModelBase
{
    /// <summary>Folders, separated like PATH, that the scan looks at beside the optical drives.</summary>
    public const string DriveFoldersVariable = "DISC_DRIVE_FOLDERS";
    /// <summary>The disc keys folder to start with.</summary>
    public const string DiscKeysFolderVariable = "DISC_KEYS_FOLDER";

    /// <summary>
    /// Shown as ActionUri when no disc key matches the scanned disc.
    /// </summary>
    private const string DiscKeysHelpUri = "https://www.psdevwiki.com/ps3/IRD";
    /// <summary>
    /// Given to the view as DumpSizeHelpUri because FormatSize uses 1024-based units.
    /// </summary>
    private const string SizeHelpUri = "https://en.wikipedia.org/wiki/Binary_prefix";

    /// <summary>
    /// Path is relative to the disc root and uses '/' separators. This is the same form the key
    /// file's lines are matched against.
    /// </summary>
    private record DiscFile(string Path, long Length);

    /// <summary>
    /// Files are sorted ordinally by path, which fixes the copy order and the file numbers shown in
    /// progress.
    /// </summary>
    private record Disc(string Root, string ProductCode, string Title, IReadOnlyList<DiscFile> Files);

    /// <summary>
    /// Set by ScanDiscs and read by DumpDisc. It is null before a scan, while a scan runs and when
    /// no disc was found.
    /// </summary>
    private Disc? disc;
    private string? discKeyPath;
    /// <summary>
    /// Non-null only while DumpDisc runs, so CancelDump does nothing at other times.
    /// </summary>
    private CancellationTokenSource? dumpCancellation;

    [ObservableProperty] private string outputDir = Environment.CurrentDirectory;
    /// <summary>
    /// The environment variable comes first; otherwise a "disc-keys" folder under local application
    /// data is used. The folder may be missing, and the scan then finds no key.
    /// </summary>
    [ObservableProperty] private string discKeysDir = Environment.GetEnvironmentVariable(DiscKeysFolderVariable)
        ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "disc-keys");

    [ObservableProperty] private string titleText = "Scanning disc drives";
    [ObservableProperty] private string? warnText;
    [ObservableProperty] private bool actionVisible = true;
    [ObservableProperty] private bool warnVisible;
    [ObservableProperty] private bool successVisible;
    [ObservableProperty] private string? actionUri;
    [ObservableProperty] private bool isDetailsExpanded;
    /// <summary>
    /// Null means not validated, true means every file matched, and false means a mismatch or a
    /// cancelled dump.
    /// </summary>
    [ObservableProperty] private bool? validationStatus;
    [ObservableProperty] private string? productCode;
    [ObservableProperty] private string? summaryTitle;
    [ObservableProperty] private string? dumpSize;
    [ObservableProperty] private string? dumpSizeHelpUri;
    [ObservableProperty] private string? discKeyName;
    [ObservableProperty] private bool foundDisc;
    [ObservableProperty] private bool canDump;
    [ObservableProperty] private bool dumpingInProgress;
    [ObservableProperty] private string dumpActionText = "Dump";
    /// <summary>
    /// Counted in bytes copied, out of ProgressMax.
    /// </summary>
    [ObservableProperty] private double progress;
    [ObservableProperty] private double progressMax = 1;
    [ObservableProperty] private string? progressText;

    public string ActionTitleText => CriticalSymbolText;
    public string WarnTitleText => WarningSymbolText;
    public string SuccessTitleText => SuccessSymbolText;

    /// <summary>
    /// Clears every result from an earlier scan or dump first, so stale values are not shown while
    /// this scan runs.
    /// </summary>
    [RelayCommand]
    private async Task ScanDiscs()
    {
        disc = null;
        discKeyPath = null;
        FoundDisc = CanDump = WarnVisible = SuccessVisible = false;
        ActionVisible = true;
        TitleText = "Scanning disc drives";
        WarnText = ProductCode = SummaryTitle = DumpSize = DumpSizeHelpUri = DiscKeyName = ActionUri = null;
        ValidationStatus = null;
        // Read before the await, so the key match uses the folder that was set when the scan
        // started.
        var keysDir = DiscKeysDir;
        try
        {
            // Runs on the thread pool because FindDisc walks the disc's whole directory tree.
            disc = await Task.Run(FindDisc);
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or InvalidDataException)
        {
            // Read failures hide the action element and show the exception's message instead.
            ActionVisible = false;
            TitleText = "The disc could not be read";
            WarnText = e.Message;
            return;
        }
        // Null means no drive or folder held both required marker files.
        if (disc is null)
        {
            TitleText = "No game disc found";
            WarnText = "Insert a game disc and rescan";
            return;
        }

        ProductCode = disc.ProductCode;
        SummaryTitle = disc.Title;
        // Example: 3 files totalling 1,610,612,736 bytes show as "1.5 GiB (3 files)".
        DumpSize = $"{FormatSize(disc.Files.Sum(f => f.Length))} ({disc.Files.Count} files)";
        DumpSizeHelpUri = SizeHelpUri;
        // The first file whose name starts with the product code, ignoring case, and ordinally
        // smallest if several match. A missing folder gives no key, not an error.
        discKeyPath = Directory.Exists(keysDir)
            ? Directory.EnumerateFiles(keysDir)
                .Where(f => Path.GetFileName(f).StartsWith(disc.ProductCode, StringComparison.OrdinalIgnoreCase))
                .Order(StringComparer.Ordinal)
                .FirstOrDefault()
            : null;
        DiscKeyName = discKeyPath is null ? "No match found" : Path.GetFileName(discKeyPath);
        var warnings = new List<string>();
        // Checked against the OutputDir at scan time; DumpDisc works out the path again from the
        // current OutputDir.
        var dumpExists = Directory.Exists(Path.Combine(OutputDir, DumpFolderName(disc)));
        DumpActionText = dumpExists ? "Overwrite" : "Dump";
        if (dumpExists)
            warnings.Add("The dump folder exists");
        if (discKeyPath is null)
        {
            warnings.Add("No disc key, so the dump can't be validated");
            ActionUri = DiscKeysHelpUri;
        }
        // When both warnings apply, the text is "The dump folder exists. No disc key, so the dump
        // can't be validated".
        WarnText = string.Join(". ", warnings);
        WarnVisible = warnings.Count > 0;
        TitleText = "Ready to dump";
        // CanDump only becomes true here, after a disc is found.
        FoundDisc = CanDump = true;
    }

    [RelayCommand]
    private async Task DumpDisc()
    {
        // Guards against a dump with no scanned disc.
        if (disc is not { } source)
            return;
        var target = Path.Combine(OutputDir, DumpFolderName(source));
        // The key path is copied so the worker uses the key chosen at dump start even if a rescan
        // clears the field.
        var keyPath = discKeyPath;
        var total = source.Files.Sum(f => f.Length);
        // Disposed at the end of the method, after the finally block has cleared dumpCancellation.
        // A later CancelDump therefore never reaches a disposed source.
        using var cancellation = new CancellationTokenSource();
        dumpCancellation = cancellation;
        DumpingInProgress = true;
        WarnVisible = SuccessVisible = false;
        ActionVisible = true;
        WarnText = ActionUri = null;
        TitleText = "Dumping the disc";
        Progress = 0;
        // At least 1, so a disc whose files total 0 bytes does not give the progress range a zero
        // maximum.
        ProgressMax = Math.Max(total, 1);
        // Progress<T> posts to the context it was created on, so these property updates run there
        // rather than on the worker. Example text: "File 2 of 5, 3.0 MiB of 10.0 MiB".
        var progress = new Progress<(int File, long Bytes)>(done =>
        {
            Progress = done.Bytes;
            ProgressText = $"File {done.File} of {source.Files.Count}, {FormatSize(done.Bytes)} of {FormatSize(total)}";
        });
        try
        {
            var invalidFiles = await Task.Run(() =>
            {
                Copy(source, target, progress, cancellation.Token);
                // Validation runs only after the whole copy, and only with a key; null means the
                // dump was not checked.
                return keyPath is null ? (int?)null : CountInvalidFiles(source, target, keyPath, cancellation.Token);
            }, cancellation.Token);
            ValidationStatus = invalidFiles is null ? null : invalidFiles == 0;
            if (invalidFiles is null)
            {
                TitleText = "The disc is dumped";
                WarnText = "No disc key matched, so the dump is not validated";
                WarnVisible = true;
            }
            else if (invalidFiles == 0)
            {
                TitleText = "The dump is valid";
                SuccessVisible = true;
            }
            else
            {
                // Any file that fails validation turns the whole dump invalid.
                TitleText = "The dump is not valid";
                WarnText = $"{invalidFiles} files are invalid";
                ActionVisible = false;
            }
        }
        catch (OperationCanceledException)
        {
            // A cancelled dump is marked invalid because the last file copied may be partial.
            ValidationStatus = false;
            TitleText = "The dump was cancelled";
            WarnText = "The dump is not valid";
            WarnVisible = true;
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or InvalidDataException)
        {
            // Copy and validation errors end the dump here; files already written stay in the
            // target folder.
            ActionVisible = false;
            TitleText = "The dump failed";
            WarnText = e.Message;
        }
        finally
        {
            // Runs on every outcome. FoundDisc and CanDump are cleared too, so the view's dump
            // state resets after each attempt.
            dumpCancellation = null;
            DumpingInProgress = CanDump = FoundDisc = false;
        }
    }

    /// <summary>
    /// Only signals the token. The copy stops at its next chunk, and validation stops before
    /// hashing its next file.
    /// </summary>
    [RelayCommand]
    private void CancelDump() => dumpCancellation?.Cancel();

    /// <summary>
    /// Forwards to the base class's OpenUrl command.
    /// </summary>
    [RelayCommand]
    private void Action(string url) => OpenUrlCommand.Execute(url);

    /// <summary>
    /// The first ready optical drive, or folder named in DISC_DRIVE_FOLDERS, that holds a PS3 game
    /// disc.
    /// </summary>
    private static Disc? FindDisc()
    {
        // Ready CD-ROM drives come first, in DriveInfo order, then the variable's entries split on
        // the platform path separator with empty entries dropped. The first candidate that
        // qualifies is used.
        var folders = DriveInfo.GetDrives()
            .Where(drive => drive.DriveType == DriveType.CDRom && drive.IsReady)
            .Select(drive => drive.RootDirectory.FullName)
            .Concat((Environment.GetEnvironmentVariable(DriveFoldersVariable) ?? "")
                .Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries));
        foreach (var folder in folders)
        {
            var paramSfo = Path.Combine(folder, "PS3_GAME", "PARAM.SFO");
            // A folder counts only if it holds both PS3_DISC.SFB and PS3_GAME/PARAM.SFO.
            if (!File.Exists(Path.Combine(folder, "PS3_DISC.SFB")) || !File.Exists(paramSfo))
                continue;
            // A malformed file throws InvalidDataException, which ScanDiscs catches and shows.
            var param = ReadParamSfo(File.ReadAllBytes(paramSfo));
            var files = Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories)
                .Select(file => new DiscFile(Path.GetRelativePath(folder, file).Replace('\\', '/'), new FileInfo(file).Length))
                .OrderBy(file => file.Path, StringComparer.Ordinal)
                .ToList();
            // A missing TITLE_ID rejects the disc; a missing TITLE becomes an empty title.
            return new Disc(folder,
                param.GetValueOrDefault("TITLE_ID") ?? throw new InvalidDataException("PARAM.SFO has no TITLE_ID"),
                param.GetValueOrDefault("TITLE") ?? "", files);
        }
        return null;
    }

    /// <summary>
    /// The text entries of a PSF file: a header (magic, version, key and data table offsets,
    /// entry count), then an index of 16-byte entries pointing into the two tables.
    /// </summary>
    private static Dictionary<string, string> ReadParamSfo(byte[] data)
    {
        // A file shorter than the 20-byte header, or one whose first four bytes, read
        // little-endian, differ from the magic constant, is rejected.
        if (data.Length < 20 || BinaryPrimitives.ReadUInt32LittleEndian(data) != 0x46535000)
            throw new InvalidDataException("PARAM.SFO is not a PSF file");
        // The header gives the key table offset at byte 8, the data table offset at 12 and the
        // entry count at 16.
        var keyTable = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(8));
        var dataTable = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(12));
        var count = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(16));
        var entries = new Dictionary<string, string>();
        try
        {
            for (var i = 0; i < count; i++)
            {
                // Entry i starts at 20 + 16·i; for example, entry 2 starts at byte 52. An index
                // that runs past the data makes the slice throw, which is reported as truncation.
                var entry = data.AsSpan(20 + i * 16, 16);
                // The key offset is a u16 at entry byte 0, the format a u16 at 2, the length an
                // i32 at 4 and the data offset an i32 at 12.
                var keyStart = keyTable + BinaryPrimitives.ReadUInt16LittleEndian(entry);
                var format = BinaryPrimitives.ReadUInt16LittleEndian(entry[2..]);
                var length = BinaryPrimitives.ReadInt32LittleEndian(entry[4..]);
                var dataStart = dataTable + BinaryPrimitives.ReadInt32LittleEndian(entry[12..]);
                // The key runs to the next zero byte. With none left, IndexOf gives -1 and the
                // negative count throws, which is also reported as truncation.
                var key = Encoding.UTF8.GetString(data, keyStart, Array.IndexOf(data, (byte)0, keyStart) - keyStart);
                // 0x0004 and 0x0204 are UTF-8 text, 0x0404 a 32-bit number.
                if (format is 0x0004 or 0x0204)
                    entries[key] = Encoding.UTF8.GetString(data, dataStart, length).TrimEnd('\0');
            }
        }
        catch (ArgumentException)
        {
            // Out-of-range slices and reads throw ArgumentException subclasses. Turning them into
            // InvalidDataException lets ScanDiscs' filter catch them.
            throw new InvalidDataException("PARAM.SFO is truncated");
        }
        return entries;
    }

    /// <summary>
    /// Characters the platform forbids in file names become '_'. For example, code "CODE" and title
    /// "Part 1/2" give "CODE - Part 1_2".
    /// </summary>
    private static string DumpFolderName(Disc disc)
    {
        var invalid = Path.GetInvalidFileNameChars();
        return new string($"{disc.ProductCode} - {disc.Title}".Select(c => invalid.Contains(c) ? '_' : c).ToArray());
    }

    /// <summary>
    /// Copies the files in list order through one 1 MiB buffer; File.Create overwrites existing
    /// files. After each chunk it reports the 1-based file number and the byte total across all
    /// files. An empty file skips the loop body, so it triggers no report and no cancellation
    /// check.
    /// </summary>
    private static void Copy(Disc disc, string target, IProgress<(int File, long Bytes)> progress, CancellationToken cancellation)
    {
        var buffer = new byte[1 << 20];
        long done = 0;
        for (var i = 0; i < disc.Files.Count; i++)
        {
            var destination = Path.Combine(target, disc.Files[i].Path);
            Directory.CreateDirectory(Path.GetDirectoryName(destination)!);
            using var input = File.OpenRead(Path.Combine(disc.Root, disc.Files[i].Path));
            using var output = File.Create(destination);
            int read;
            while ((read = input.Read(buffer)) > 0)
            {
                // Checked after each read and before the write, so a cancel leaves the current
                // file partly written.
                cancellation.ThrowIfCancellationRequested();
                output.Write(buffer, 0, read);
                done += read;
                progress.Report((i + 1, done));
            }
        }
    }

    /// <summary>
    /// Checks the dumped files against the key file, which lists an MD5 for each file of a
    /// verified copy as md5sum writes it. Counts the files that differ or have no line, and the
    /// listed files that were not dumped.
    /// </summary>
    private static int CountInvalidFiles(Disc disc, string target, string keyPath, CancellationToken cancellation)
    {
        // Keys are paths compared ordinally, so their case must match DiscFile.Path exactly.
        var expected = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var line in File.ReadLines(keyPath).Select(line => line.Trim()).Where(line => line.Length > 0))
        {
            // Lines read "<md5> <path>" or "<md5> *<path>". For example, "<hash>
            // *PS3_GAME/PARAM.SFO" stores the key "PS3_GAME/PARAM.SFO" with the hash lowercased. A
            // repeated path keeps its last hash.
            var separator = line.IndexOf(' ');
            // Lines were trimmed first, so this only rejects a line that has no space.
            if (separator <= 0)
                throw new InvalidDataException($"{Path.GetFileName(keyPath)} has a line that is not an MD5 and a path");
            expected[line[(separator + 1)..].TrimStart(' ', '*')] = line[..separator].ToLowerInvariant();
        }
        var invalid = 0;
        foreach (var file in disc.Files)
        {
            cancellation.ThrowIfCancellationRequested();
            using var stream = File.OpenRead(Path.Combine(target, file.Path));
            // Remove both looks up the hash and drops the entry, so entries left afterwards are
            // listed files that were not dumped. A file with no line counts as invalid without
            // being hashed.
            if (!expected.Remove(file.Path, out var md5) || md5 != Convert.ToHexStringLower(MD5.HashData(stream)))
                invalid++;
        }
        // Example: 2 mismatched files and 1 listed-but-missing file give 3.
        return invalid + expected.Count;
    }

    /// <summary>
    /// Divides by 1024 until the value is below 1024 or the unit reaches TiB. The output uses
    /// invariant culture with one decimal: 1536 gives "1.5 KiB", and 1023 gives "1023 B".
    /// </summary>
    private static string FormatSize(long bytes)
    {
        string[] units = ["B", "KiB", "MiB", "GiB", "TiB"];
        double value = bytes;
        var unit = 0;
        for (; value >= 1024 && unit < units.Length - 1; unit++)
            value /= 1024;
        return unit == 0 ? $"{bytes} B" : string.Create(CultureInfo.InvariantCulture, $"{value:0.0} {units[unit]}");
    }
}
