/*
 * Pulls the S3 object key out of an event JSON string. It looks up the path
 * Records[0].s3.object.key through GxJsonTools.buscar and strips every double quote from the
 * result. execute copies the input into fields, then initialize builds the JSON helper, and
 * executePrivate does the lookup and calls cleanup, in that order. Any exception from the lookup
 * is caught, leaving an empty key and a false success flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;

namespace GeneXus.Programs.amazonaws
{
	public class buscaobjectkey : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and sets IsMain, so cleanup also closes
		/// connections.
		/// </summary>
		public buscaobjectkey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Called from another program: it shares the caller's context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public buscaobjectkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_json ,
							 out string aP1_ObjectKey ,
							 out bool aP2_isSucesso )
		{
			this.AV8json = aP0_json;
			this.AV9ObjectKey = "" ;
			this.AV13isSucesso = false ;
			// initialize must run before executePrivate because it creates the GxJsonTools
			// instance that buscar is called on.
			initialize();
			executePrivate();
			aP1_ObjectKey=this.AV9ObjectKey;
			aP2_isSucesso=this.AV13isSucesso;
		}

		public bool executeUdp( string aP0_json ,
								out string aP1_ObjectKey )
		{
			// Same work as execute, but the success flag is returned and the key comes back
			// through the out parameter.
			execute(aP0_json, out aP1_ObjectKey, out aP2_isSucesso);
			return AV13isSucesso ;
		}

		public void executeSubmit( string aP0_json ,
								   out string aP1_ObjectKey ,
								   out bool aP2_isSucesso )
		{
			buscaobjectkey objbuscaobjectkey;
			objbuscaobjectkey = new buscaobjectkey();
			objbuscaobjectkey.AV8json = aP0_json;
			objbuscaobjectkey.AV9ObjectKey = "" ;
			objbuscaobjectkey.AV13isSucesso = false ;
			objbuscaobjectkey.context.SetSubmitInitialConfig(context);
			objbuscaobjectkey.initialize();
			// A fresh instance runs on a pool thread. The out values below are read from this
			// instance's fields right after queueing, without waiting for that work.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objbuscaobjectkey);
			aP1_ObjectKey=this.AV9ObjectKey;
			aP2_isSucesso=this.AV13isSucesso;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((buscaobjectkey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.86.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GxStringDictionary = new SdtGxStringDictionary(context);
			// For {"Records":[{"s3":{"object":{"key":"a/b.txt"}}}]} the lookup targets the key of
			// the first record only.
			AV12path = "Records[0].s3.object.key";
			try
			{
				AV9ObjectKey = GxJsonTools.buscar(AV8json, AV12path, GxStringDictionary);
				// All double quote characters are removed, including any inside the key. For
				// example, "\"a/b.txt\"" becomes a/b.txt.
				AV9ObjectKey = StringUtil.StringReplace( AV9ObjectKey, "\"", "");
				AV13isSucesso = true;
			}
			catch ( Exception e )
			{
				// The exception text is stored, and the key is reset so a partly set value is
				// never returned alongside a false flag.
				AV14ExceptionDesc = e.ToString();
				AV13isSucesso = false;
				AV9ObjectKey = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9ObjectKey = "";
			GxStringDictionary = new SdtGxStringDictionary(context);
			AV12path = "";
			GxJsonTools = new SdtGxJsonTools(context);
			AV14ExceptionDesc = "";
			context.Gx_err = 0;
		}

		private bool AV13isSucesso ;
		private string AV8json ;
		private string AV9ObjectKey ;
		private string AV12path ;
		private string AV14ExceptionDesc ;
		private SdtGxStringDictionary GxStringDictionary ;
		private SdtGxJsonTools GxJsonTools ;
		private string aP1_ObjectKey ;
		private bool aP2_isSucesso ;
	}

}
