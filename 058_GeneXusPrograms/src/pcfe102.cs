/*
 * Translates a CFE type code into a barcode document-type number: 111 yields 1, 112 yields 2, and
 * any other value keeps the 0 that execute assigns before running. The result comes back through
 * the out parameter of execute, or as the return value of executeUdp, and no data store is read.
 */
using System;
using GeneXus.Data.NTier;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pcfe102 : GXProcedure
	{
		public pcfe102()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe102( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_CFETipo ,
                             out short aP1_CodBarTipDocumento )
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV9CodBarTipDocumento = 0 ;
			initialize();
			ExecutePrivate();
			aP1_CodBarTipDocumento=this.AV9CodBarTipDocumento;
		}

		public short executeUdp( short aP0_CFETipo )
		{
			execute(aP0_CFETipo, out aP1_CodBarTipDocumento);
			return AV9CodBarTipDocumento ;
		}

		public void executeSubmit( short aP0_CFETipo ,
                                   out short aP1_CodBarTipDocumento )
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV9CodBarTipDocumento = 0 ;
			SubmitImpl();
			aP1_CodBarTipDocumento=this.AV9CodBarTipDocumento;
		}

		protected override void ExecutePrivate( )
		{
			// The short is formatted as a three-wide, zero-decimal string and trimmed before the
			// text comparison, so an input of 111 becomes "111" and matches here.
			if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( (decimal)(AV8CFETipo), 3, 0)), "111") == 0 )
			{
				AV9CodBarTipDocumento = 1;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( (decimal)(AV8CFETipo), 3, 0)), "112") == 0 )
				{
					AV9CodBarTipDocumento = 2;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance built its own context in the
			// parameterless constructor, which sets IsMain.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV8CFETipo ;
		private short AV9CodBarTipDocumento ;
		private short aP1_CodBarTipDocumento ;
	}

}
