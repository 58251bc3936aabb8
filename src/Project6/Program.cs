/*
 * Turns text into a chain of separator-ended tokens, one per character, and back, repeating the
 * process for a chosen number of rounds, with optional binary rewriting of the tokens. It also
 * holds character helpers for digit rotation, keyboard-layout swapping and string reversal. Main
 * runs Initialize, then InitializeFiles, then RunCommand. RunCommand either opens a Windows Forms
 * window or dispatches on the first command-line argument, reading from and writing to text, files
 * or other programs. The branches share the static fields Level, textt, textt2 and Input, so
 * InitializeFiles must run before any branch touches the file handles.
 */
using System;

namespace Project6
{
  /// <summary>
  /// All members are static and the fields are shared by every branch of RunCommand, so after a
  /// command has run they hold its level, its file handles and its last input.
  /// </summary>
  public class Program
  {
    /// <summary>
    /// Set from the second argument and clamped to 1..9 before any encode or decode in RunCommand;
    /// it is the number of rounds given to code or decode.
    /// </summary>
    public static Int32 Level;
    
    /// <summary>
    /// Text-file handle reused for every single-file read and write in RunCommand; InitializeFiles
    /// must prepare it before Assign is called on it.
    /// </summary>
    public static PABCSystem.Text textt;
    
    /// <summary>
    /// Second handle, used only as the output of the line-by-line allfile commands, where textt
    /// stays open for reading at the same time.
    /// </summary>
    public static PABCSystem.Text textt2;
    
    /// <summary>
    /// Receives the text read from an input file; InitializeFiles sets it to an empty string before
    /// any command reads into it.
    /// </summary>
    public static System.String Input;
    
    /// <summary>
    /// Guard read by Initialize so that its setup runs once per process.
    /// </summary>
    public static System.Boolean IsInitialized;
    
    /// <summary>
    /// A single-threaded apartment is needed by the Windows Forms window that RunCommand opens when
    /// no arguments are given.
    /// </summary>
    [System.STAThreadAttribute()]
    public static void Main()
    {
      Project6.Program.Initialize();
      // Must come before RunCommand, which assigns file paths to textt and textt2.
      Project6.Program.InitializeFiles();
      Project6.Program.RunCommand();
      // Runs after RunCommand returns, and so, in window mode, only after the window has closed.
      PABCSystem_implementation______.PABCSystem_implementation______.ft();
    }
    
    /// <summary>
    /// Returns radix raised to exponent, with the exponent given first; Power(3, 2) multiplies 2 in
    /// three times: 2, 4, 8.
    /// </summary>
    public static System.Int32 Power(System.Int32 exponent, System.Int32 radix)
    {
      System.Int32 result = default(System.Int32);
      // A zero exponent gives 1 at once; a negative exponent skips the loop and leaves result at
      // 0.
      if (exponent == 0) 
      {
        result = 1;
      }
      else 
      {
        System.Int32 product = 1;
        for (System.Int32 count = 1; count <= exponent; count++)
        {
          product *= radix;
          result = product;
        }
      }
      
      return result;
    }
    
    /// <summary>
    /// Encodes each character of slovo as the fp piece for its character code followed by '/', and
    /// repeats this for level rounds; decode undoes it with the same level.
    /// </summary>
    public static System.String code(System.Int32 level, System.String slovo)
    {
      System.String result = "";
      // Each round encodes the whole output of the previous round, separators included, so the
      // text grows with every round; a level of 0 or below returns an empty string.
      for (System.Int32 round = 1; round <= level; round++)
      {
        result = "";
        System.Int32 length = PABCSystem.PABCSystem.Length(slovo);
        for (System.Int32 pos = 1; pos <= length; pos++)
        {
          System.Int32 charCode = 0;
          // Finds the character's code by counting up from 1 until Chr of the counter equals the
          // character, so the work per character grows with its code.
          while (true)
          {
            charCode = charCode + 1;
            if (PABCSystem.PABCSystem.Copy(slovo, pos, 1) == PABCSystem.PABCSystem.Chr(((System.UInt16)(charCode))).ToString())
            {
              // Every token ends with '/', the delimiter decode splits on, so the output of
              // non-empty input always ends with '/'.
              result = PABCSystem.PABCSystem.fp(result, charCode) + "/";
              break;
            }
          }
        }
        // The output of this round becomes the input of the next.
        slovo = result;
      }
      return result;
    }
    
