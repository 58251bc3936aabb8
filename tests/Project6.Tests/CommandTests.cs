/*
 * These tests run the built program as a separate mono process in a fresh temporary folder, then
 * check the files it writes there, the arguments it hands to other programs, or the text it prints
 * to standard error. Receiver and Received let a test see what the program under test launches:
 * Receiver builds a script that records its arguments to got.txt, and Received waits for that
 * file, reads it and deletes it. Some tests call the static coding methods directly inside a timed
 * task, so a decode that never returns fails the test instead of stalling the run. The assembly
 * attribute makes tests run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Project6.Tests
{
  /// <summary>The command-line jobs, each run as a user runs it: mono Project6.exe ARGS.</summary>
  public class CommandTests
  {
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ascii-" + Guid.NewGuid())).FullName;

    internal static string Run(string workDir, params string[] args)
    {
      string exe = typeof(Program).Assembly.Location;
      // Each argument is wrapped in double quotes, so a path containing spaces stays one argument.
      var info = new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args).Select(a => "\"" + a + "\"")))
      {
        WorkingDirectory = workDir, UseShellExecute = false, RedirectStandardError = true
      };
      using (var process = Process.Start(info))
      {
        // Standard error is read to its end before WaitForExit, so the child cannot block on a
        // full error pipe while the test waits for it. Standard output is not redirected and is
        // not returned.
        string error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        return error;
      }
    }

    string Path_(string name) { return Path.Combine(dir, name); }
    string Read(string name) { return File.ReadAllText(Path_(name)); }

    /// <summary>A program that leaves its arguments in got.txt.</summary>
    string Receiver()
    {
      string script = Path_("pr.sh");
      // The script writes got.tmp and then renames it to got.txt. Received can therefore never
      // read a half-written file.
      File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"" + dir + "/got.tmp\" && mv \"" + dir + "/got.tmp\" \"" + dir + "/got.txt\"\n");
      // Marks the script executable, so it can be started directly as a program.
      Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
      return script;
    }

    string Received()
    {
      // Waits up to 100 × 100 ms, about ten seconds, because the receiver may still be running
      // after Run returns. If the file never appears, Read throws.
      for (int i = 0; i < 100 && !File.Exists(Path_("got.txt")); i++) Thread.Sleep(100);
      string got = Read("got.txt").TrimEnd('\n');
      // Deleting the file makes a later call in the same test wait for a fresh result.
      File.Delete(Path_("got.txt"));
      return got;
    }

    [Fact]
    public void TextToFileCodesAndDecodesThenStartsLog()
    {
      string log = Receiver();
      // At level 1 each character becomes its code followed by '/': h=104, i=105. At level 2 the
      // level-1 text "97/" is coded again: '9'=57, '7'=55, '/'=47. The log program named last
      // receives the single argument "1".
      Run(dir, "-code_inf", "1", "hi", "out.txt", log);
      Assert.Equal("104/105/\n", Read("out.txt"));
      Assert.Equal("1", Received());
      Run(dir, "-code_inf", "2", "a", "out.txt");
      Assert.Equal("57/55/47/\n", Read("out.txt"));
      Run(dir, "-decode_inf", "2", "57/55/47/", "out.txt");
      Assert.Equal("a\n", Read("out.txt"));
    }

    [Fact]
    public void LevelIsKeptWithinOneToNine()
    {
      Run(dir, "-code_inf", "0", "a", "low.txt");
      Assert.Equal("97/\n", Read("low.txt"));
      // Level 15 is checked against the level-9 output rather than a literal.
      Run(dir, "-code_inf", "15", "a", "high.txt");
      Run(dir, "-code_inf", "9", "a", "nine.txt");
      Assert.Equal(Read("nine.txt"), Read("high.txt"));
    }

    [Fact]
    public void TextToProgram()
    {
      string pr = Receiver();
      Run(dir, "-code_pr", "1", "hi", pr);
      Assert.Equal("104/105/", Received());
      Run(dir, "-decode_pr", "1", "104/105/", pr);
      Assert.Equal("hi", Received());
    }

    [Fact]
    public void FirstLineOfFileToFile()
    {
      // Only the first line, "hi", is coded; "second" leaves no trace in the output.
      File.WriteAllText(Path_("in.txt"), "hi\nsecond\n");
      Run(dir, "-code_file_inf", "1", "in.txt", "coded.txt");
      Assert.Equal("104/105/\n", Read("coded.txt"));
      Run(dir, "-decode_file_inf", "1", "coded.txt", "back.txt");
      Assert.Equal("hi\n", Read("back.txt"));
    }

    [Fact]
    public void FirstLineOfFileToProgram()
    {
      string pr = Receiver();
      File.WriteAllText(Path_("in.txt"), "hi\nsecond\n");
      Run(dir, "-code_file_pr", "1", "in.txt", pr);
      Assert.Equal("104/105/", Received());
      // The coded file is written directly, so this decode does not depend on the coding step
      // above.
      File.WriteAllText(Path_("coded.txt"), "104/105/\n");
      Run(dir, "-decode_file_pr", "1", "coded.txt", pr);
      Assert.Equal("hi", Received());
    }

    [Fact]
    public void AllFileLineByLineWithEmptyLineAndDelete()
    {
      // Covers Cyrillic text and an empty line. The coded file keeps one line per input line,
      // which gives three lines.
      string text = "привет\n\nhi there\n";
      File.WriteAllText(Path_("in.txt"), text);
      Run(dir, "-code_allfile", "2", "in.txt", "coded.txt");
      Assert.Equal(3, File.ReadAllLines(Path_("coded.txt")).Length);
      Run(dir, "-decode_allfile", "2", "coded.txt", "back.txt");
      Assert.Equal(text, Read("back.txt"));

      Run(dir, "-code_allfile_delete", "1", "in.txt", "coded.txt");
      // The delete variants overwrite the file they read with this fixed phrase.
      Assert.Equal("тут ничего нет", Read("in.txt"));
      Run(dir, "-decode_allfile_delete", "1", "coded.txt", "back.txt");
      Assert.Equal(text, Read("back.txt"));
      Assert.Equal("тут ничего нет", Read("coded.txt"));
    }

    [Fact]
    public void FastAllFileKeepsLineBreaks()
    {
      string text = "line one\nвторая\n";
      File.WriteAllText(Path_("in.txt"), text);
      Run(dir, "-code_fast_allfile", "2", "in.txt", "coded.txt");
      Run(dir, "-decode_fast_allfile", "2", "coded.txt", "back.txt");
      Assert.Equal(text, Read("back.txt"));
    }

    /// <summary>Runs a decode that must fail with T within twenty seconds.</summary>
    internal static void AssertFails<T>(Func<string> decode) where T : Exception
    {
      // Task.Wait rethrows a failure wrapped in AggregateException. If decode runs past 20 s, Wait
      // just returns false, nothing is thrown, and Assert.Throws fails.
      var failure = Assert.Throws<AggregateException>(() => Task.Run(decode).Wait(20000));
      Assert.IsType<T>(failure.InnerException);
    }

    [Fact]
    public void BrokenCodesFailInsteadOfHanging()
    {
      // The empty field between the two separators must end the process within 20 s. Because Run
      // returns standard error, the exception name can be searched for there.
      var run = Task.Run(() => Run(dir, "-decode_inf", "1", "104//", "out.txt"));
      Assert.True(run.Wait(20000), "decode hangs");
      Assert.Contains("System.FormatException", run.Result);
      AssertFails<FormatException>(() => Program.decode_simv(1, "104#x#", "#"));
      AssertFails<FormatException>(() => Unit1_implementation______.Unit1_implementation______.decode(1, "104/049/"));
      AssertFails<FormatException>(() => Unit1_implementation______.Unit1_implementation______.decode_simv(1, "0#", "#"));
    }

    [Fact]
    public void BinaryCodesAboveTenBitsDecode()
    {
      // 'я' is code 1103, which lies between 1024 and 2047 and so needs eleven binary digits.
      Assert.Equal("я", Program.decode_binary(1, Program.code_binary(1, "я")));
      Assert.Equal("я", Program.decode_binary_simv(1, Program.code_binary_simv(1, "я", "#"), "#"));
      Assert.Equal("я", Unit1_implementation______.Unit1_implementation______.decode_binary(1,
        Unit1_implementation______.Unit1_implementation______.code_binary(1, "я")));
    }

    [Fact]
    public void HelpWritesHelpFile()
    {
      Run(dir, "help");
      Assert.StartsWith(" ASCII+ CMD\n", Read("help.txt"));
      Assert.Contains("-(de+)code_fast_allfile sc f_inp f_out", Read("help.txt"));
    }

    [Fact]
    public void RunModeDropsItsMarkerAndReportsUnhandledException()
    {
      // A leading [RUNMODE] argument is dropped and the remaining arguments are handled as usual.
      Run(dir, "[RUNMODE]", "-code_inf", "1", "hi", "out.txt");
      Assert.Equal("104/105/\n", Read("out.txt"));
      string error = Run(dir, "[RUNMODE]", "-code_inf", "x", "hi", "bad.txt");
      // A level of "x" cannot be parsed, and the resulting exception reaches standard error
      // unhandled.
      Assert.StartsWith("Unhandled Exception: System.FormatException", error);
    }
  }
}
