/*
 * Splits a string such as "Name <address>" into an address and a display name. executePrivate
 * looks for the first "<" and the next ">" after it. If both are found, the text between them
 * becomes the email and the text before "<" becomes the name, each trimmed. Otherwise the whole
 * trimmed input is the email and the name is empty. executeSubmit runs the same split on a new
 * instance on a thread pool worker.
 */
using GeneXus;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Artech;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Timer;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
	public class splitemailname : GXProcedure {
		public splitemailname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public splitemailname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs are assigned on every call, because each branch of executePrivate sets the
		/// email and the name.
		/// </summary>
		public void execute( string aP0_string ,
						 out string aP1_Email ,
						 out string aP2_Nome )
		{
			this.AV12string = aP0_string;
			this.AV8Email = "" ;
			this.AV11Nome = "" ;
			initialize();
			executePrivate();
			aP1_Email=this.AV8Email;
			aP2_Nome=this.AV11Nome;
		}

		/// <summary>
		/// Returns the name and passes the email back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_string ,
								 out string aP1_Email )
		{
			execute(aP0_string, out aP1_Email, out aP2_Nome);
			return AV11Nome ;
		}

		public void executeSubmit( string aP0_string ,
								  out string aP1_Email ,
								  out string aP2_Nome )
		{
			splitemailname objsplitemailname;
			objsplitemailname = new splitemailname();
			objsplitemailname.AV12string = aP0_string;
			objsplitemailname.AV8Email = "" ;
			objsplitemailname.AV11Nome = "" ;
			objsplitemailname.context.SetSubmitInitialConfig(context);
			objsplitemailname.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objsplitemailname);
			aP1_Email=this.AV8Email;
			aP2_Nome=this.AV11Nome;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((splitemailname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10Ini = (short)(StringUtil.StringSearch( AV12string, "<", 1));
			AV9Fim = (short)(StringUtil.StringSearch( AV12string, ">", AV10Ini));
			if ( ( AV10Ini > 0 ) && ( AV9Fim > 0 ) )
			{
				AV8Email = StringUtil.Substring( AV12string, AV10Ini+1, AV9Fim-AV10Ini-1);
				AV8Email = StringUtil.Trim( AV8Email);
				AV11Nome = StringUtil.Substring( AV12string, 1, AV10Ini-1);
				AV11Nome = StringUtil.Trim( AV11Nome);
			}
			else
			{
				AV8Email = StringUtil.Trim( AV12string);
				AV11Nome = "";
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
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
			context.Gx_err = 0;
		}

		private short AV10Ini ;
		private short AV9Fim ;
		private string AV12string ;
		private string AV11Nome ;
		private string AV8Email ;
		private string aP1_Email ;
		private string aP2_Nome ;
	}

}
