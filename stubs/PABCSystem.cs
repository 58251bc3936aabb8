// Stand-in for the PascalABC.NET runtime (namespace PABCSystem): a small working
// replacement written from what src/ calls. Pascal semantics, strings 1-based.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace PABCSystem
{
  /// <summary>A Pascal text file: named by Assign, opened by Reset or Rewrite.</summary>
  public class Text
  {
    internal string name = "";
    internal string[] lines;
    internal int next;
    internal StreamWriter writer;
  }

  public static class PABCSystem
  {
    public static string[] CommandLineArgs = new string[0];
    public static bool IsConsoleApplication;
    public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
    public static Action<Exception> ExecuteBeforeProcessTerminateIn__Mode;

    public static int Length(string s) { return s.Length; }

    public static string Copy(string s, int index, int count)
    {
      if (index < 1) { count += index - 1; index = 1; }
      if (index > s.Length || count <= 0) return "";
      return s.Substring(index - 1, Math.Min(count, s.Length - index + 1));
    }

    public static void Delete(ref string s, int index, int count)
    {
      if (index < 1 || index > s.Length || count <= 0) return;
      s = s.Remove(index - 1, Math.Min(count, s.Length - index + 1));
    }

    public static char Chr(ushort code) { return (char)code; }
    public static string fp(string s, int n) { return s + IntToStr(n); }
    public static string fp(int n, string s) { return IntToStr(n) + s; }
    public static string IntToStr(int n) { return n.ToString(CultureInfo.InvariantCulture); }
    public static int StrToInt(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }
    public static long StrToInt64(string s) { return long.Parse(s, CultureInfo.InvariantCulture); }

    public static void TextFileInit(ref Text f) { f = new Text(); }
    public static void Assign(Text f, string name) { f.name = name; }
    public static void AssignFile(Text f, string name) { Assign(f, name); }

    public static void Reset(Text f)
    {
      Close(f);
      f.lines = File.ReadAllLines(f.name, Encoding.UTF8);
      f.next = 0;
    }

    public static void Rewrite(Text f)
    {
      Close(f);
      f.writer = new StreamWriter(f.name, false, new UTF8Encoding(false));
    }

    public static void Readln(Text f, ref string s) { s = Eof(f) ? "" : f.lines[f.next++]; }
    public static void Readln(Text f) { if (!Eof(f)) f.next++; }
    public static void Writeln(Text f, object value) { f.writer.WriteLine(value); }
    public static bool Eof(Text f) { return f.lines == null || f.next >= f.lines.Length; }

    public static void Close(Text f)
    {
      if (f.writer != null) f.writer.Dispose();
      f.writer = null;
      f.lines = null;
    }

    public static void CloseFile(Text f) { Close(f); }
    public static bool FileExists(string name) { return File.Exists(name); }

    public static int ParamCount() { return CommandLineArgs.Length; }
    /// <summary>
    /// ParamStr(0) throws here, as index 0 reads CommandLineArgs[-1], unlike PascalABC.NET, which
    /// gives the program's path.
    /// </summary>
    public static string ParamStr(int i) { return CommandLineArgs[i - 1]; }

    public static void Execute(string program, string args)
    {
      Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false });
    }

    public static string GetEXEFileName()
    {
      Assembly entry = Assembly.GetEntryAssembly();
      return entry == null ? "" : entry.Location;
    }

    public static bool ExecuteAssemlyIsDll()
    {
      return string.Equals(Path.GetExtension(GetEXEFileName()), ".dll", StringComparison.OrdinalIgnoreCase);
    }

    public static string ExtractFileName(string path) { return Path.GetFileName(path); }
    public static void Halt() { Environment.Exit(0); }
  }
}

namespace PABCSystem_implementation______
{
  /// <summary>Runtime start and end.</summary>
  public static class PABCSystem_implementation______
  {
    public static void fr()
    {
      string[] args = Environment.GetCommandLineArgs();
      global::PABCSystem.PABCSystem.CommandLineArgs = new string[args.Length - 1];
      Array.Copy(args, 1, global::PABCSystem.PABCSystem.CommandLineArgs, 0, args.Length - 1);
    }

    public static void ft() { Console.Out.Flush(); }
  }
}

namespace PABCExtensions_implementation______
{
  /// <summary>Start of the runtime's extensions unit: nothing to set up.</summary>
  public static class PABCExtensions_implementation______
  {
    public static void fu() { }
  }
}
