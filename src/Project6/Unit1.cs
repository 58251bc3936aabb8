/*
 * Runs a text-coding tool in a Windows Forms window. The toolbar's code and decode buttons pass
 * text between inputBox and outputBox through the static helpers of Unit1_implementation______.
 * Coding uses code_simv or code_binary_simv, with optional SwapLayout, ShiftDigits and Mirror
 * steps, and decoding applies the matching inverse calls. Before a text run, an empty simv becomes
 * "/" and shiftBox is clamped to 1..9, or to 2..9 for binary coding. With checkBox4 ticked, the
 * same coding runs line by line between the files named in textBox1 and textBox2. Form1_Load shows
 * the extra options only when the first line of ascii.key equals a fixed string.
 */
namespace Unit1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Unit1_implementation______;
    
    
    /// <summary>
    /// Class Form1.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Holds the plain text. Coding reads it and decoding writes it, and the code button puts
        /// the user's text back here after each run.
        /// </summary>
        internal System.Windows.Forms.TextBox inputBox;
        /// <summary>
        /// Holds the coded text. Save and open move this text, together with shiftBox and simv, to
        /// and from the file named in fileBox.
        /// </summary>
        internal System.Windows.Forms.TextBox outputBox;
        /// <summary>
        /// When ticked, the text coding and decoding use the binary coder pair and the pass count
        /// must be 2..9 instead of 1..9.
        /// </summary>
        internal System.Windows.Forms.CheckBox typesc;
        /// <summary>
        /// When ticked, SwapLayout is applied to the plain text before coding and again after
        /// decoding.
        /// </summary>
        internal System.Windows.Forms.CheckBox typenr;
        /// <summary>
        /// When ticked, ShiftDigits runs after coding and ShiftDigitsBack runs before decoding,
        /// with the same count and separator.
        /// </summary>
        internal System.Windows.Forms.CheckBox typecif;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripButton clear;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton toolStripButton1;
        internal System.Windows.Forms.ToolStripButton toolStripButton2;
        internal System.Windows.Forms.ToolStripButton toolStripButton3;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Pass count typed as text and read back with StrToInt on every use. Handlers clamp it and
        /// write the clamped value back so the user sees it.
        /// </summary>
        internal System.Windows.Forms.ToolStripTextBox shiftBox;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Separator passed to every coder call. Text runs replace an empty value with "/" before
        /// coding.
        /// </summary>
        internal System.Windows.Forms.ToolStripTextBox simv;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.ToolStripButton toolStripButton4;
        internal System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// File name used by save and open. The clear button resets it to "save.saf".
        /// </summary>
        internal System.Windows.Forms.ToolStripTextBox fileBox;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        internal System.Windows.Forms.ToolStripLabel toolStripLabel3;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        /// <summary>
        /// Hidden until the key file matches. When ticked, it raises the minimum pass count to 2,
        /// strips separators after coding and re-inserts them after every second character before
        /// decoding.
        /// </summary>
        internal System.Windows.Forms.CheckBox checkBox3;
        /// <summary>
        /// Hidden until the key file matches. When ticked, Mirror runs on the plain text in both
        /// directions.
        /// </summary>
        internal System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Hidden until the key file matches. When ticked, Mirror runs on the coded text, which is
        /// then trimmed at the front and given a trailing separator.
        /// </summary>
        internal System.Windows.Forms.CheckBox checkBox2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        /// <summary>
        /// Source file path for file mode. It is opened for reading and can be overwritten
        /// afterwards when checkBox5 is ticked.
        /// </summary>
        internal System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Destination file path for file mode. It is opened with Rewrite, so its previous content
        /// is replaced.
        /// </summary>
        internal System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// When ticked in file mode, the source file's content is replaced with a fixed message
        /// once the coded copy is written.
        /// </summary>
        internal System.Windows.Forms.CheckBox checkBox5;
        /// <summary>
        /// Switches between text mode and file mode. It stays disabled unless the key file matches.
        /// </summary>
        internal System.Windows.Forms.CheckBox checkBox4;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        
        /// <summary>
        /// Initializes a new instance of the Form1 class.
        /// </summary>
        public Form1()
        {
            // PrepareState runs before InitializeComponent, so any code placed in it sees every
            // control field still null.
            this.PrepareState();
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Method PrepareState.
        /// </summary>
        public void PrepareState()
        {
        }
        
        /// <summary>
        /// Method textBox2_TextChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void textBox2_TextChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method button1_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void button1_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // The user's text is kept in ac because the layout swap below temporarily overwrites
            // inputBox, and the coders read from the box.
            string ac;
            ac = this.inputBox.Text;
            if (this.typenr.Checked)
            {
                // The swapped text is stored in inputBox rather than a local, because the coder
                // calls below take inputBox.Text. The last step restores ac.
                this.inputBox.Text = Unit1_implementation______.SwapLayout(ac);
            }
            // The default is written back to the toolbar, so the separator the user sees is the
            // one that was used.
            if (this.simv.Text == "")
            {
                this.simv.Text = "/";
            }
            // Binary coding accepts 2..9 passes and plain coding accepts 1..9. For example, "0"
            // becomes "2" here and "1" in the other branch, and "15" becomes "9" in both.
            if (this.typesc.Checked)
            {
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 2)
                {
                    this.shiftBox.Text = "2";
                }
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                {
                    this.shiftBox.Text = "9";
                }
            }
            else
            {
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 1)
                {
                    this.shiftBox.Text = "1";
                }
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                {
                    this.shiftBox.Text = "9";
                }
            }
            // The coder chosen here must match the decoder chosen by the decode handlers, which
            // test typesc the same way.
            if (this.typesc.Checked)
            {
                this.outputBox.Text = Unit1_implementation______.code_binary_simv(
                            PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                            this.inputBox.Text, 
                            this.simv.Text);
            }
            else
            {
                this.outputBox.Text = Unit1_implementation______.code_simv(
                            PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                            this.inputBox.Text, 
                            this.simv.Text);
            }
            // The digit shift runs on the already coded text, so decoding has to undo it first,
            // before calling the decoder.
            if (this.typecif.Checked)
            {
                this.outputBox.Text = Unit1_implementation______.ShiftDigits(
                            PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                            this.outputBox.Text, 
                            this.simv.Text);
            }
            // Restores the user's unswapped text, so only outputBox changes visibly.
            this.inputBox.Text = ac;
        }
        
        /// <summary>
        /// Method shiftBox_ValueChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void shiftBox_ValueChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method textBox1_TextChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void textBox1_TextChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method deco_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void deco_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Steps run in the reverse order of button1_Click: the digit shift is undone, then the
            // text is decoded, then the layout is swapped back. The coded text is saved in ac and
            // restored at the end.
            string ac;
            ac = this.outputBox.Text;
            if (this.simv.Text == "")
            {
                this.simv.Text = "/";
            }
            if (this.typesc.Checked)
            {
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 2)
                {
                    this.shiftBox.Text = "2";
                }
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                {
                    this.shiftBox.Text = "9";
                }
            }
            else
            {
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 1)
                {
                    this.shiftBox.Text = "1";
                }
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                {
                    this.shiftBox.Text = "9";
                }
            }
            // ShiftDigitsBack writes into outputBox because the decoder below reads
            // outputBox.Text.
            if (this.typecif.Checked)
            {
                this.outputBox.Text = Unit1_implementation______.ShiftDigitsBack(
                            PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                            this.outputBox.Text, 
                            this.simv.Text);
            }
            if (this.typesc.Checked)
            {
                this.inputBox.Text = Unit1_implementation______.decode_binary_simv(
                            PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                            this.outputBox.Text, 
                            this.simv.Text);
            }
            else
            {
                this.inputBox.Text = Unit1_implementation______.decode_simv(
                            PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                            this.outputBox.Text, 
                            this.simv.Text);
            }
            // Applied to the decoded text, matching the swap button1_Click made before coding.
            if (this.typenr.Checked)
            {
                this.inputBox.Text = Unit1_implementation______.SwapLayout(this.inputBox.Text);
            }
            // Puts the original coded text back, undoing the temporary digit-shift result left in
            // outputBox.
            this.outputBox.Text = ac;
        }
        
        /// <summary>
        /// Method clear_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void clear_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // In file mode, only the path boxes and the separator are reset. In text mode, both
            // text boxes, the pass count, the file name and the separator go back to their
            // start-up values.
            if (this.checkBox4.Checked)
            {
                this.textBox1.Text = "";
                this.textBox2.Text = "";
                this.simv.Text = "/";
            }
            else
            {
                this.inputBox.Text = "";
                this.outputBox.Text = "";
                this.shiftBox.Text = "1";
                this.fileBox.Text = "save.saf";
                this.simv.Text = "/";
            }
        }
        
        /// <summary>
        /// Method button2_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void button2_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Argument order is file name, coded text, pass count as text, then separator. The
            // open handlers read these fields back through three separate calls.
            Unit1_implementation______.savefile(this.fileBox.Text, this.outputBox.Text, this.shiftBox.Text, this.simv.Text);
        }
        
        /// <summary>
        /// Method label1_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void label1_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method opensaf_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void opensaf_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Each openfile call is passed the same file name and fills one field. shiftBox is set
            // first, then outputBox, then simv.
            this.shiftBox.Text = Unit1_implementation______.openfile1(this.fileBox.Text);
            this.outputBox.Text = Unit1_implementation______.openfile2(this.fileBox.Text);
            this.simv.Text = Unit1_implementation______.openfile3(this.fileBox.Text);
        }
        
        /// <summary>
        /// Method inputBox_TextChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void inputBox_TextChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method typesc_CheckedChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void typesc_CheckedChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method label4_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void label4_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method checkBox2_CheckedChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void checkBox2_CheckedChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method toolStripButton1_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void toolStripButton1_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Code button. In file mode it codes each line of textBox1's file into textBox2's
            // file. Otherwise it codes inputBox into outputBox with every optional step ticked.
            string a = "";
            string b = "";
            // Each PABCSystem.Text variable goes through TextFileInit before AssignFile and Reset
            // or Rewrite use it.
            PABCSystem.Text s1 = default(PABCSystem.Text);
            PABCSystem.PABCSystem.TextFileInit(ref s1);
            PABCSystem.Text s2 = default(PABCSystem.Text);
            PABCSystem.PABCSystem.TextFileInit(ref s2);
            string s3 = "";
            string s4 = "";
            if (this.checkBox4.Checked)
            {
                // File mode always uses code_simv, so only the plain 1..9 range applies here,
                // whatever typesc shows.
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 1)
                {
                    this.shiftBox.Text = "1";
                }
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                {
                    this.shiftBox.Text = "9";
                }
                // The comparison is on the text, so only a literal "1" is raised to 2. A value
                // such as "01" passes the clamp as 1 and stays unchanged.
                if (this.checkBox3.Checked && this.shiftBox.Text == "1")
                {
                    this.shiftBox.Text = "2";
                }
                // The source is opened for reading and the destination is created or truncated.
                // Both stay open until the loop ends.
                PABCSystem.PABCSystem.AssignFile(s1, this.textBox1.Text);
                PABCSystem.PABCSystem.AssignFile(s2, this.textBox2.Text);
                PABCSystem.PABCSystem.Reset(s1);
                PABCSystem.PABCSystem.Rewrite(s2);
                // Lines are coded independently with the same count and separator, so the output
                // file has one coded line for each input line.
                while (!PABCSystem.PABCSystem.Eof(s1))
                {
                    PABCSystem.PABCSystem.Readln(s1, ref b);
                    b = Unit1_implementation______.code_simv(PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), b, this.simv.Text);
                    if (this.checkBox3.Checked)
                    {
                        // Scans from the end so that deleting a character never shifts positions
                        // still to be visited. For example, "ab/cd/" with "/" becomes "abcd". Copy
                        // takes one character, so only a one-character simv can match.
                        for (int i = PABCSystem.PABCSystem.Length(b); i >= 1; i -= 1)
                        {
                            if (PABCSystem.PABCSystem.Copy(b, i, 1) == this.simv.Text)
                            {
                                PABCSystem.PABCSystem.Delete(ref b, i, 1);
                            }
                        }
                    }
                    PABCSystem.PABCSystem.Writeln(s2, b);
                }
                // Both files are closed before the source can be overwritten below.
                PABCSystem.PABCSystem.CloseFile(s1);
                PABCSystem.PABCSystem.CloseFile(s2);
                // Runs only after the coded copy is fully written and the source closed, then
                // replaces the source text with a fixed message.
                if (this.checkBox5.Checked)
                {
                    File.WriteAllText(this.textBox1.Text, "тут ничего нет");
                }
            }
            else
            {
                // Kept so inputBox can be restored after the swap and mirror steps, which write
                // into it.
                a = this.inputBox.Text;
                // This check sets the minimum to 2 even for plain coding. The typesc block below
                // can only raise the count further.
                if (this.checkBox3.Checked)
                {
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 2)
                    {
                        this.shiftBox.Text = "2";
                    }
                }
                // Layout swap runs first and Mirror second. Both write into inputBox because the
                // coders read from it.
                if (this.typenr.Checked)
                {
                    this.inputBox.Text = Unit1_implementation______.SwapLayout(a);
                }
                if (this.checkBox1.Checked)
                {
                    this.inputBox.Text = Unit1_implementation______.Mirror(this.inputBox.Text);
                }
                if (this.simv.Text == "")
                {
                    this.simv.Text = "/";
                }
                if (this.typesc.Checked)
                {
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 2)
                    {
                        this.shiftBox.Text = "2";
                    }
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                    {
                        this.shiftBox.Text = "9";
                    }
                }
                else
                {
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 1)
                    {
                        this.shiftBox.Text = "1";
                    }
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                    {
                        this.shiftBox.Text = "9";
                    }
                }
                if (this.typesc.Checked)
                {
                    this.outputBox.Text = Unit1_implementation______.code_binary_simv(
                                PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                                this.inputBox.Text, 
                                this.simv.Text);
                }
                else
                {
                    this.outputBox.Text = Unit1_implementation______.code_simv(
                                PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                                this.inputBox.Text, 
                                this.simv.Text);
                }
                if (this.typecif.Checked)
                {
                    this.outputBox.Text = Unit1_implementation______.ShiftDigits(
                                PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                                this.outputBox.Text, 
                                this.simv.Text);
                }
                // Restores the user's text. From here on, only outputBox is changed.
                this.inputBox.Text = a;
                // After Mirror, the first character is deleted and simv appended, so a result of
                // at least one character keeps its length.
                if (this.checkBox2.Checked)
                {
                    this.outputBox.Text = Unit1_implementation______.Mirror(this.outputBox.Text);
                    s3 = this.outputBox.Text;
                    PABCSystem.PABCSystem.Delete(ref s3, 1, 1);
                    s3 += this.simv.Text;
                    this.outputBox.Text = s3;
                }
                // Strips every simv character from the end backwards. The decode button rebuilds
                // separators after every second character, so stripped text decodes back only when
                // each coded unit is two characters long.
                if (this.checkBox3.Checked)
                {
                    s4 = this.outputBox.Text;
                    for (int i = PABCSystem.PABCSystem.Length(s4); i >= 1; i -= 1)
                    {
                        if (PABCSystem.PABCSystem.Copy(s4, i, 1) == this.simv.Text)
                        {
                            PABCSystem.PABCSystem.Delete(ref s4, i, 1);
                        }
                    }
                    this.outputBox.Text = s4;
                }
            }
        }
        
        /// <summary>
        /// Method toolStripButton2_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void toolStripButton2_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Decode button. It mirrors the code button's two modes and applies the inverse steps
            // in reverse order.
            string a = "";
            string b = "";
            string s1 = "";
            string s2 = "";
            PABCSystem.Text s3 = default(PABCSystem.Text);
            PABCSystem.PABCSystem.TextFileInit(ref s3);
            PABCSystem.Text s4 = default(PABCSystem.Text);
            PABCSystem.PABCSystem.TextFileInit(ref s4);
            if (this.checkBox4.Checked)
            {
                // Only the 1..9 range is applied here because file mode always decodes with
                // decode_simv.
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 1)
                {
                    this.shiftBox.Text = "1";
                }
                if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                {
                    this.shiftBox.Text = "9";
                }
                PABCSystem.PABCSystem.AssignFile(s3, this.textBox1.Text);
                PABCSystem.PABCSystem.AssignFile(s4, this.textBox2.Text);
                PABCSystem.PABCSystem.Reset(s3);
                PABCSystem.PABCSystem.Rewrite(s4);
                // Each source line is decoded on its own and written as one line of the
                // destination file.
                while (!PABCSystem.PABCSystem.Eof(s3))
                {
                    PABCSystem.PABCSystem.Readln(s3, ref s2);
                    // The literal "1" check runs on every line, but it can change shiftBox only
                    // the first time.
                    if (this.checkBox3.Checked)
                    {
                        if (this.shiftBox.Text == "1")
                        {
                            this.shiftBox.Text = "2";
                        }
                        // Re-inserts simv after every second character. For example, "abcd" with
                        // "/" becomes "ab/cd/" and "abc" becomes "ab/c". s1 is cleared afterwards
                        // because it accumulates across lines.
                        for (int i = 1; i <= PABCSystem.PABCSystem.Length(s2); i += 1)
                        {
                            s1 += PABCSystem.PABCSystem.Copy(s2, i, 1);
                            if (i % 2 == 0)
                            {
                                s1 += this.simv.Text;
                            }
                        }
                        s2 = s1;
                        s1 = "";
                    }
                    PABCSystem.PABCSystem.Writeln(s4, Unit1_implementation______.decode_simv(PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), s2, this.simv.Text));
                }
                // Both files are closed before the source can be overwritten below.
                PABCSystem.PABCSystem.CloseFile(s3);
                PABCSystem.PABCSystem.CloseFile(s4);
                if (this.checkBox5.Checked)
                {
                    File.WriteAllText(this.textBox1.Text, "тут ничего нет");
                }
            }
            else
            {
                // The coded text is kept so it can be restored after the separator, mirror and
                // digit steps rewrite outputBox.
                a = this.outputBox.Text;
                if (this.checkBox3.Checked)
                {
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 2)
                    {
                        this.shiftBox.Text = "2";
                    }
                    // Same every-second-character insertion as file mode, but it reads
                    // outputBox.Text directly and writes the rebuilt text back into the box.
                    for (int i = 1; i <= PABCSystem.PABCSystem.Length(this.outputBox.Text); i += 1)
                    {
                        s1 += PABCSystem.PABCSystem.Copy(this.outputBox.Text, i, 1);
                        if (i % 2 == 0)
                        {
                            s1 += this.simv.Text;
                        }
                    }
                    this.outputBox.Text = s1;
                    s1 = "";
                }
                // This runs before the empty-separator default below, so the inline fallback
                // supplies "/" when simv is still empty.
                if (this.checkBox2.Checked)
                {
                    this.outputBox.Text = Unit1_implementation______.Mirror(this.outputBox.Text);
                    b = this.outputBox.Text;
                    PABCSystem.PABCSystem.Delete(ref b, 1, 1);
                    b += this.simv.Text == "" ? "/" : this.simv.Text;
                    this.outputBox.Text = b;
                }
                if (this.simv.Text == "")
                {
                    this.simv.Text = "/";
                }
                if (this.typesc.Checked)
                {
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 2)
                    {
                        this.shiftBox.Text = "2";
                    }
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                    {
                        this.shiftBox.Text = "9";
                    }
                }
                else
                {
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) < 1)
                    {
                        this.shiftBox.Text = "1";
                    }
                    if (PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text) > 9)
                    {
                        this.shiftBox.Text = "9";
                    }
                }
                // Undoes the digit shift first, because the code button applied it last, after the
                // main coder.
                if (this.typecif.Checked)
                {
                    this.outputBox.Text = Unit1_implementation______.ShiftDigitsBack(
                                PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                                this.outputBox.Text, 
                                this.simv.Text);
                }
                // The decoder is chosen by typesc, the same way the code button chose its coder.
                if (this.typesc.Checked)
                {
                    this.inputBox.Text = Unit1_implementation______.decode_binary_simv(
                                PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                                this.outputBox.Text, 
                                this.simv.Text);
                }
                else
                {
                    this.inputBox.Text = Unit1_implementation______.decode_simv(
                                PABCSystem.PABCSystem.StrToInt(this.shiftBox.Text), 
                                this.outputBox.Text, 
                                this.simv.Text);
                }
                // Swap then Mirror are applied to the decoded text in inputBox, each reading the
                // previous step's result.
                if (this.typenr.Checked)
                {
                    this.inputBox.Text = Unit1_implementation______.SwapLayout(this.inputBox.Text);
                }
                if (this.checkBox1.Checked)
                {
                    this.inputBox.Text = Unit1_implementation______.Mirror(this.inputBox.Text);
                }
                // Puts back the coded text saved in a, so only inputBox shows a change.
                this.outputBox.Text = a;
            }
        }
        
        /// <summary>
        /// Method toolStripButton4_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void toolStripButton4_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Saves only when fileBox holds at least one character.
            if (PABCSystem.PABCSystem.Length(this.fileBox.Text) > 0)
            {
                Unit1_implementation______.savefile(this.fileBox.Text, this.outputBox.Text, this.shiftBox.Text, this.simv.Text);
            }
        }
        
        /// <summary>
        /// Method toolStripButton5_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void toolStripButton5_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Loads only when a file name is given. The three fields are filled in the same order
            // as opensaf_Click.
            if (PABCSystem.PABCSystem.Length(this.fileBox.Text) > 0)
            {
                this.shiftBox.Text = Unit1_implementation______.openfile1(this.fileBox.Text);
                this.outputBox.Text = Unit1_implementation______.openfile2(this.fileBox.Text);
                this.simv.Text = Unit1_implementation______.openfile3(this.fileBox.Text);
            }
        }
        
        /// <summary>
        /// Method checkBox1_CheckedChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void checkBox1_CheckedChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method toolStripButton3_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void toolStripButton3_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Exchanges the pair of boxes that belongs to the current mode: path boxes in file
            // mode, text boxes otherwise. This lets a result be fed straight back in.
            string a;
            if (this.checkBox4.Checked)
            {
                a = this.textBox1.Text;
                this.textBox1.Text = this.textBox2.Text;
                this.textBox2.Text = a;
            }
            else
            {
                a = this.inputBox.Text;
                this.inputBox.Text = this.outputBox.Text;
                this.outputBox.Text = a;
            }
        }
        
        /// <summary>
        /// Method simv_Click.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void simv_Click(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method Form1_Load.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void Form1_Load(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Reads the first line of ascii.key, a relative path resolved against the working
            // directory. On an exact match, it shows checkBox1 to checkBox3 and enables checkBox4.
            PABCSystem.Text s1 = default(PABCSystem.Text);
            PABCSystem.PABCSystem.TextFileInit(ref s1);
            string s2;
            string s3 = "";
            string s4;
            // Compared as an exact string with the key file's first line. It is used only for that
            // comparison.
            s2 = "525747525647525647555447545347565047";
            s4 = "ascii.key";
            PABCSystem.PABCSystem.Assign(s1, s4);
            // A missing key file leaves the extra options hidden and file mode disabled.
            if (PABCSystem.PABCSystem.FileExists(s4))
            {
                PABCSystem.PABCSystem.Reset(s1);
                PABCSystem.PABCSystem.Readln(s1, ref s3);
                if (s3 == s2)
                {
                    this.checkBox1.Visible = true;
                    this.checkBox2.Visible = true;
                    this.checkBox3.Visible = true;
                    this.checkBox4.Enabled = true;
                }
            }
            // The path boxes and the delete option start disabled, because file mode is off until
            // checkBox4 is ticked.
            this.textBox1.Enabled = false;
            this.textBox2.Enabled = false;
            this.checkBox5.Enabled = false;
        }
        
        /// <summary>
        /// Method checkBox3_CheckedChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void checkBox3_CheckedChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Method checkBox4_CheckedChanged.
        /// </summary>
        /// <param name="sender">Parameter sender.</param>
        /// <param name="e">Parameter e.</param>
        internal void checkBox4_CheckedChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // File mode disables the text boxes and the text-only options and enables the path
            // boxes and checkBox5. checkBox3 stays usable in both modes because both file loops
            // read it.
            if (this.checkBox4.Checked)
            {
                this.inputBox.Enabled = false;
                this.outputBox.Enabled = false;
                this.textBox1.Enabled = true;
                this.textBox2.Enabled = true;
                this.checkBox5.Enabled = true;
                this.typesc.Enabled = false;
                this.typenr.Enabled = false;
                this.typecif.Enabled = false;
                this.checkBox1.Enabled = false;
                this.checkBox2.Enabled = false;
            }
            else
            {
                // Returning to text mode restores the start-up enabled state. The Checked values
                // set earlier are kept.
                this.inputBox.Enabled = true;
                this.outputBox.Enabled = true;
                this.textBox1.Enabled = false;
                this.textBox2.Enabled = false;
                this.checkBox5.Enabled = false;
                this.typesc.Enabled = true;
                this.typenr.Enabled = true;
                this.typecif.Enabled = true;
                this.checkBox1.Enabled = true;
                this.checkBox2.Enabled = true;
            }
        }
        
        /// <summary>
        /// Initializes the component.
        /// </summary>
        internal void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.inputBox = new System.Windows.Forms.TextBox();
            this.outputBox = new System.Windows.Forms.TextBox();
            this.typesc = new System.Windows.Forms.CheckBox();
            this.typenr = new System.Windows.Forms.CheckBox();
            this.typecif = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.clear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.shiftBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.simv = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.fileBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.inputBox.Location = new System.Drawing.Point(12, 29);
            this.inputBox.Multiline = true;
            this.inputBox.Name = "inputBox";
            this.inputBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.inputBox.Size = new System.Drawing.Size(597, 65);
            this.inputBox.TabIndex = 0;
            this.inputBox.TextChanged += new System.EventHandler(this.inputBox_TextChanged);
            this.outputBox.Location = new System.Drawing.Point(12, 120);
            this.outputBox.Multiline = true;
            this.outputBox.Name = "outputBox";
            this.outputBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.outputBox.Size = new System.Drawing.Size(597, 66);
            this.outputBox.TabIndex = 1;
            this.outputBox.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.typesc.Location = new System.Drawing.Point(615, 29);
            this.typesc.Name = "typesc";
            this.typesc.Size = new System.Drawing.Size(143, 21);
            this.typesc.TabIndex = 19;
            this.typesc.Text = "двоичное шифрование";
            this.typesc.UseVisualStyleBackColor = true;
            this.typesc.CheckedChanged += new System.EventHandler(this.typesc_CheckedChanged);
            this.typenr.Location = new System.Drawing.Point(615, 56);
            this.typenr.Name = "typenr";
            this.typenr.Size = new System.Drawing.Size(168, 21);
            this.typenr.TabIndex = 31;
            this.typenr.Text = "неправильная раскладка";
            this.typenr.UseVisualStyleBackColor = true;
            this.typecif.Location = new System.Drawing.Point(615, 83);
            this.typecif.Name = "typecif";
            this.typecif.Size = new System.Drawing.Size(151, 21);
            this.typecif.TabIndex = 32;
            this.typecif.Text = "непонятные цифры";
            this.typecif.UseVisualStyleBackColor = true;
            this.typecif.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.clear,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.shiftBox,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.simv,
            this.toolStripSeparator4,
            this.toolStripButton4,
            this.toolStripButton5,
            this.fileBox,
            this.toolStripSeparator6,
            this.toolStripLabel3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(778, 25);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            this.clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.clear.Image = ((System.Drawing.Image)(resources.GetObject("clear.Image")));
            this.clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clear.Name = "clear";
            this.clear.Size = new System.Drawing.Size(23, 22);
            this.clear.Text = "Clear";
            this.clear.Click += new System.EventHandler(this.clear_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Code";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Decode";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Swap";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(84, 22);
            this.toolStripLabel1.Text = "Шифрований:";
            this.shiftBox.Name = "shiftBox";
            this.shiftBox.Size = new System.Drawing.Size(35, 25);
            this.shiftBox.Text = "1";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(185, 22);
            this.toolStripLabel2.Text = "Символ между шифрованиями:";
            this.simv.Name = "simv";
            this.simv.Size = new System.Drawing.Size(35, 25);
            this.simv.Text = "/";
            this.simv.Click += new System.EventHandler(this.simv_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Save";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Open";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            this.fileBox.Name = "fileBox";
            this.fileBox.Size = new System.Drawing.Size(100, 25);
            this.fileBox.Text = "save.saf";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(130, 22);
            this.toolStripLabel3.Text = "Методы шифрования:";
            this.label1.Location = new System.Drawing.Point(458, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 20);
            this.label1.TabIndex = 34;
            this.label1.Text = "DECODE ↑                                        ";
            this.label2.Location = new System.Drawing.Point(60, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 19);
            this.label2.TabIndex = 35;
            this.label2.Text = "CODE ↓\r\n";
            this.checkBox3.Location = new System.Drawing.Point(615, 165);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(129, 21);
            this.checkBox3.TabIndex = 38;
            this.checkBox3.Text = "Ничего лишнего";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            this.checkBox1.Location = new System.Drawing.Point(615, 110);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(151, 21);
            this.checkBox1.TabIndex = 39;
            this.checkBox1.Text = "Зеркало(1)";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox2.Location = new System.Drawing.Point(615, 137);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(129, 21);
            this.checkBox2.TabIndex = 37;
            this.checkBox2.Text = "Зеркало(2)";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            this.label3.Location = new System.Drawing.Point(12, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 21);
            this.label3.TabIndex = 41;
            this.label3.Text = "input:";
            this.label4.Location = new System.Drawing.Point(196, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 21);
            this.label4.TabIndex = 42;
            this.label4.Text = "output:";
            this.textBox1.Location = new System.Drawing.Point(60, 198);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(123, 20);
            this.textBox1.TabIndex = 43;
            this.textBox2.Location = new System.Drawing.Point(238, 198);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(123, 20);
            this.textBox2.TabIndex = 44;
            this.checkBox5.Location = new System.Drawing.Point(367, 198);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(170, 23);
            this.checkBox5.TabIndex = 45;
            this.checkBox5.Text = "Удалять шифруемый фаил";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(574, 198);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(170, 23);
            this.checkBox4.TabIndex = 46;
            this.checkBox4.Text = "шифрование файлов (beta)";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(778, 227);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.typecif);
            this.Controls.Add(this.typenr);
            this.Controls.Add(this.typesc);
            this.Controls.Add(this.outputBox);
            this.Controls.Add(this.inputBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(794, 265);
            this.MinimumSize = new System.Drawing.Size(794, 265);
            this.Name = "Form1";
            this.Text = "ASCII+ v11.4";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