    /// <summary>
    /// Reverses code: it splits slovo on '/' and turns each token back into the character whose
    /// code gives that token through fp, for level rounds.
    /// </summary>
    public static System.String decode(System.Int32 level, System.String slovo)
    {
      System.String result = "";
      // number and charCode live outside the round loop; they are reset only after a token has
      // been matched.
      System.String number = "";
      System.Int32 charCode = 0;
      for (System.Int32 round = 1; round <= level; round++)
      {
        result = "";
        System.Int32 length = PABCSystem.PABCSystem.Length(slovo);
        for (System.Int32 pos = 1; pos <= length; pos++)
        {
          // Characters other than '/' are gathered into number, and each '/' closes the token.
          if (PABCSystem.PABCSystem.Copy(slovo, pos, 1) != "/")
          {
            number = number + PABCSystem.PABCSystem.Copy(slovo, pos, 1);
          }
          else
          {
            // Tries codes 1 to 65536 in order until fp of the code equals the token, so only
            // tokens of the form code writes can be decoded.
            while (true)
            {
              charCode = charCode + 1;
              // Past the last possible code the token cannot be decoded, and a FormatException
              // naming it is raised.
              if (charCode > 65536) throw new System.FormatException("\"" + number + "\" is not a character code");
              if (number == PABCSystem.PABCSystem.fp(charCode, ""))
              {
                result = result + PABCSystem.PABCSystem.Chr(((System.UInt16)(charCode))).ToString();
                number = "";
                charCode = 0;
                break;
              }
            }
          }
        }
        // Each round peels off one round of code, so the level must match the one used to encode
        // for the original text to come back.
        slovo = result;
      }
      return result;
    }
    
    /// <summary>
    /// Works the same way as code, but ends each token with simv in place of '/'; decode_simv
    /// reverses it with the same level and simv.
    /// </summary>
    public static System.String code_simv(System.Int32 level, System.String slovo, System.String
    simv)
    {
      System.String result = "";
      for (System.Int32 round = 1; round <= level; round++)
      {
        result = "";
        System.Int32 length = PABCSystem.PABCSystem.Length(slovo);
        for (System.Int32 pos = 1; pos <= length; pos++)
        {
          System.Int32 charCode = 0;
          while (true)
          {
            charCode = charCode + 1;
            if (PABCSystem.PABCSystem.Copy(slovo, pos, 1) == PABCSystem.PABCSystem.Chr(((System.UInt16)(charCode))).ToString())
            {
              // simv is appended as given, so here it may be any length, but decode_simv looks for
              // it one character at a time.
              result = PABCSystem.PABCSystem.fp(result, charCode) + simv;
              break;
            }
          }
        }
        slovo = result;
      }
      return result;
    }
    
    /// <summary>
    /// Works the same way as decode, but splits on simv in place of '/'.
    /// </summary>
    public static System.String decode_simv(System.Int32 level, System.String slovo, System.String
    simv)
    {
      System.String result = "";
      System.String number = "";
      System.Int32 charCode = 0;
      for (System.Int32 round = 1; round <= level; round++)
      {
        result = "";
        System.Int32 length = PABCSystem.PABCSystem.Length(slovo);
        for (System.Int32 pos = 1; pos <= length; pos++)
        {
          // One character at a time is compared with simv, so only a one-character separator ever
          // closes a token, and that character must not occur inside the fp pieces.
          if (PABCSystem.PABCSystem.Copy(slovo, pos, 1) != simv)
          {
            number = number + PABCSystem.PABCSystem.Copy(slovo, pos, 1);
          }
          else
          {
            while (true)
            {
              charCode = charCode + 1;
              if (charCode > 65536) throw new System.FormatException("\"" + number + "\" is not a character code");
              if (number == PABCSystem.PABCSystem.fp(charCode, ""))
              {
                result = result + PABCSystem.PABCSystem.Chr(((System.UInt16)(charCode))).ToString();
                number = "";
                charCode = 0;
                break;
              }
            }
          }
        }
        slovo = result;
      }
      return result;
    }
    
