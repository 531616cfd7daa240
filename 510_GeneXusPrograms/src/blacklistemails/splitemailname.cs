/*
 * Splits a display-form email string, such as a name followed by an address in angle brackets,
 * into its address and its name. Every entry point copies the input into fields. execute and
 * executeUdp then run initialize and ExecutePrivate, which does the split and then cleanup, and
 * copy both results back out. executeUdp returns the name and passes the address through its out
 * parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.blacklistemails
{
	public class splitemailname : GXProcedure
	{
		public splitemailname()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public splitemailname(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_string ,
			out string aP1_Email ,
			out string aP2_Nome )
		{
			this.AV12string = aP0_string;
			this.AV8Email = "" ;
			this.AV11Nome = "" ;
			initialize();
			ExecutePrivate();
			aP1_Email=this.AV8Email;
			aP2_Nome=this.AV11Nome;
		}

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
			this.AV12string = aP0_string;
			this.AV8Email = "" ;
			this.AV11Nome = "" ;
			SubmitImpl();
			aP1_Email=this.AV8Email;
			aP2_Nome=this.AV11Nome;
		}

		protected override void ExecutePrivate()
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
				// Without a "<" the whole trimmed input becomes the address and the name stays
				// empty, even if a ">" is present.
				AV8Email = StringUtil.Trim( AV12string);
				AV11Nome = "";
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
 if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV8Email = "";
			AV11Nome = "";
		}

		private short AV10Ini ;
		private short AV9Fim ;
		private string AV12string ;
		private string AV8Email ;
		private string AV11Nome ;
		private string aP1_Email ;
		private string aP2_Nome ;
	}

}
