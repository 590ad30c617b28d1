using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Avalonia;
using Avalonia.Headless;
using UI.Avalonia;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(OpticalDiscDump.Tests.TestApp))]
// The scan reads a process-wide environment variable, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OpticalDiscDump.Tests;

public static class TestApp
{
    public static AppBuilder BuildAvaloniaApp() => AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
}

/// <summary>
/// A game disc tree in a temporary folder: PS3_DISC.SFB, PS3_GAME/PARAM.SFO and the given files,
/// with an output folder and a disc keys folder beside it.
/// </summary>
public sealed class DiscTree : IDisposable
{
    public string Root { get; } = Directory.CreateTempSubdirectory("disc-test").FullName;
    public string Disc => Path.Combine(Root, "disc");
    public string Keys => Path.Combine(Root, "keys");
    public string Output => Path.Combine(Root, "output");

    public DiscTree(string titleId = "TEST12345", string title = "Test: Game", int fileSize = 4096)
    {
        Directory.CreateDirectory(Keys);
        Directory.CreateDirectory(Output);
        Write("PS3_DISC.SFB", Encoding.ASCII.GetBytes(".SFB"));
        Write("PS3_GAME/PARAM.SFO", ParamSfo(("TITLE", title), ("TITLE_ID", titleId)));
        Write("PS3_GAME/USRDIR/EBOOT.BIN", Enumerable.Range(0, fileSize).Select(i => (byte)i).ToArray());
        Write("PS3_GAME/USRDIR/data.bin", Enumerable.Range(0, fileSize).Select(i => (byte)(i * 7)).ToArray());
    }

    public void Write(string relativePath, byte[] content)
    {
        var path = Path.Combine(Disc, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllBytes(path, content);
    }

    /// <summary>The disc's checksums as md5sum writes them.</summary>
    public IEnumerable<string> Md5Lines() => Directory.EnumerateFiles(Disc, "*", SearchOption.AllDirectories)
        .Select(f => $"{Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(f)))}  {Path.GetRelativePath(Disc, f).Replace('\\', '/')}");

    public void WriteKey(string name, IEnumerable<string> lines) => File.WriteAllLines(Path.Combine(Keys, name), lines);

    /// <summary>A PSF file with UTF-8 text entries.</summary>
    public static byte[] ParamSfo(params (string Key, string Value)[] entries)
    {
        var keys = new MemoryStream();
        var data = new MemoryStream();
        var index = new MemoryStream();
        var writer = new BinaryWriter(index);
        foreach (var (key, value) in entries)
        {
            var bytes = Encoding.UTF8.GetBytes(value + "\0");
            writer.Write((ushort)keys.Length);
            writer.Write((ushort)0x0204);
            writer.Write(bytes.Length);
            writer.Write(bytes.Length);
            writer.Write((int)data.Length);
            keys.Write(Encoding.UTF8.GetBytes(key + "\0"));
            data.Write(bytes);
        }
        var header = new MemoryStream();
        var headerWriter = new BinaryWriter(header);
        headerWriter.Write(0x46535000);
        headerWriter.Write(0x101);
        headerWriter.Write(20 + (int)index.Length);
        headerWriter.Write(20 + (int)index.Length + (int)keys.Length);
        headerWriter.Write(entries.Length);
        return [.. header.ToArray(), .. index.ToArray(), .. keys.ToArray(), .. data.ToArray()];
    }

    public void Dispose() => Directory.Delete(Root, true);
}

/// <summary>
/// Puts an xdg-open first on PATH that records the URL it is given, in place of the system's
/// launcher.
/// </summary>
public sealed class FakeLauncher : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory("launcher-test").FullName;
    private readonly string? path = Environment.GetEnvironmentVariable("PATH");

    public FakeLauncher()
    {
        var script = Path.Combine(folder, "xdg-open");
        File.WriteAllText(script, $"#!/bin/sh\nprintf '%s' \"$1\" > '{folder}/url.tmp' && mv '{folder}/url.tmp' '{folder}/url'\n");
        File.SetUnixFileMode(script, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
    }

    /// <summary>The URL the launcher was started with, waiting a few seconds for it.</summary>
    public string? OpenedUrl()
    {
        var url = Path.Combine(folder, "url");
        for (var i = 0; i < 100 && !File.Exists(url); i++)
            System.Threading.Thread.Sleep(50);
        return File.Exists(url) ? File.ReadAllText(url) : null;
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("PATH", path);
        Directory.Delete(folder, true);
    }
}