    /// <summary>
    /// Reads the decimal digits of a as bits, lowest digit first, and returns their value as
    /// decimal text; for 1011 it adds 1*1 + 1*2 + 0*4 + 1*8 = 11 and returns "11".
    /// </summary>
    public static System.String BinaryToDecimal(System.Int64 a)
    {
      System.Int32 position = 0;
      System.Int32 value = 0;
      System.Int64 rest;
      // A do-while makes an input of 0 take one pass and return "0"; digits above 1 are not
      // rejected, so 12 gives 2*1 + 1*2 = 4.
      do
      {
        System.Int32 digit = (System.Int32)(a % 10);
        rest = a / 10;
        // Power(position, 2) is 2 to the power position, because Power takes the exponent first.
        value += digit * Project6.Program.Power(position, 2);
        position = position + 1;
        a = rest;
      }
      while (rest != 0);
      return PABCSystem.PABCSystem.IntToStr(value);
    }
    
    /// <summary>
    /// Writes n in binary by collecting bits lowest first and then reversing them; for 6 it
    /// collects 0 (n becomes 3), 1 (n becomes 1) and 1 (n becomes 0), giving "011" and then "110".
    /// </summary>
    public static System.String DecimalToBinary(System.Int32 n)
    {
      System.String reversed = "";
      System.String result = "";
      // Zero or a negative n skips the loop and returns an empty string.
      while (n > 0)
      {
        if (n % 2 == 0)
        {
          reversed = reversed + "0";
        }
        else
        {
          reversed = reversed + "1";
          // Taking away the odd bit before halving keeps the division exact.
          n = n - 1;
        }
        n = n / 2;
      }
      // Walks the collected bits backwards to put the highest bit first.
      for (System.Int32 pos = PABCSystem.PABCSystem.Length(reversed); pos >= 1; pos--)
      {
        result = result + reversed[pos - 1];
      }
      return result;
    }
    
    /// <summary>
    /// Runs every round of code first and then rewrites each '/'-ended token as binary digits, so
    /// the binary step is applied once and not per round.
    /// </summary>
    public static System.String code_binary(System.Int32 level, System.String x)
    {
      System.String number = "";
      System.String result = "";
      System.String encoded = Project6.Program.code(level, x);
      System.Int32 length = PABCSystem.PABCSystem.Length(encoded);
      for (System.Int32 pos = 1; pos <= length; pos++)
      {
        if (encoded[pos - 1] == '/')
        {
          // StrToInt parses the token, so this needs code's tokens to be integer text;
          // DecimalToBinary then gives its bits.
          result = result + Project6.Program.DecimalToBinary(PABCSystem.PABCSystem.StrToInt(number)) + "/";
          number = "";
        }
        else
        {
          number = number + encoded[pos - 1];
        }
      }
      // Because code's output ends with '/', number is empty here and no trailing piece is left
      // out.
      return result;
    }
    
    /// <summary>
    /// Undoes code_binary in the reverse order: each binary token is first turned back into decimal
    /// text, and only then does decode run its level rounds.
    /// </summary>
    public static System.String decode_binary(System.Int32 level, System.String x)
    {
      System.String number = "";
      System.String result = "";
      System.Int32 length = PABCSystem.PABCSystem.Length(x);
      for (System.Int32 pos = 1; pos <= length; pos++)
      {
        if (x[pos - 1] == '/')
        {
          // StrToInt64 lets a token hold up to 19 digits, so a 16-bit token such as
          // 1111111111111111 still parses; any digits after the last '/' are dropped.
          result = result + Project6.Program.BinaryToDecimal(PABCSystem.PABCSystem.StrToInt64(number)) + "/";
          number = "";
        }
        else
        {
          number = number + x[pos - 1];
        }
      }
      result = decode(level, result);
      return result;
    }
    
