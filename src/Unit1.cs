/*
 * Defines an empty marker attribute and a unit class carrying it, whose static constructor is
 * empty.
 */
using System;
using PABCSystem;
using System.Windows.Forms;
using System.Numerics;
using __RunMode_implementation______;
namespace Unit1
{
	public class UnitAttribute : System.Attribute
	{
	}
	[UnitAttribute]
	public class Unit1
	{
		static Unit1()
		{
		}
	}
}
