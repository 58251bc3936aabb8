/*
 * These tests drive Form1 inside the test process. They fill its text boxes and check boxes, click
 * its toolbar buttons with PerformClick, and read the boxes back. xUnit creates a new instance for
 * each test, so every test starts with a fresh form and its own temporary folder, and calls
 * Dispose afterwards to dispose the form. Code and Decode are toolStripButton1 and
 * toolStripButton2; RoundTrip chains them through inputBox and outputBox. The key test also runs
 * the program as a process through CommandTests.Run and then builds a second form to see the
 * effect.
 */
using System;
using System.IO;
using Unit1;
using Xunit;

namespace Project6.Tests
{
  /// <summary>The window's jobs, through its own boxes and toolbar buttons.</summary>
  public class WindowTests : IDisposable
  {
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ascii-" + Guid.NewGuid())).FullName;
    readonly Form1 form = new Form1();

    public void Dispose() { form.Dispose(); }

    void Code() { form.toolStripButton1.PerformClick(); }
    void Decode() { form.toolStripButton2.PerformClick(); }

    /// <summary>Codes the upper box, checks the lower one, decodes it back into an emptied upper box.</summary>
    string RoundTrip(string text, string coded)
    {
      form.inputBox.Text = text;
      Code();
      Assert.Equal(coded, form.outputBox.Text);
      // The upper box is emptied first, so the returned text can only come from decoding the lower
      // box.
      form.inputBox.Text = "";
      Decode();
      return form.inputBox.Text;
    }

    [Fact]
    public void WindowIsBuiltWithImagesAndIcon()
    {
      Assert.Equal("ASCII+ v11.4", form.Text);
      Assert.NotNull(form.Icon);
      Assert.NotNull(form.clear.Image);
      Assert.NotNull(form.toolStripButton5.Image);
    }

    [Fact]
    public void CodeAndDecodePlainText()
    {
      Assert.Equal("hi", RoundTrip("hi", "104/105/"));
      form.shiftBox.Text = "2";
      // Level 2 codes the characters of "104/105/": '1'=49, '0'=48, '4'=52, '/'=47, '5'=53.
      Assert.Equal("hi", RoundTrip("hi", "49/48/52/47/49/48/53/47/"));
    }

    [Fact]
    public void LevelAndSeparatorDefaults()
    {
      // After coding, an empty separator becomes "/" and level 0 becomes 1. Level 12 becomes 9,
      // and with typesc checked level 0 becomes 2 instead.
      form.simv.Text = "";
      form.shiftBox.Text = "0";
      RoundTrip("a", "97/");
      Assert.Equal("/", form.simv.Text);
      Assert.Equal("1", form.shiftBox.Text);
      form.shiftBox.Text = "12";
      Code();
      Assert.Equal("9", form.shiftBox.Text);
      form.typesc.Checked = true;
      form.shiftBox.Text = "0";
      Code();
      Assert.Equal("2", form.shiftBox.Text);
    }

    [Fact]
    public void BinaryRoundTrip()
    {
      form.typesc.Checked = true;
      form.shiftBox.Text = "2";
      // With typesc the level-2 codes are written in binary: 49=110001, 48=110000, 52=110100,
      // 47=101111.
      Assert.Equal("hi", RoundTrip("hi", "110001/110000/110100/101111/110001/110000/110101/101111/"));
      // The "ж" separator is checked only by the round trip.
      form.simv.Text = "ж";
      form.inputBox.Text = "hi";
      Code();
      form.inputBox.Text = "";
      Decode();
      Assert.Equal("hi", form.inputBox.Text);
    }

    [Fact]
    public void WrongLayoutRoundTrip()
    {
      form.typenr.Checked = true;
      form.inputBox.Text = "ghbdtn";
      Code();
      // The Latin keys g,h,b,d,t,n are the keys of п,р,и,в,е,т in the Russian layout. The output
      // equals coding "привет", while the input box keeps the typed text.
      Assert.Equal(Unit1_implementation______.Unit1_implementation______.code_simv(1, "привет", "/"), form.outputBox.Text);
      Assert.Equal("ghbdtn", form.inputBox.Text);
      form.inputBox.Text = "";
      Decode();
      Assert.Equal("ghbdtn", form.inputBox.Text);
    }

    [Fact]
    public void ShiftedDigitsRoundTrip()
    {
      form.typecif.Checked = true;
      form.shiftBox.Text = "3";
      // Here each digit of the plain level-3 codes 53/55/47/53/53/47/52/55/47/ is moved up by 3
      // modulo 10, so 53 becomes 86 and 47 becomes 70.
      Assert.Equal("a", RoundTrip("a", "86/88/70/86/86/70/85/88/70/"));
    }

    [Fact]
    public void KeyFromCommandUnlocksExtras()
    {
      // The current directory is process-wide, so it is restored in finally even if an assertion
      // fails.
      string before = Environment.CurrentDirectory;
      try
      {
        Environment.CurrentDirectory = dir;
        // Showing the form is needed because WinForms reports a control as not Visible while its
        // form is hidden.
        form.Show();
        Assert.False(form.checkBox1.Visible);
        Assert.False(form.checkBox4.Enabled);
        // After the command runs with this argument in dir, a Form1 created later shows checkBox1
        // to checkBox3 and enables checkBox4. The form built before the run stays locked.
        CommandTests.Run(dir, "100LAR");
        using (var unlocked = new Form1())
        {
          unlocked.Show();
          Assert.True(unlocked.checkBox1.Visible && unlocked.checkBox2.Visible && unlocked.checkBox3.Visible);
          Assert.True(unlocked.checkBox4.Enabled);
        }
      }
      finally { Environment.CurrentDirectory = before; }
    }