    /// <summary>
    /// Works the same way as code_binary, but with simv as the separator both in code_simv and when
    /// splitting; each character is compared as a one-character string, so only a one-character
    /// simv is recognised.
    /// </summary>
    public static System.String code_binary_simv(System.Int32 level, System.String x, System.String simv)
    {
      System.String number = "";
      System.String result = "";
      System.String encoded = Project6.Program.code_simv(level, x, simv);
      System.Int32 length = PABCSystem.PABCSystem.Length(encoded);
      for (System.Int32 pos = 1; pos <= length; pos++)
      {
        if (System.Convert.ToString(encoded[pos - 1]) == simv)
        {
          result = result + Project6.Program.DecimalToBinary(PABCSystem.PABCSystem.StrToInt(number)) + simv;
          number = "";
        }
        else
        {
          number = number + System.Convert.ToString(encoded[pos - 1]);
        }
      }
      return result;
    }
    
    /// <summary>
    /// Works the same way as decode_binary, but with simv: the binary tokens are converted back
    /// first, then decode_simv runs level rounds with the same simv.
    /// </summary>
    public static System.String decode_binary_simv(System.Int32 level, System.String x, System.String
    simv)
    {
      System.String number = "";
      System.String result = "";
      System.Int32 length = PABCSystem.PABCSystem.Length(x);
      for (System.Int32 pos = 1; pos <= length; pos++)
      {
        if (System.Convert.ToString(x[pos - 1]) == simv)
        {
          result = result + Project6.Program.BinaryToDecimal(PABCSystem.PABCSystem.StrToInt64(number)) + simv;
          number = "";
        }
        else
        {
          number = number + System.Convert.ToString(x[pos - 1]);
        }
      }
      result = decode_simv(level, result, simv);
      return result;
    }
    
    /// <summary>
    /// Rotates one digit forward by level steps around 0..9, with 9 wrapping to 0; for level 3 and
    /// "8" it steps to 9, 0, 1 and returns "1".
    /// </summary>
    public static System.String ShiftDigit(System.Int32 level, System.String x)
    {
      System.Int32 digit = PABCSystem.PABCSystem.StrToInt(x);
      for (System.Int32 count = 1; count <= level; count++)
      {
        // Only values 0..9 match a branch, so a parsed value outside that range comes back
        // unchanged; ten steps make a full cycle.
        if (digit == 1) digit = 2;
        else if (digit == 2) digit = 3;
        else if (digit == 3) digit = 4;
        else if (digit == 4) digit = 5;
        else if (digit == 5) digit = 6;
        else if (digit == 6) digit = 7;
        else if (digit == 7) digit = 8;
        else if (digit == 8) digit = 9;
        else if (digit == 9) digit = 0;
        else if (digit == 0) digit = 1;
      }
      return PABCSystem.PABCSystem.IntToStr(digit);
    }
    
    /// <summary>
    /// Rotates one digit backward by level steps, with 0 wrapping to 9, which undoes ShiftDigit for
    /// the same level; for level 3 and "1" it steps to 0, 9, 8 and returns "8".
    /// </summary>
    public static System.String ShiftDigitBack(System.Int32 level, System.String x)
    {
      System.Int32 digit = PABCSystem.PABCSystem.StrToInt(x);
      for (System.Int32 count = 1; count <= level; count++)
      {
        if (digit == 1) digit = 0;
        else if (digit == 2) digit = 1;
        else if (digit == 3) digit = 2;
        else if (digit == 4) digit = 3;
        else if (digit == 5) digit = 4;
        else if (digit == 6) digit = 5;
        else if (digit == 7) digit = 6;
        else if (digit == 8) digit = 7;
        else if (digit == 9) digit = 8;
        else if (digit == 0) digit = 9;
      }
      return PABCSystem.PABCSystem.IntToStr(digit);
    }
    
