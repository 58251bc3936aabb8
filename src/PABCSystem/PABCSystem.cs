/*
 * Declares the console I/O contract: peeking and reading single characters, typed Read overloads
 * that fill a ref argument, skipping to the next line, and writing objects, pointers and line
 * breaks.
 */
using System;
using System.Numerics;
using System.Windows.Forms;
namespace PABCSystem
{
	public interface IOSystem
	{
		int PeekChar();
		char read_symbol();
		void Read(ref Int32 x);
		void Read(ref double x);
		void Read(ref char x);
		void Read(ref string x);
		void Read(ref Byte x);
		void Read(ref SByte x);
		void Read(ref Int16 x);
		void Read(ref UInt16 x);
		void Read(ref UInt32 x);
		void Read(ref Int64 x);
		void Read(ref UInt64 x);
		void Read(ref float x);
		void Read(ref bool x);
		void readln();
		void write(object obj);
		unsafe void write(void* p);
		void writeln();
	}
}