    [Fact]
    public void MirrorsRoundTrip()
    {
      form.checkBox1.Checked = true;
      // checkBox1 reverses the order of the codes (105/104/), and checkBox2 reverses the digits
      // within each code (104 to 401). A custom separator is kept in both cases.
      Assert.Equal("hi", RoundTrip("hi", "105/104/"));
      form.checkBox1.Checked = false;
      form.checkBox2.Checked = true;
      Assert.Equal("hi", RoundTrip("hi", "501/401/"));
      form.simv.Text = "#";
      Assert.Equal("hi", RoundTrip("hi", "501#401#"));
    }

    [Fact]
    public void NothingExtraRoundTripKeepsSeparator()
    {
      form.checkBox3.Checked = true;
      // checkBox3 gives the level-2 codes of "104/105/" with their separators dropped. Level 0 is
      // raised to 2, and the separator box is left unchanged.
      Assert.Equal("hi", RoundTrip("hi", "4948524749485347"));
      Assert.Equal("2", form.shiftBox.Text);
      Assert.Equal("/", form.simv.Text);
      form.simv.Text = "#";
      form.shiftBox.Text = "0";
      // With '#' the level-1 text is "104#105#", so '#' shows up as its code 35.
      Assert.Equal("hi", RoundTrip("hi", "4948523549485335"));
      Assert.Equal("2", form.shiftBox.Text);
    }

    [Fact]
    public void OtherSeparatorStaysAfterCode()
    {
      form.simv.Text = "#";
      Assert.Equal("hi", RoundTrip("hi", "104#105#"));
      Assert.Equal("#", form.simv.Text);
    }

    void UseFiles(string input, string output)
    {
      // checkBox4 switches to file mode: textBox1 names the input file and textBox2 names the
      // output file.
      form.checkBox4.Checked = true;
      form.textBox1.Text = Path.Combine(dir, input);
      form.textBox2.Text = Path.Combine(dir, output);
    }

    [Fact]
    public void FileModeLineByLineAndDelete()
    {
      string text = "hi\nпривет\n";
      File.WriteAllText(Path.Combine(dir, "in.txt"), text);
      UseFiles("in.txt", "coded.txt");
      // checkBox5 overwrites the input file with the fixed phrase after coding. Only the first
      // coded line is compared.
      form.checkBox5.Checked = true;
      Code();
      Assert.Equal("104/105/\n", File.ReadAllLines(Path.Combine(dir, "coded.txt"))[0] + "\n");
      Assert.Equal("тут ничего нет", File.ReadAllText(Path.Combine(dir, "in.txt")));
      form.checkBox5.Checked = false;
      UseFiles("coded.txt", "back.txt");
      Decode();
      Assert.Equal(text, File.ReadAllText(Path.Combine(dir, "back.txt")));
    }

    [Fact]
    public void FileModeNothingExtraDecodesFirstLine()
    {
      string text = "a\nhi\n";
      File.WriteAllText(Path.Combine(dir, "in.txt"), text);
      form.checkBox3.Checked = true;
      UseFiles("in.txt", "coded.txt");
      Code();
      UseFiles("coded.txt", "back.txt");
      Decode();
      Assert.Equal(text, File.ReadAllText(Path.Combine(dir, "back.txt")));
      form.simv.Text = "#";
      UseFiles("in.txt", "coded.txt");
      Code();
      // "a" becomes "97#" at level 1. Coding '9'=57, '7'=55 and '#'=35 with the separators dropped
      // gives "575535".
      Assert.Equal("575535", File.ReadAllLines(Path.Combine(dir, "coded.txt"))[0]);
      UseFiles("coded.txt", "back.txt");
      Decode();
      Assert.Equal(text, File.ReadAllText(Path.Combine(dir, "back.txt")));
    }

    [Fact]
    public void SaveThenOpen()
    {
      form.fileBox.Text = Path.Combine(dir, "save.saf");
      form.shiftBox.Text = "3";
      form.outputBox.Text = "coded";
      form.simv.Text = "#";
      // toolStripButton4 saves the level, the lower box and the separator to the fileBox path, and
      // toolStripButton5 loads them back. The values are changed in between, so the assertion
      // proves they came from the file.
      form.toolStripButton4.PerformClick();
      form.shiftBox.Text = "1";
      form.outputBox.Text = "";
      form.simv.Text = "/";
      form.toolStripButton5.PerformClick();
      Assert.Equal(new[] { "3", "coded", "#" }, new[] { form.shiftBox.Text, form.outputBox.Text, form.simv.Text });
    }

    [Fact]
    public void SwapAndClear()
    {
      form.inputBox.Text = "up";
      form.outputBox.Text = "down";
      // toolStripButton3 swaps the two boxes; clear then resets every field to its default.
      form.toolStripButton3.PerformClick();
      Assert.Equal(new[] { "down", "up" }, new[] { form.inputBox.Text, form.outputBox.Text });
      form.shiftBox.Text = "4";
      form.fileBox.Text = "other.saf";
      form.clear.PerformClick();
      Assert.Equal(new[] { "", "", "1", "save.saf", "/" },
        new[] { form.inputBox.Text, form.outputBox.Text, form.shiftBox.Text, form.fileBox.Text, form.simv.Text });

      UseFiles("a.txt", "b.txt");
      // In file mode the swap moves the input path into textBox2.
      form.toolStripButton3.PerformClick();
      Assert.Equal(Path.Combine(dir, "a.txt"), form.textBox2.Text);
      form.clear.PerformClick();
      Assert.Equal("", form.textBox1.Text + form.textBox2.Text);
    }
  }
}