    /// <summary>
    /// Maps a character to the one on the same key of the other keyboard layout, Latin QWERTY to
    /// Russian ЙЦУКЕН and back, in both upper and lower case; anything not listed is returned
    /// unchanged.
    /// </summary>
    public static System.String SwapLayoutChar(System.String x)
    {
      System.String result;
      // Most pairs are listed in both directions, so two passes restore the text, but '/' and 'ю'
      // both map to '.' and '.' maps back to 'ю', so a '/' comes back as 'ю'; '"' pairs with 'э'
      // while '?' pairs with 'Э'.
      if (x == "q") result = "й";
      else if (x == "w") result = "ц";
      else if (x == "e") result = "у";
      else if (x == "r") result = "к";
      else if (x == "t") result = "е";
      else if (x == "y") result = "н";
      else if (x == "u") result = "г";
      else if (x == "i") result = "ш";
      else if (x == "o") result = "щ";
      else if (x == "p") result = "з";
      else if (x == "[") result = "х";
      else if (x == "]") result = "ъ";
      else if (x == "a") result = "ф";
      else if (x == "s") result = "ы";
      else if (x == "d") result = "в";
      else if (x == "f") result = "а";
      else if (x == "g") result = "п";
      else if (x == "h") result = "р";
      else if (x == "j") result = "о";
      else if (x == "k") result = "л";
      else if (x == "l") result = "д";
      else if (x == ";") result = "ж";
      else if (x == "\"") result = "э";
      else if (x == "z") result = "я";
      else if (x == "x") result = "ч";
      else if (x == "c") result = "с";
      else if (x == "v") result = "м";
      else if (x == "b") result = "и";
      else if (x == "n") result = "т";
      else if (x == "m") result = "ь";
      else if (x == ",") result = "б";
      else if (x == ".") result = "ю";
      else if (x == "/") result = ".";
      else if (x == "й") result = "q";
      else if (x == "ц") result = "w";
      else if (x == "у") result = "e";
      else if (x == "к") result = "r";
      else if (x == "е") result = "t";
      else if (x == "н") result = "y";
      else if (x == "г") result = "u";
      else if (x == "ш") result = "i";
      else if (x == "щ") result = "o";
      else if (x == "з") result = "p";
      else if (x == "х") result = "[";
      else if (x == "ъ") result = "]";
      else if (x == "ф") result = "a";
      else if (x == "ы") result = "s";
      else if (x == "в") result = "d";
      else if (x == "а") result = "f";
      else if (x == "п") result = "g";
      else if (x == "р") result = "h";
      else if (x == "о") result = "j";
      else if (x == "л") result = "k";
      else if (x == "д") result = "l";
      else if (x == "ж") result = ";";
      else if (x == "э") result = "\"";
      else if (x == "я") result = "z";
      else if (x == "ч") result = "x";
      else if (x == "с") result = "c";
      else if (x == "м") result = "v";
      else if (x == "и") result = "b";
      else if (x == "т") result = "n";
      else if (x == "ь") result = "m";
      else if (x == "б") result = ",";
      else if (x == "Q") result = "Й";
      else if (x == "W") result = "Ц";
      else if (x == "E") result = "У";
      else if (x == "R") result = "К";
      else if (x == "T") result = "Е";
      else if (x == "Y") result = "Н";
      else if (x == "U") result = "Г";
      else if (x == "I") result = "Ш";
      else if (x == "O") result = "Щ";
      else if (x == "P") result = "З";
      else if (x == "{") result = "Х";
      else if (x == "}") result = "Ъ";
      else if (x == "A") result = "Ф";
      else if (x == "S") result = "Ы";
      else if (x == "D") result = "В";
      else if (x == "F") result = "А";
      else if (x == "G") result = "П";
      else if (x == "H") result = "Р";
      else if (x == "J") result = "О";
      else if (x == "K") result = "Л";
      else if (x == "L") result = "Д";
      else if (x == ":") result = "Ж";
      else if (x == "?") result = "Э";
      else if (x == "Z") result = "Я";
      else if (x == "X") result = "Ч";
      else if (x == "C") result = "С";
      else if (x == "V") result = "М";
      else if (x == "B") result = "И";
      else if (x == "N") result = "Т";
      else if (x == "M") result = "Ь";
      else if (x == "<") result = "Б";
      else if (x == ">") result = "Ю";
      else if (x == "Й") result = "Q";
      else if (x == "Ц") result = "W";
      else if (x == "У") result = "E";
      else if (x == "К") result = "R";
      else if (x == "Е") result = "T";
      else if (x == "Н") result = "Y";
      else if (x == "Г") result = "U";
      else if (x == "Ш") result = "I";
      else if (x == "Щ") result = "O";
      else if (x == "З") result = "P";
      else if (x == "Х") result = "{";
      else if (x == "Ъ") result = "}";
      else if (x == "Ф") result = "A";
      else if (x == "Ы") result = "S";
      else if (x == "В") result = "D";
      else if (x == "А") result = "F";
      else if (x == "П") result = "G";
      else if (x == "Р") result = "H";
      else if (x == "О") result = "J";
      else if (x == "Л") result = "K";
      else if (x == "Д") result = "L";
      else if (x == "Ж") result = ":";
      else if (x == "Э") result = "?";
      else if (x == "Я") result = "Z";
      else if (x == "Ч") result = "X";
      else if (x == "С") result = "C";
      else if (x == "М") result = "V";
      else if (x == "И") result = "B";
      else if (x == "Т") result = "N";
      else if (x == "Ь") result = "M";
      else if (x == "Б") result = "<";
      else if (x == "Ю") result = ">";
      else if (x == "ю") result = ".";
      else result = x;
      // A string longer than one character matches no branch and is returned as it is.
      return result;
    }
    
