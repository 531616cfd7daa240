/*
 * Describes to the GeneXus data layer one stored-procedure call, SP_BUSCA_CFE_EMITIDOS, with 32
 * typed parameters, and reads back its three in-out text values. getCursors builds the shared
 * definition on first use and wraps it in a CallCursor. After execution, getResults copies the
 * returned values into the caller's buffer, so parameter positions here must match the buffer
 * slots read there.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc323__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions before indexing def, because def stays null until the first
		/// call; each call returns a new CallCursor over the same definition.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[]{
			 new CallCursor(def[0])};
		}

		/// <summary>
		/// Static, so every instance shares it; it is filled only once and later calls reuse that
		/// parameter list.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00U72;
				 // The three InOut parameters (XML, SQLFinal, excepcion) sit at zero-based
				 // positions 5, 6 and 27, which getResults relies on.
				 prmP00U72 = new Object[] {
				new ParDef("@EmpCodigo",GXType.VarChar,10,0) ,
				new ParDef("@CFETipoLista",GXType.VarChar,500,0) ,
				new ParDef("@CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@CFENumeroInicial",GXType.Int32,7,0) ,
				new ParDef("@CFENumeroFinal",GXType.Int32,7,0) ,
				new ParDef("@XML",GXType.VarChar,2097152,0){InOut=true} ,
				new ParDef("@SQLFinal",GXType.VarChar,2097152,0){InOut=true} ,
				new ParDef("@CFENumReferencia",GXType.Decimal,18,0) ,
				new ParDef("@CFEDatAssinaturaInicial",GXType.Date,8,0) ,
				new ParDef("@CFEDatAssinaturaFinal",GXType.Date,8,0) ,
				new ParDef("@CFEDatEmissInicial",GXType.Date,8,0) ,
				new ParDef("@CFEDatEmissFinal",GXType.Date,8,0) ,
				new ParDef("@CFEStatusLista",GXType.VarChar,30,0) ,
				new ParDef("@CFERcpNroDocumento",GXType.VarChar,20,0) ,
				new ParDef("@CFERcpRazSocial",GXType.VarChar,150,0) ,
				new ParDef("@CFEStatusAcuseLista",GXType.VarChar,30,0) ,
				new ParDef("@CFEOrigemLista",GXType.VarChar,30,0) ,
				new ParDef("@IsBuscarCFEBloqueado",GXType.Boolean,4,0) ,
				new ParDef("@CFETotTipMoeda",GXType.VarChar,3,0) ,
				new ParDef("@CFEMontoInicial",GXType.Decimal,18,2) ,
				new ParDef("@CFEMontoFinal",GXType.Decimal,18,2) ,
				new ParDef("@CFEPdeCodigo",GXType.Decimal,10,0) ,
				new ParDef("@NumeroDaPagina",GXType.Decimal,18,0) ,
				new ParDef("@QtdRegistrosPorPagina",GXType.Decimal,18,0) ,
				new ParDef("@CFEUsrCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFECobranzaPropia",GXType.Boolean,4,0) ,
				new ParDef("@CFEPagoCuentaTerceros",GXType.Boolean,4,0) ,
				new ParDef("@excepcion",GXType.VarChar,2097152,0){InOut=true} ,
				new ParDef("@CFEDatInclusaoInicial",GXType.DateTime,8,5) ,
				new ParDef("@CFEDatInclusaoFinal",GXType.DateTime,8,5) ,
				new ParDef("@CFERcpIsEmailInvalido",GXType.VarChar,1,0) ,
				new ParDef("@Order",GXType.VarChar,40,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00U72", "SP_BUSCA_CFE_EMITIDOS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00U72, 0)
				};
			 }
		}

		public void getResults( int cursor ,
												IFieldGetter rslt ,
												Object[] buf )
		{
			// Only cursor 0 is handled; any other number leaves the buffer untouched.
			switch ( cursor )
			{
				// Field ordinals are one-based, so field 6 fills slot 5, field 7 fills slot 6 and
				// field 28 fills slot 27, each into the first element of a string array.
				case 0 :
				((string[]) buf[5])[0] = rslt.getLongVarchar(6);
				((string[]) buf[6])[0] = rslt.getLongVarchar(7);
				((string[]) buf[27])[0] = rslt.getLongVarchar(28);
				break;
			}
		}

	}

}
