/*
 * Splits a semicolon-separated text into a collection of strings. Each entry point stores the text
 * and a new empty collection, and initialize resets the work strings. executePrivate then trims
 * the text, drops one trailing semicolon and splits on each remaining semicolon, while blank input
 * leaves the collection empty.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Windows;
using System.Threading;
using ModelContext = com.genexus.ModelContext;
namespace GeneXus.Programs {
	public class pnuc232 : GXWinProcedure {
		public pnuc232( int remoteHandle ,
		                ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
			this.IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc232( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc232( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc232( IGxContext context ,
		                int remoteHandle ,
		                ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out collection is whatever executePrivate leaves in AV9TextoCollection; for
		/// non-blank input that is the collection the split returns, not the one created here.
		/// </summary>
		public void execute( string aP0_TextoAgrupado ,
		                     out IGxCollection aP1_TextoCollection )
		{
			this.AV8TextoAgrupado = aP0_TextoAgrupado;
			this.AV9TextoCollection = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP1_TextoCollection=this.AV9TextoCollection;
		}

		public IGxCollection executeUdp( string aP0_TextoAgrupado )
		{
			this.AV8TextoAgrupado = aP0_TextoAgrupado;
			this.AV9TextoCollection = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP1_TextoCollection=this.AV9TextoCollection;
			return AV9TextoCollection ;
		}

		public void executeSubmit( string aP0_TextoAgrupado ,
		                           out IGxCollection aP1_TextoCollection )
		{
			pnuc232 objpnuc232;
			objpnuc232 = new pnuc232();
			objpnuc232.AV8TextoAgrupado = aP0_TextoAgrupado;
			objpnuc232.AV9TextoCollection = new GxSimpleCollection() ;
			objpnuc232.context.SetSubmitInitialConfig(context);
			objpnuc232.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc232);
			aP1_TextoCollection=this.AV9TextoCollection;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc232)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Text of only spaces counts as blank, because it is right-trimmed before the check.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8TextoAgrupado)) )
			{
				AV10AuxTextoAgrupado = AV8TextoAgrupado;
				AV10AuxTextoAgrupado = StringUtil.Trim( AV10AuxTextoAgrupado);
				// Substring is 1-based here, so starting at position Len reads just the last
				// character.
				AV11auxVarChar = StringUtil.Substring( AV10AuxTextoAgrupado, StringUtil.Len( AV10AuxTextoAgrupado), StringUtil.Len( AV10AuxTextoAgrupado));
				// Only one trailing semicolon is removed: " a;b;c; " is trimmed to "a;b;c;",
				// becomes "a;b;c" and splits into a, b and c, while "a;;" becomes "a;". Only the
				// whole text is trimmed, not each item.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV11auxVarChar), ";")==0 )
				{
					AV10AuxTextoAgrupado = StringUtil.Substring( AV10AuxTextoAgrupado, 1, StringUtil.Len( AV10AuxTextoAgrupado)-1);
				}
				AV9TextoCollection = GxRegex.Split( AV10AuxTextoAgrupado, "[;]");
			}
			else
			{
				// Clears the collection the entry point created, so the caller gets it back empty.
				AV9TextoCollection.Clear();
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10AuxTextoAgrupado = "";
			AV11auxVarChar = "";
			context.Gx_err = 0;
		}

		private string AV8TextoAgrupado ;
		private string AV10AuxTextoAgrupado ;
		private string AV11auxVarChar ;
		private IGxCollection aP1_TextoCollection ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV9TextoCollection ;
	}

}