    /// <summary>
    /// Applies ShiftDigit to every character except simv, which is copied through so that the
    /// separators keep their places; every other character goes through StrToInt and so has to be a
    /// digit.
    /// </summary>
    public static System.String ShiftDigits(System.Int32 level, System.String x, System.String simv)
    {
      System.String result = "";
      System.Int32 length = PABCSystem.PABCSystem.Length(x);
      for (System.Int32 pos = 1; pos <= length; pos++)
      {
        if (PABCSystem.PABCSystem.Copy(x, pos, 1) != simv)
        {
          result = result + Project6.Program.ShiftDigit(level, PABCSystem.PABCSystem.Copy(x, pos, 1));
        }
        else
        {
          result = result + simv;
        }
      }
      return result;
    }
    
    /// <summary>
    /// Works the same way as ShiftDigits, but with ShiftDigitBack, so the same level and simv undo
    /// a ShiftDigits result.
    /// </summary>
    public static System.String ShiftDigitsBack(System.Int32 level, System.String x, System.String
    simv)
    {
      System.String result = "";
      System.Int32 length = PABCSystem.PABCSystem.Length(x);
      for (System.Int32 pos = 1; pos <= length; pos++)
      {
        if (PABCSystem.PABCSystem.Copy(x, pos, 1) != simv)
        {
          result = result + Project6.Program.ShiftDigitBack(level, PABCSystem.PABCSystem.Copy(x, pos, 1));
        }
        else
        {
          result = result + simv;
        }
      }
      return result;
    }
    
    /// <summary>
    /// Passes each character through SwapLayoutChar on its own and joins the results in order.
    /// </summary>
    public static System.String SwapLayout(System.String x)
    {
      System.String result = "";
      System.Int32 length = PABCSystem.PABCSystem.Length(x);
      for (System.Int32 pos = 1; pos <= length; pos++)
      {
        result = result + Project6.Program.SwapLayoutChar(PABCSystem.PABCSystem.Copy(x, pos, 1));
      }
      return result;
    }
    
    /// <summary>
    /// Builds the reversed string by walking from the last position to the first; "abc" gives
    /// "cba", and two calls return the input.
    /// </summary>
    public static System.String Mirror(System.String x)
    {
      System.String result = "";
      for (System.Int32 pos = PABCSystem.PABCSystem.Length(x); pos >= 1; pos--)
      {
        result = result + PABCSystem.PABCSystem.Copy(x, pos, 1);
      }
      return result;
    }
    
