/*
 * Splits a semicolon-separated text into a collection of its non-blank parts. ExecutePrivate trims
 * the input, drops one trailing semicolon, splits on ";" with a regular expression and keeps only
 * the pieces that are not blank after right-trimming. A blank input gives an empty collection. For
 * example " a;;b ; " becomes "a;;b ;", then "a;;b ", then the pieces "a", "" and "b ". Of these,
 * "a" and "b " are returned, since kept pieces are not trimmed themselves.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System.Data;
using GeneXus.Data;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class pnuc232 : GXProcedure
	{
		public pnuc232( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank", false);
			IsMain = true ;
		}

		public pnuc232( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_TextoAgrupado ,
							 out GxSimpleCollection<string> aP1_TextoCollection )
		{
			this.AV8TextoAgrupado = aP0_TextoAgrupado;
			this.AV9TextoCollection = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP1_TextoCollection=this.AV9TextoCollection;
		}

		public GxSimpleCollection<string> executeUdp( string aP0_TextoAgrupado )
		{
			execute(aP0_TextoAgrupado, out aP1_TextoCollection);
			return AV9TextoCollection ;
		}

		public void executeSubmit( string aP0_TextoAgrupado ,
								   out GxSimpleCollection<string> aP1_TextoCollection )
		{
			this.AV8TextoAgrupado = aP0_TextoAgrupado;
			this.AV9TextoCollection = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP1_TextoCollection=this.AV9TextoCollection;
		}

		protected override void ExecutePrivate( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8TextoAgrupado)) )
			{
				AV10AuxTextoAgrupado = AV8TextoAgrupado;
				AV10AuxTextoAgrupado = StringUtil.Trim( AV10AuxTextoAgrupado);
				AV12AuxTextoAgrupadoLength = (long)(StringUtil.Len( AV10AuxTextoAgrupado));
				// Positions are 1-based, so starting at the length takes the last character.
				AV11auxVarChar = StringUtil.Substring( AV10AuxTextoAgrupado, (int)(AV12AuxTextoAgrupadoLength), 1);
				if ( StringUtil.StrCmp(StringUtil.Trim( AV11auxVarChar), ";") == 0 )
				{
					// Only one trailing semicolon is removed: "a;;" becomes "a;", and the empty
					// last piece after splitting is then dropped by the blank check below.
					AV12AuxTextoAgrupadoLength = (long)(AV12AuxTextoAgrupadoLength-1);
					AV10AuxTextoAgrupado = StringUtil.Substring( AV10AuxTextoAgrupado, 1, (int)(AV12AuxTextoAgrupadoLength));
				}
				AV13AuxTextoCollection = GxRegex.Split(AV10AuxTextoAgrupado,"[;]");
				AV9TextoCollection.Clear();
				AV15GXV1 = 1;
				// The split collection is 1-based, so the counter starts at 1 and runs up to Count
				// inclusive.
				while ( AV15GXV1 <= AV13AuxTextoCollection.Count )
				{
					AV14AuxTexto = AV13AuxTextoCollection.GetString(AV15GXV1);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AuxTexto)) )
					{
						AV9TextoCollection.Add(AV14AuxTexto, 0);
					}
					AV15GXV1 = (int)(AV15GXV1+1);
				}
			}
			else
			{
				// Clearing here leaves the output empty when the input is empty or only spaces.
				AV9TextoCollection.Clear();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9TextoCollection = new GxSimpleCollection<string>();
			AV10AuxTextoAgrupado = "";
			AV11auxVarChar = "";
			AV13AuxTextoCollection = new GxSimpleCollection<string>();
			AV14AuxTexto = "";
		}

		private int AV15GXV1 ;
		private long AV12AuxTextoAgrupadoLength ;
		private String AV14AuxTexto ;
		private String AV8TextoAgrupado ;
		private String AV10AuxTextoAgrupado ;
		private String AV11auxVarChar ;
		private GxSimpleCollection<string> AV9TextoCollection ;
		private GxSimpleCollection<string> AV13AuxTextoCollection ;
		private GxSimpleCollection<string> aP1_TextoCollection ;
	}

}
