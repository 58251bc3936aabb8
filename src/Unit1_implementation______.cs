/*
 * Turns text into chains of character-code tokens and back, optionally over several passes. It can
 * also rewrite the tokens in binary, rotate digits, swap Latin and Cyrillic keyboard layouts,
 * reverse strings, and store or read a three-line settings file. code and decode, and their _simv
 * forms with a caller-chosen separator, are the core: each pass of code replaces every character
 * by a token built from its code plus a terminator, and the next pass encodes that output again.
 * The binary, file and digit helpers are layered on top, and each pair only round-trips when both
 * sides get the same level and separator. No static state exists, and every file method opens and
 * closes its own handle.
 */
using System;
using System.Numerics;
using PABCSystem;
using System.Windows.Forms;
using Unit1;
namespace Unit1_implementation______
{
	/// <summary>
	/// Has no members or logic; it only marks the class below.
	/// </summary>
	public class CipherAttribute : System.Attribute
	{
	}
	[CipherAttribute]
	public class Unit1_implementation______
	{
		/// <summary>
		/// Computes radix to the power exponent by repeated multiplication: Power(3,2) gives 2*2*2
		/// = 8. Exponent 0 yields 1, and a negative exponent leaves Result at 0 because the loop
		/// never runs. The exponent comes first, so BinaryToDecimal calls Power(i,2) to get 2^i.
		/// </summary>
		public static int Power(int exponent,int radix)
		{
		int Result=default(int);
			if (exponent==0)
Result=1;
else
			{
			int p=1;
			for (int i=1;i<=exponent;i++)
			{
			p=p*radix;
			Result=p; 
			}
			}
return Result;
}
		public static string code(int level,string slovo)
		{
		string Result=String.Empty;
		int j,i;
		string str2=String.Empty;
		// Each pass encodes the previous pass's output, because slovo is replaced by str2 at the
		// end. Level 0 skips the loop and returns an empty string, and an empty input also gives
		// an empty string.
		for (int q=1;q<=level;q++)
		{
		str2="";
		for (j=1;j<=PABCSystem.PABCSystem.Length(slovo);j+=1)
		{
			// Searches upward from code 1 until Chr(i+1) equals the current character, so this
			// loop has no exit test of its own and its cost grows with the character's code value.
			for (i=0;;i+=1)
			{
				if (PABCSystem.PABCSystem.Copy(slovo,j,1)==char.ToString(PABCSystem.PABCSystem.Chr((ushort)((i+1)))))
				{
				  // The matched code i+1 is passed to fp together with the text built so far, and
				  // '/' is appended as the terminator that decode splits on.
				  str2=PABCSystem.PABCSystem.fp(str2,i+1)+"/";
				  break;
				}
			}
		}
		slovo=str2;
		}
		Result=str2;
		return Result;
}
		public static string decode(int level,string slovo)
		{
		string Result=String.Empty;
		int j,i=default(int);
		string str2=String.Empty, str3=String.Empty;
		// Each pass undoes one level of code, consuming the previous pass's output. Level 0
		// returns an empty string because Result is only set inside this loop.
		for (int q=1;q<=level;q+=1)
		{
		str2="";
		for (j=1;j<=PABCSystem.PABCSystem.Length(slovo);j+=1)
		{
			// Characters other than '/' collect in str3, and a '/' closes the token, which is then
			// matched against fp(i,"") for increasing i. Text after the last '/' is not turned
			// into a character in that pass.
			if (PABCSystem.PABCSystem.Copy(slovo,j,1)!="/")
			str3=str3+PABCSystem.PABCSystem.Copy(slovo,j,1);
			else
			 for (;;)
			 {
			 i+=1;
			 // Bounds the search: a token that no i up to 65536 reproduces raises FormatException
			 // quoting the token.
			 if (i>65536) throw new System.FormatException("\""+str3+"\" is not a character code");
			 if (str3==PABCSystem.PABCSystem.fp(i,""))
			 {
			  str2=str2+char.ToString(PABCSystem.PABCSystem.Chr((ushort)((i))));
			  str3="";
			  // Resetting i makes the next token's search start from 1 again; otherwise it would
			  // continue above the previous code and could miss lower codes.
			  i=0;
			  break;
			 }
			}
		}
		slovo=str2;
		Result=str2;
		}
		return Result;
}
		/// <summary>
		/// Works like code, but the caller picks the terminator simv.
		/// </summary>
		public static string code_simv(int level,string slovo,string simv)
		{
		string Result=String.Empty;
		int j,i;
		string str2=String.Empty;
		for (int q=1;q<=level;q+=1)
		{
		str2="";
		for (j=1;j<=PABCSystem.PABCSystem.Length(slovo);j+=1)
		{
			for (i=0;;i+=1)
			{
				if (PABCSystem.PABCSystem.Copy(slovo,j,1)==char.ToString(PABCSystem.PABCSystem.Chr((ushort)((i+1)))))
				{
				  str2=PABCSystem.PABCSystem.fp(str2,i+1)+simv;
				  break;
				}
			}
		}
		slovo=str2;
		}
		Result=str2;
		return Result;
}
		/// <summary>
		/// Mirror of decode using simv as the separator, so it needs the same level and simv given
		/// to code_simv. Each single character is compared with simv, so a multi-character simv
		/// never matches, no token closes, and the result is empty.
		/// </summary>
		public static string decode_simv(int level,string slovo,string simv)
		{
		string Result=String.Empty;
		int j,i=default(int);
		string str2=String.Empty, str3=String.Empty;
		for (int q=1;q<=level;q+=1)
		{
		str2="";
		for (j=1;j<=PABCSystem.PABCSystem.Length(slovo);j+=1)
		{
			if (PABCSystem.PABCSystem.Copy(slovo,j,1)!=simv)
			str3=str3+PABCSystem.PABCSystem.Copy(slovo,j,1);
			else
			 for (;;)
			 {
			 i+=1;
			 if (i>65536) throw new System.FormatException("\""+str3+"\" is not a character code");
			 if (str3==PABCSystem.PABCSystem.fp(i,""))
			 {
			  str2=str2+char.ToString(PABCSystem.PABCSystem.Chr((ushort)((i))));
			  str3="";
			  i=0;
			  break;
			 }
			}
		}
		slovo=str2;
		Result=str2;
		}
		return Result;
}
		/// <summary>
		/// Copies filename to filename2 line by line, encoding each line with code at the given
		/// level; the output file is overwritten and the return value is always empty. A line equal
		/// to end() stops the loop and is written unencoded, so decodefileL finds the same plain
		/// marker.
		/// </summary>
		public static string codefileL(int level,string filename,string filename2)
		{
		string Result=String.Empty;
		PABCSystem.Text ff=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref ff);
		PABCSystem.Text ff2=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref ff2);
		string str2=String.Empty;
		PABCSystem.PABCSystem.Assign(ff,filename);
		PABCSystem.PABCSystem.Reset(ff);
		PABCSystem.PABCSystem.Assign(ff2,filename2);
		PABCSystem.PABCSystem.Rewrite(ff2);
		while (true)
		{
			PABCSystem.PABCSystem.Readln(ff,ref str2);
			if (str2=="end()")
			{
			  PABCSystem.PABCSystem.Writeln(ff2,"end()");
			  break;
			}
			str2=code(level,str2);
			PABCSystem.PABCSystem.Writeln(ff2,str2);
		}
		PABCSystem.PABCSystem.Close(ff);
		PABCSystem.PABCSystem.Close(ff2);
		return Result;
}
		/// <summary>
		/// Inverse of codefileL: every line before the plain end() marker goes through decode at
		/// the same level, and the marker itself is copied unchanged.
		/// </summary>
		public static string decodefileL(int level,string filename,string filename2)
		{
		string Result=String.Empty;
		PABCSystem.Text ff=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref ff);
		PABCSystem.Text ff2=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref ff2);
		string str2=String.Empty;
		PABCSystem.PABCSystem.Assign(ff,filename);
		PABCSystem.PABCSystem.Reset(ff);
		PABCSystem.PABCSystem.Assign(ff2,filename2);
		PABCSystem.PABCSystem.Rewrite(ff2);
		while (true)
		{
			PABCSystem.PABCSystem.Readln(ff,ref str2);
			if (str2=="end()")
			{
			  PABCSystem.PABCSystem.Writeln(ff2,"end()");
			  break;
			}
			str2=decode(level,str2);
			PABCSystem.PABCSystem.Writeln(ff2,str2);
		}
		PABCSystem.PABCSystem.Close(ff);
		PABCSystem.PABCSystem.Close(ff2);
		return Result;
}
		/// <summary>
		/// Reads the decimal digits of a as binary digits, weighting the digit at position i by
		/// 2^i: a=1101 gives 1+0*2+1*4+1*8 = 13, returned as "13". Other digits are weighted the
		/// same way, so 12 gives 2+1*2 = 4. Zero runs the loop once and returns "0", and a long has
		/// at most 19 digits, so the largest weight, 2^18, fits in int.
		/// </summary>
		public static string BinaryToDecimal(long a)
		{
		string Result=String.Empty;
		int i=0, b=0, sum=default(int);
		long j=0;
		do
		{
			b=((int)(a%(10)));
			j=((a/(10)));
			sum=sum+b*Power(i,2);
			i=i+1; 
			a=j;
		}
		while (j!=0);
		Result=PABCSystem.PABCSystem.IntToStr(sum);
		return Result;
}
		/// <summary>
		/// Builds bits least significant first into s, then reverses them into v: n=6 gives s="011"
		/// and returns "110". For n of 0 or below the loop exits at once and the result is empty.
		/// </summary>
		public static string DecimalToBinary(int n)
		{
		string Result=String.Empty;
		int i;
		string s="", v="";
		while(true)
		{
			if (n<=0) break;
			if ((((n%((2)))==0))) s= s + "0"; else 
			{ 
				s= s +"1"; 
				n=n-1;
			}
			n=((n/(2)));
		}
		for (i=PABCSystem.PABCSystem.Length(s);i>=1;i--)
		v=v + s[i-1];
		Result=v;
		return Result;
}
		/// <summary>
		/// Runs code, then rewrites each '/'-terminated token through StrToInt and DecimalToBinary,
		/// keeping '/' as the terminator. Only the final pass's tokens are converted, so
		/// decode_binary converts back first and then runs decode at the same level. Text after the
		/// final '/' is dropped.
		/// </summary>
		public static string code_binary(int level,string x)
		{
		string Result=String.Empty;
		int i;
		string s="",s2="",s1="";
		s2=code(level,x);
		for (i=1;i<=PABCSystem.PABCSystem.Length(s2);i++)
		{
		if (s2[i-1]=='/')
		{ s1=s1+DecimalToBinary(PABCSystem.PABCSystem.StrToInt(s))+"/";
		s="";
		}
		else s=s + s2[i-1];
		}
		Result=s1;
		return Result;
}
		/// <summary>
		/// Reads each '/'-terminated token with StrToInt64 and converts it with BinaryToDecimal, so
		/// "110/" becomes "6/". This rebuilds the decimal token chain that decode at the same level
		/// expects.
		/// </summary>
		public static string decode_binary(int level,string x)
		{
		string Result=String.Empty;
		int i;
		string s="",s1="";
		for (i=1;i<=PABCSystem.PABCSystem.Length(x);i++)
		{
		if (x[i-1]=='/')
		{ s1=s1+BinaryToDecimal(PABCSystem.PABCSystem.StrToInt64(s))+"/";
		s="";
		}
		else s=s + x[i-1];
		}
		s1=decode(level,s1);
		Result=s1;
		return Result;
}
		/// <summary>
		/// Same as code_binary with simv as the terminator; tokens are split by comparing single
		/// characters with simv, so only a one-character simv separates them.
		/// </summary>
		public static string code_binary_simv(int level,string x,string simv)
		{
		string Result=String.Empty;
		int i;
		string s="",s2="",s1="";
		s2=code_simv(level,x,simv);
		for (i=1;i<=PABCSystem.PABCSystem.Length(s2);i++)
		{
		if (s2[i-1].ToString()==simv)
		{ s1=s1+DecimalToBinary(PABCSystem.PABCSystem.StrToInt(s))+simv;
		s="";
		}
		else s=s + s2[i-1];
		}
		Result=s1;
		return Result;
}
		/// <summary>
		/// Same as decode_binary with simv as the terminator, and the same one-character limit on
		/// simv applies when splitting tokens.
		/// </summary>
		public static string decode_binary_simv(int level,string x,string simv)
		{
		string Result=String.Empty;
		int i;
		string s="",s1="";
		for (i=1;i<=PABCSystem.PABCSystem.Length(x);i++)
		{
		if (x[i-1].ToString()==simv)
		{ s1=s1+BinaryToDecimal(PABCSystem.PABCSystem.StrToInt64(s))+simv;
		s="";
		}
		else s=s + x[i-1];
		}
		s1=decode_simv(level,s1,simv);
		Result=s1;
		return Result;
}
		/// <summary>
		/// Rotates one digit forward level times in the cycle 0 to 9 and back to 0, so x="8" at
		/// level 3 steps 8, 9, 0, 1 and returns "1". A number outside 0 to 9, such as 12, matches
		/// no branch and comes back unchanged, as does any digit when level is 0 or negative.
		/// </summary>
		public static string ShiftDigit(int level,string x)
		{
		string Result=String.Empty;
		int c=PABCSystem.PABCSystem.StrToInt(x);
		int i;
		for (i=1;i<=level;i++)
		{
		if (c==1) c=2; else
		if (c==2) c=3; else
		if (c==3) c=4; else
		if (c==4) c=5; else
		if (c==5) c=6; else
		if (c==6) c=7; else
		if (c==7) c=8; else
		if (c==8) c=9; else
		if (c==9) c=0; else
		if (c==0) c=1;
		}
		Result=PABCSystem.PABCSystem.IntToStr(c);
		return Result;
}
		/// <summary>
		/// Inverse of ShiftDigit: rotates backward level times, so ShiftDigitBack(3,"1") steps 1,
		/// 0, 9, 8 and returns "8".
		/// </summary>
		public static string ShiftDigitBack(int level,string x)
		{
		string Result=String.Empty;
		int c=PABCSystem.PABCSystem.StrToInt(x);
		int i;
		for (i=1;i<=level;i++)
		{
		if (c==1) c=0; else
		if (c==2) c=1; else
		if (c==3) c=2; else
		if (c==4) c=3; else
		if (c==5) c=4; else
		if (c==6) c=5; else
		if (c==7) c=6; else
		if (c==8) c=7; else
		if (c==9) c=8; else
		if (c==0) c=9;
		}
		Result=PABCSystem.PABCSystem.IntToStr(c);
		return Result;
}
		/// <summary>
		/// Maps a key between the Latin QWERTY and Russian ЙЦУКЕН layouts in both directions and
		/// both cases, with punctuation paired to the letter on the same key. Anything unmatched,
		/// including strings longer than one character, is returned unchanged. Applying it twice
		/// restores letters, as in q to й and back to q, but / maps to . and . maps to ю, so those
		/// are not restored.
		/// </summary>
		public static string SwapLayoutChar(string x)
		{
		string Result=String.Empty;
		if (x=="q") Result="й"; else
		if (x=="w") Result="ц"; else
		if (x=="e") Result="у"; else
		if (x=="r") Result="к"; else
		if (x=="t") Result="е"; else
		if (x=="y") Result="н"; else
		if (x=="u") Result="г"; else
		if (x=="i") Result="ш"; else
		if (x=="o") Result="щ"; else
		if (x=="p") Result="з"; else
		if (x=="a") Result="ф"; else
		if (x=="s") Result="ы"; else
		if (x=="d") Result="в"; else
		if (x=="f") Result="а"; else
		if (x=="g") Result="п"; else
		if (x=="h") Result="р"; else
		if (x=="j") Result="о"; else
		if (x=="k") Result="л"; else
		if (x=="l") Result="д"; else
		if (x=="z") Result="я"; else
		if (x=="x") Result="ч"; else
		if (x=="c") Result="с"; else
		if (x=="v") Result="м"; else
		if (x=="b") Result="и"; else
		if (x=="n") Result="т"; else
		if (x=="m") Result="ь"; else
		if (x=="[") Result="х"; else
		if (x=="]") Result="ъ"; else
		if (x==";") Result="ж"; else
		if (x=="\"") Result="э"; else
		if (x==",") Result="б"; else
		if (x==".") Result="ю"; else
		if (x=="/") Result="."; else
		if (x=="й") Result="q"; else
		if (x=="ц") Result="w"; else
		if (x=="у") Result="e"; else
		if (x=="к") Result="r"; else
		if (x=="е") Result="t"; else
		if (x=="н") Result="y"; else
		if (x=="г") Result="u"; else
		if (x=="ш") Result="i"; else
		if (x=="щ") Result="o"; else
		if (x=="з") Result="p"; else
		if (x=="х") Result="["; else
		if (x=="ъ") Result="]"; else
		if (x=="ф") Result="a"; else
		if (x=="ы") Result="s"; else
		if (x=="в") Result="d"; else
		if (x=="а") Result="f"; else
		if (x=="п") Result="g"; else
		if (x=="р") Result="h"; else
		if (x=="о") Result="j"; else
		if (x=="л") Result="k"; else
		if (x=="д") Result="l"; else
		if (x=="ж") Result=";"; else
		if (x=="э") Result="\""; else
		if (x=="я") Result="z"; else
		if (x=="ч") Result="x"; else
		if (x=="с") Result="c"; else
		if (x=="м") Result="v"; else
		if (x=="и") Result="b"; else
		if (x=="т") Result="n"; else
		if (x=="ь") Result="m"; else
		if (x=="б") Result=","; else
		if (x=="Q") Result="Й"; else
		if (x=="W") Result="Ц"; else
		if (x=="E") Result="У"; else
		if (x=="R") Result="К"; else
		if (x=="T") Result="Е"; else
		if (x=="Y") Result="Н"; else
		if (x=="U") Result="Г"; else
		if (x=="I") Result="Ш"; else
		if (x=="O") Result="Щ"; else
		if (x=="P") Result="З"; else
		if (x=="{") Result="Х"; else
		if (x=="}") Result="Ъ"; else
		if (x=="A") Result="Ф"; else
		if (x=="S") Result="Ы"; else
		if (x=="D") Result="В"; else
		if (x=="F") Result="А"; else
		if (x=="G") Result="П"; else
		if (x=="H") Result="Р"; else
		if (x=="J") Result="О"; else
		if (x=="K") Result="Л"; else
		if (x=="L") Result="Д"; else
		if (x==":") Result="Ж"; else
		if (x=="?") Result="Э"; else
		if (x=="Z") Result="Я"; else
		if (x=="X") Result="Ч"; else
		if (x=="C") Result="С"; else
		if (x=="V") Result="М"; else
		if (x=="B") Result="И"; else
		if (x=="N") Result="Т"; else
		if (x=="M") Result="Ь"; else
		if (x=="<") Result="Б"; else
		if (x==">") Result="Ю"; else
		if (x=="Й") Result="Q"; else
		if (x=="Ц") Result="W"; else
		if (x=="У") Result="E"; else
		if (x=="К") Result="R"; else
		if (x=="Е") Result="T"; else
		if (x=="Н") Result="Y"; else
		if (x=="Г") Result="U"; else
		if (x=="Ш") Result="I"; else
		if (x=="Щ") Result="O"; else
		if (x=="З") Result="P"; else
		if (x=="Х") Result="{"; else
		if (x=="Ъ") Result="}"; else
		if (x=="Ф") Result="A"; else
		if (x=="Ы") Result="S"; else
		if (x=="В") Result="D"; else
		if (x=="А") Result="F"; else
		if (x=="П") Result="G"; else
		if (x=="Р") Result="H"; else
		if (x=="О") Result="J"; else
		if (x=="Л") Result="K"; else
		if (x=="Д") Result="L"; else
		if (x=="Ж") Result=":"; else
		if (x=="Э") Result="?"; else
		if (x=="Я") Result="Z"; else
		if (x=="Ч") Result="X"; else
		if (x=="С") Result="C"; else
		if (x=="М") Result="V"; else
		if (x=="И") Result="B"; else
		if (x=="Т") Result="N"; else
		if (x=="Ь") Result="M"; else
		if (x=="Б") Result="<"; else
		if (x=="Ю") Result=">"; else
		if (x=="ю") Result="."; else
		Result=x;
		return Result;
}
		/// <summary>
		/// Applies ShiftDigit to every character except simv, which is copied as is. Every other
		/// character is read by StrToInt, so it should be a single digit; simv is compared one
		/// character at a time.
		/// </summary>
		public static string ShiftDigits(int level,string x,string simv)
		{
		string Result=String.Empty;
		int i;
		string str3="";
		for (i=1;i<=PABCSystem.PABCSystem.Length(x);i++)
		{
		if (PABCSystem.PABCSystem.Copy(x,i,1)!=simv)
		str3=str3+ShiftDigit(level,PABCSystem.PABCSystem.Copy(x,i,1));
		else
		str3=str3+simv; 
		}
		Result=str3;
		return Result;
}
		/// <summary>
		/// Same walk using ShiftDigitBack, so ShiftDigitsBack(l, ShiftDigits(l, x, simv), simv)
		/// returns x when every non-separator character of x is a digit.
		/// </summary>
		public static string ShiftDigitsBack(int level,string x,string simv)
		{
		string Result=String.Empty;
		int i;
		string str3="";
		for (i=1;i<=PABCSystem.PABCSystem.Length(x);i++)
		{
		if (PABCSystem.PABCSystem.Copy(x,i,1)!=simv)
		str3=str3+ShiftDigitBack(level,PABCSystem.PABCSystem.Copy(x,i,1));
		else
		str3=str3+simv; 
		}
		Result=str3;
		return Result;
}
		/// <summary>
		/// Maps each character through SwapLayoutChar on its own, and length is preserved because
		/// each one-character call returns exactly one character.
		/// </summary>
		public static string SwapLayout(string x)
		{
		string Result=String.Empty;
		int i;
		string str3="";
		for (i=1;i<=PABCSystem.PABCSystem.Length(x);i++)
		str3=str3+(SwapLayoutChar(PABCSystem.PABCSystem.Copy(x,i,1))); 
		Result=str3;
		return Result;
}
		/// <summary>
		/// Reverses x by reading it from the last character to the first; applying Mirror twice
		/// returns the original, and an empty string stays empty.
		/// </summary>
		public static string Mirror(string x)
		{
		string Result=String.Empty;
		string s="";
		int i;
		for (i=PABCSystem.PABCSystem.Length(x);i>=1;i--) s=s+PABCSystem.PABCSystem.Copy(x,i,1);
		Result=s;
		return Result;
}
		public static string savefile(string name,string s,string level,string simv)
		{
		string Result=String.Empty;
		PABCSystem.Text fff=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref fff);
		PABCSystem.PABCSystem.Assign(fff,name);
		PABCSystem.PABCSystem.Rewrite(fff);
		PABCSystem.PABCSystem.Writeln(fff,level);
		PABCSystem.PABCSystem.Writeln(fff,s);
		PABCSystem.PABCSystem.Writeln(fff,simv);
		PABCSystem.PABCSystem.Close(fff);
		return Result;
}
		/// <summary>
		/// Returns the first line, where savefile puts the level.
		/// </summary>
		public static string openfile1(string name)
		{
		string Result=String.Empty;
		PABCSystem.Text ff=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref ff);
		string str2=String.Empty;
		PABCSystem.PABCSystem.Assign(ff,name);
		PABCSystem.PABCSystem.Reset(ff);
		PABCSystem.PABCSystem.Readln(ff,ref str2);
		PABCSystem.PABCSystem.Close(ff);
		Result=str2;
		return Result;
}
		/// <summary>
		/// Skips the first line and returns the second, where savefile puts the text.
		/// </summary>
		public static string openfile2(string name)
		{
		string Result=String.Empty;
		PABCSystem.Text ff=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref ff);
		string str2=String.Empty;
		PABCSystem.PABCSystem.Assign(ff,name);
		PABCSystem.PABCSystem.Reset(ff);
		PABCSystem.PABCSystem.Readln(ff);
		PABCSystem.PABCSystem.Readln(ff,ref str2);
		PABCSystem.PABCSystem.Close(ff);
		Result=str2;
		return Result;
}
		/// <summary>
		/// Skips two lines and returns the third, where savefile puts the separator; each reader
		/// opens and closes the file separately.
		/// </summary>
		public static string openfile3(string name)
		{
		string Result=String.Empty;
		PABCSystem.Text ff=default(PABCSystem.Text);
		PABCSystem.PABCSystem.TextFileInit(ref ff);
		string str2=String.Empty;
		PABCSystem.PABCSystem.Assign(ff,name);
		PABCSystem.PABCSystem.Reset(ff);
		PABCSystem.PABCSystem.Readln(ff);
		PABCSystem.PABCSystem.Readln(ff);
		PABCSystem.PABCSystem.Readln(ff,ref str2);
		PABCSystem.PABCSystem.Close(ff);
		Result=str2;
		return Result;
}
		static Unit1_implementation______()
		{
		}
	}
}
