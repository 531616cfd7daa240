/*
 * Builds a name that starts with "Ejemplo", adds a suffix chosen by a print-format code, then adds
 * part of a fresh GUID, and returns it through an out parameter. Each entry point stores the
 * format, ExecutePrivate builds the name into a field, and the entry point copies that field out.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Web.Services;
using GeneXus.Services;
using GeneXus.Search;
namespace GeneXus.Programs{
	public class pnom012 : GXProcedure
	{
		public pnom012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// This constructor reuses the caller's context, so IsMain is false and cleanup leaves that
		/// context's connections open.
		/// </summary>
		public pnom012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( short aP0_FormatoImpressao ,
						 out string aP1_CaminhoPDF )
		{
			this.AV11FormatoImpressao = aP0_FormatoImpressao;
			this.AV9CaminhoPDF = "" ;
			initialize();
			ExecutePrivate();
			aP1_CaminhoPDF=this.AV9CaminhoPDF;
		}

		/// <summary>
		/// Returns the same name that execute writes to its out argument.
		/// </summary>
		public string executeUdp( short aP0_FormatoImpressao )
		{
			execute(aP0_FormatoImpressao, out aP1_CaminhoPDF);
			return AV9CaminhoPDF ;
		}

		public void executeSubmit( short aP0_FormatoImpressao ,
						 out string aP1_CaminhoPDF )
		{
			this.AV11FormatoImpressao = aP0_FormatoImpressao;
			this.AV9CaminhoPDF = "" ;
			SubmitImpl();
			aP1_CaminhoPDF=this.AV9CaminhoPDF;
		}

		protected override void ExecutePrivate( )
		{
			AV8GUID = Guid.NewGuid( );
			AV9CaminhoPDF = "Ejemplo";
			// Code 2 adds "_hoja" and code 1 adds "_rollo"; any other value adds nothing, giving
			// "Ejemplo_" followed by the GUID part.
			if ( AV11FormatoImpressao == 2 )
			{
				AV9CaminhoPDF = AV9CaminhoPDF + "_hoja";
			}
			else if ( AV11FormatoImpressao == 1 )
			{
				AV9CaminhoPDF = AV9CaminhoPDF + "_rollo";
			}
			// Takes 11 characters of the GUID text and removes any hyphens, so format 1 yields
			// "Ejemplo_rollo_" followed by hex digits.
			AV9CaminhoPDF = AV9CaminhoPDF + "_" + StringUtil.StringReplace( StringUtil.Substring( AV8GUID.ToString( ), 1, 11), "-", "");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9CaminhoPDF = "";
			AV8GUID = Guid.Empty;
		}

		private short AV11FormatoImpressao ;
		private string AV9CaminhoPDF ;
		private Guid AV8GUID ;
		private string aP1_CaminhoPDF ;
	}

}