    /// <summary>
    /// Dispatches on the first command-line argument; most commands take a level from argument 2,
    /// text or an input path from argument 3 and an output file or program from argument 4, and an
    /// unknown command does nothing.
    /// </summary>
    public static void RunCommand()
    {
      // With no arguments the Windows Forms window opens instead, and the method returns once the
      // window is closed.
      if (PABCSystem.PABCSystem.ParamCount() < 1)
      {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        System.Windows.Forms.Application.Run(new Unit1.Form1());
        return;
      }
      
      System.String command = PABCSystem.PABCSystem.ParamStr(1);
      if (command == "-code_inf")
      {
        // The level is clamped, so "15" becomes 9 and "0" or "-3" becomes 1; every encoding branch
        // repeats this clamp.
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        // Argument 3 is the text itself and argument 4 the output file, which Rewrite creates or
        // empties.
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt);
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, Project6.Program.code(Project6.Program.Level, PABCSystem.PABCSystem.ParamStr(3)));
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        // A fifth argument names a program that is started with the argument "1" after the output
        // file has been closed.
        if (PABCSystem.PABCSystem.ParamCount() > 4) PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(5), "1");
      }
      else if (command == "-decode_inf")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt);
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, Project6.Program.decode(Project6.Program.Level, PABCSystem.PABCSystem.ParamStr(3)));
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        if (PABCSystem.PABCSystem.ParamCount() > 4) PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(5), "1");
      }
      else if (command == "-code_pr")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        // The encoded text is passed as the argument to the program named by argument 4 and is not
        // written to a file.
        PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(4), Project6.Program.code(Project6.Program.Level, PABCSystem.PABCSystem.ParamStr(3)));
      }
      else if (command == "-decode_pr")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(4), Project6.Program.decode(Project6.Program.Level, PABCSystem.PABCSystem.ParamStr(3)));
      }
      else if (command == "-code_file_inf")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        // Only the first line of the input file is read; any later lines are ignored.
        PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt);
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, Project6.Program.code(Project6.Program.Level, Project6.Program.Input));
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        if (PABCSystem.PABCSystem.ParamCount() > 4) PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(5), "1");
      }
      else if (command == "-decode_file_inf")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt);
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, Project6.Program.decode(Project6.Program.Level, Project6.Program.Input));
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        if (PABCSystem.PABCSystem.ParamCount() > 4) PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(5), "1");
      }
      else if (command == "-code_file_pr")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        // Same single-line read, with the encoded line passed as the argument to the program named
        // by argument 4.
        PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(4), Project6.Program.code(Project6.Program.Level, Project6.Program.Input));
      }
      else if (command == "-decode_file_pr")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        PABCSystem.PABCSystem.Execute(PABCSystem.PABCSystem.ParamStr(4), Project6.Program.decode(Project6.Program.Level, Project6.Program.Input));
      }
      else if (command == "100LAR")
      {
        // Writes a fixed literal to ascii.key in the working directory; no level or other argument
        // is used.
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, "ascii.key");
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt);
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "525747525647525647555447545347565047");
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
      }
      else if (command == "-code_allfile")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Assign(Project6.Program.textt2, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt2);
        // Each line is encoded on its own and written on its own line, so the line breaks stay
        // outside the tokens and the file keeps its line structure.
        while (!PABCSystem.PABCSystem.Eof(Project6.Program.textt))
        {
          PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
          PABCSystem.PABCSystem.Writeln(Project6.Program.textt2, Project6.Program.code(Project6.Program.Level, Project6.Program.Input));
        }
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        PABCSystem.PABCSystem.Close(Project6.Program.textt2);
      }
      else if (command == "-code_fast_allfile")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        // ReadAllText takes the whole file, line breaks included, so the line breaks are encoded
        // as characters like any other and become tokens.
        Project6.Program.Input = System.IO.File.ReadAllText(PABCSystem.PABCSystem.ParamStr(3));
        System.IO.File.WriteAllText(PABCSystem.PABCSystem.ParamStr(4), Project6.Program.code(Project6.Program.Level, Project6.Program.Input));
      }
      else if (command == "-decode_allfile")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Assign(Project6.Program.textt2, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt2);
        // Decodes line by line, which matches the per-line output of -code_allfile.
        while (!PABCSystem.PABCSystem.Eof(Project6.Program.textt))
        {
          PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
          PABCSystem.PABCSystem.Writeln(Project6.Program.textt2, Project6.Program.decode(Project6.Program.Level, Project6.Program.Input));
        }
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        PABCSystem.PABCSystem.Close(Project6.Program.textt2);
      }
      else if (command == "-decode_fast_allfile")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        // Decodes the whole file as one string, which matches the single-string output of
        // -code_fast_allfile.
        Project6.Program.Input = System.IO.File.ReadAllText(PABCSystem.PABCSystem.ParamStr(3));
        System.IO.File.WriteAllText(PABCSystem.PABCSystem.ParamStr(4), Project6.Program.decode(Project6.Program.Level, Project6.Program.Input));
      }
      else if (command == "help")
      {
        // The usage text goes to help.txt in the working directory and not to the console.
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, "help.txt");
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt);
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, " ASCII+ CMD");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "sc - шифрований");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "a - ввод текста");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "f_inp - файл для чтения");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "f_out - файл для записи");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "pr - программа для ввывода данных");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "log - программа для проверки");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "-(de+)code_inf sc a f_out log");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "-(de+)code_pr sc a pr");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "-(de+)code_file_inf sc f_inp f_out log");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "-(de+)code_file_pr sc f_inp pr");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "-(de+)code_allfile(_delete) sc f_inp f_out");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "-(de+)code_fast_allfile sc f_inp f_out");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Writeln(Project6.Program.textt, "");
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
      }
      else if (command == "-code_allfile_delete")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Assign(Project6.Program.textt2, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt2);
        while (!PABCSystem.PABCSystem.Eof(Project6.Program.textt))
        {
          PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
          PABCSystem.PABCSystem.Writeln(Project6.Program.textt2, Project6.Program.code(Project6.Program.Level, Project6.Program.Input));
        }
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        PABCSystem.PABCSystem.Close(Project6.Program.textt2);
        // Runs only after both files are closed and replaces the input file's content with a fixed
        // phrase; if arguments 3 and 4 name the same file, the encoded output is replaced as well.
        System.IO.File.WriteAllText(PABCSystem.PABCSystem.ParamStr(3), "тут ничего нет");
      }
      else if (command == "-decode_allfile_delete")
      {
        Project6.Program.Level = PABCSystem.PABCSystem.StrToInt(PABCSystem.PABCSystem.ParamStr(2));
        if (Project6.Program.Level > 9) Project6.Program.Level = 9;
        else if (Project6.Program.Level < 1) Project6.Program.Level = 1;
        PABCSystem.PABCSystem.Assign(Project6.Program.textt, PABCSystem.PABCSystem.ParamStr(3));
        PABCSystem.PABCSystem.Assign(Project6.Program.textt2, PABCSystem.PABCSystem.ParamStr(4));
        PABCSystem.PABCSystem.Reset(Project6.Program.textt);
        PABCSystem.PABCSystem.Rewrite(Project6.Program.textt2);
        while (!PABCSystem.PABCSystem.Eof(Project6.Program.textt))
        {
          PABCSystem.PABCSystem.Readln(Project6.Program.textt, ref Project6.Program.Input);
          PABCSystem.PABCSystem.Writeln(Project6.Program.textt2, Project6.Program.decode(Project6.Program.Level, Project6.Program.Input));
        }
        PABCSystem.PABCSystem.Close(Project6.Program.textt);
        PABCSystem.PABCSystem.Close(Project6.Program.textt2);
        // Same replacement of the input file after a line-by-line decode.
        System.IO.File.WriteAllText(PABCSystem.PABCSystem.ParamStr(3), "тут ничего нет");
      }
    }
    
    /// <summary>
    /// Sets up the runtime: it marks the program as a console application, adds the locale entries
    /// to __CONFIG__, then calls fr, fu and StartRunMode.
    /// </summary>
    public static void Initialize()
    {
      // The flag makes any later call return without repeating the config entries or the three
      // setup calls.
      if (!Project6.Program.IsInitialized)
      {
        Project6.Program.IsInitialized = true;
        PABCSystem.PABCSystem.IsConsoleApplication = true;
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
        PABCSystem_implementation______.PABCSystem_implementation______.fr();
        PABCExtensions_implementation______.PABCExtensions_implementation______.fu();
        __RunMode_implementation______.__RunMode_implementation______.StartRunMode();
      }
    }
    
    /// <summary>
    /// Prepares both text-file handles and clears Input; RunCommand relies on this having run
    /// before it assigns paths to textt and textt2.
    /// </summary>
    public static void InitializeFiles()
    {
      PABCSystem.PABCSystem.TextFileInit(ref Project6.Program.textt);
      PABCSystem.PABCSystem.TextFileInit(ref Project6.Program.textt2);
      Project6.Program.Input = "";
    }
  }
}
