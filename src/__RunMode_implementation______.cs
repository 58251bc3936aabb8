/*
 * Sets up run mode: StartRunMode calls __InitModule, which, after a "[RUNMODE]" launch, hooks an
 * unhandled-exception handler, titles the console and strips that marker from CommandLineArgs.
 */
using System;
using System.Numerics;
using PABCSystem;
using System.Windows.Forms;
using Unit1;
using Unit1_implementation______;
namespace __RunMode_implementation______
{
	public class RunModeAttribute : System.Attribute
	{
	}
	[RunModeAttribute]
	public class __RunMode_implementation______
	{
		public static void StartRunMode()
		{
			__InitModule();
		}
		public static void __InitModule()
		{
			bool __RunMode=true;
			// Needs a first argument equal to the marker and an executing assembly that is not a
			// DLL; otherwise the arguments stay as they are.
			if (PABCSystem.PABCSystem.CommandLineArgs.Length>0 && __RunMode && PABCSystem.PABCSystem.CommandLineArgs[0]=="[RUNMODE]" && !PABCSystem.PABCSystem.ExecuteAssemlyIsDll())
			{
				AppDomain.CurrentDomain.UnhandledException+=new UnhandledExceptionEventHandler(DbgExceptionHandler);
				if (PABCSystem.PABCSystem.IsConsoleApplication)
				Console.Title = PABCSystem.PABCSystem.ExtractFileName(PABCSystem.PABCSystem.GetEXEFileName());
				var Im=new string[PABCSystem.PABCSystem.CommandLineArgs.Length-1];
				for (var i=0;i<PABCSystem.PABCSystem.CommandLineArgs.Length-1;i++)
				Im[i]="";
				// Shifts each argument down one slot, so ["[RUNMODE]","a","b"] becomes ["a","b"].
				for (var i=1;i<=PABCSystem.PABCSystem.CommandLineArgs.Length-1;i++)
				Im[i-1]=PABCSystem.PABCSystem.CommandLineArgs[i];
				PABCSystem.PABCSystem.CommandLineArgs=Im;
			}
}
		public static void DbgExceptionHandler(object sender, UnhandledExceptionEventArgs args)
		{
Exception e = (Exception)args.ExceptionObject;
// The registered callback runs only when the runtime is terminating.
if (args.IsTerminating && PABCSystem.PABCSystem.ExecuteBeforeProcessTerminateIn__Mode!=null)
			    PABCSystem.PABCSystem.ExecuteBeforeProcessTerminateIn__Mode(e);
			  // Console programs print the exception to stderr and halt if terminating; others
			  // rethrow it.
			  if (PABCSystem.PABCSystem.IsConsoleApplication)
		{
			    Console.Error.Write("Unhandled Exception: " + e.ToString());
			    if (args.IsTerminating)
	PABCSystem.PABCSystem.Halt();
	}
	else
	  throw e;

		}
		static __RunMode_implementation______()
		{
		}
	}
}
