/*
 * Breaks a pipe-delimited text into a string collection, first making sure the [N], [/N], [S] and
 * [/S] markers sit on segment boundaries. execute and executeUdp reset the collection, call
 * initialize and run executePrivate; executeSubmit queues the same work for a new instance on the
 * thread pool. executePrivate adjusts the pipes and passes the text to GxRegex.Split, whose
 * collection replaces the one the caller prepared.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pcfe070 : GeneXus.Procedure.GXProcedure {
		public pcfe070( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pcfe070( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Blank or whitespace-only input returns an empty collection.
		/// </summary>
		public void execute( string aP0_textoComPipe ,
							 out IGxCollection aP1_textoComQuebras )
		{
			this.AV8textoComPipe = aP0_textoComPipe;
			this.AV9textoComQuebras = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP1_textoComQuebras=this.AV9textoComQuebras;
		}

		public IGxCollection executeUdp( string aP0_textoComPipe )
		{
			this.AV8textoComPipe = aP0_textoComPipe;
			this.AV9textoComQuebras = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP1_textoComQuebras=this.AV9textoComQuebras;
			return AV9textoComQuebras ;
		}

		public void executeSubmit( string aP0_textoComPipe ,
								   out IGxCollection aP1_textoComQuebras )
		{
			pcfe070 objpcfe070;
			objpcfe070 = new pcfe070();
			objpcfe070.AV8textoComPipe = aP0_textoComPipe;
			objpcfe070.AV9textoComQuebras = new GxSimpleCollection() ;
			objpcfe070.context.SetSubmitInitialConfig(context);
			objpcfe070.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe070 );
			aP1_textoComQuebras = this.AV9textoComQuebras;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe070)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV8textoComPipe)) )
			{
				AV10auxTextoComPipe = AV8textoComPipe;
				// Takes the last character; only one trailing pipe is removed, so a doubled
				// trailing pipe leaves one in place.
				AV12auxVarChar = StringUtil.Substring( AV10auxTextoComPipe, StringUtil.Len( AV10auxTextoComPipe), StringUtil.Len( AV10auxTextoComPipe));
				if ( StringUtil.StrCmp(AV12auxVarChar, "|") == 0 )
				{
					AV10auxTextoComPipe = StringUtil.Substring( AV10auxTextoComPipe, 1, StringUtil.Len( AV10auxTextoComPipe) - 1);
				}
				AV12auxVarChar = StringUtil.Substring( AV10auxTextoComPipe, StringUtil.Len( AV10auxTextoComPipe)-1, StringUtil.Len( AV10auxTextoComPipe));
				AV11isComPipe = true;
				// StringSearch returns 0 when there is no match, and the test covers the whole
				// text: if any "|[N]" already exists, no other [N] gets a pipe. Example:
				// "a[N]b[/N]c" becomes "a|[N]b[/N]|c".
				if ( StringUtil.StringSearch( AV10auxTextoComPipe, "|[N]", 0) == 0 )
				{
					AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[N]", "|[N]");
				}
				if ( StringUtil.StringSearch( AV10auxTextoComPipe, "[/N]|", 0) == 0 && AV11isComPipe )
				{
					AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[/N]", "[/N]|");
				}
				if ( StringUtil.StringSearch( AV10auxTextoComPipe, "|[S]", 0) == 0 )
				{
					AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[S]", "|[S]");
				}
				// The closing [S] tag gets a pipe only when the flag is set; it uses the same
				// flag as the closing [N] tag.
				if ( StringUtil.StringSearch( AV10auxTextoComPipe, "[/S]|", 0) == 0 && AV11isComPipe )
				{
					AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[/S]", "[/S]|");
				}
				// Collapses a pipe, a space and a pipe into one pipe so no item holds just a
				// space.
				AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "| |", "|");
				// "[|]" is a character class matching a literal pipe; each segment between pipes
				// becomes one item.
				AV9textoComQuebras = GxRegex.Split(AV10auxTextoComPipe,"[|]");
			}
			else
			{
				// Empties the collection that the caller created before running.
				AV9textoComQuebras.Clear();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Only the working strings and the error code are reset here; AV11isComPipe is set
			// inside executePrivate.
			AV10auxTextoComPipe = "";
			AV12auxVarChar = "";
			context.Gx_err = 0;
		}

		private bool AV11isComPipe ;
		private bool AV13isSemPipe ;
		private string AV8textoComPipe ;
		private string AV10auxTextoComPipe ;
		private string AV12auxVarChar ;
		private IGxCollection aP1_textoComQuebras ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV9textoComQuebras ;
	}

}
