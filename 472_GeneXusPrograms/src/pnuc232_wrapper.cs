/*
 * A subclass with no members of its own; its constructor hands both arguments to GXJWin.
 */
using System;
using GeneXus.Windows;
using ModelContext = com.genexus.ModelContext;
namespace GeneXus.Programs {
	public class pnuc232_wrapper : GXJWin {
		public pnuc232_wrapper( int remoteHandle ,
		                        ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
		}

	}
}
