namespace GeneXus.Programs {
	using System;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Programs;
	using GeneXus.Configuration.ClassConfiguration;
	using GeneXus.Configuration;
	using GeneXus.Procedure;
	using GeneXus.Metadata;
	using GeneXus.Services;
	using GeneXus.Utils;
	using GeneXus.Security;
	using System.Xml.Serialization;
	public class rnuc003__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		protected object[] conditional_P00E54( IGxContext context ,
												short A29CFEStatus ,
												short A26CFEtipo ,
												GxSimpleCollection<short> AV74CFETipoCollection ,
												short AV10SDTCamposExportar_gxTpr_Filemporruc ,
												short AV10SDTCamposExportar_gxTpr_Fildatemiass ,
												bool AV53isFlagFilTipoCfe ,
												string AV87CFERcpNroDocumento ,
												string AV88CFERcpRazSocial ,
												string A446CFEEmpRuc ,
												string AV11EmpRuc ,
												long A1EmpCodigo ,
												long AV8EmpCodigo ,
												DateTime A32CFEDatEmiss ,
												DateTime AV22FechaIni ,
												DateTime AV21FechaFin ,
												DateTime A448CFEDatAssinatura ,
												string A50CFERcpNroDocumento ,
												string A51CFERcpRazSocial ,
												GxSimpleCollection<short> AV10SDTCamposExportar_gxTpr_Cfestatus )
		{
			 System.Text.StringBuilder scmdbuf;
			 string sSelectString;
			 short[] GXv_int17;

			 scmdbuf = new System.Text.StringBuilder();
			sSelectString = "SELECT T1.[CFERcpRazSocial], T1.[CFERcpNroDocumento], T1.[CFEtipo], T1.[CFEStatus], T1.[CFEDatAssinatura], T1.[CFEDatEmiss], T1.[EmpCodigo], T1.[CFEEmpRuc], T1.[CAESeq], T1.[CFECobranzaPropia], T1.[CFESerie], T1.[CFENumero], T1.[CFEFechaValor], T1.[CFETotMntPagar], T1.[CFEDatHorAssinatura], T1.[CFEStatusAcuse], T1.[CFEDtaVencimento], T1.[CFEIdCompra], T1.[CFEImp], T1.[CFEImpresora], T1.[CFEImpCantidad], T1.[CFEImpFormato], T1.[CFENumReferencia], T1.[CFEHASH], T1.[CFEPerDesde], T1.[CFEPerHasta], T1.[CFEMntBruto], T1.[CFEFmaPagamento], T1.[CFETipTranslado], T1.[CFETpoOperacion], T1.[CFEExpClaVenta], T1.[CFEExpModVenta], T1.[CFEExpViaTransporte], T1.[CFEIvaAlDia], T1.[CFESecretoProfesional], T1.[CFEIndCompraME], T1.[CFEEmpCodDGISucursal], T1.[CFEEmiRazSocial], T1.[CFEEmiNomComercial], T1.[CFEEmiGiroEmis], T1.[CFEEmiTelefone], T1.[CFEEmiTelefone2], T1.[CFEEmiEmail], T1.[CFEEmiNomSucursal], T1.[CFEEmiDomFiscal], T1.[CFEEmiCidade], T1.[CFEEmiDepartamento], T1.[CFERcpTipDoc], T1.[CFERcpTipDocDsc], T1.[CFERcpCodPais], T1.[CFERcpEndereco], T1.[CFERcpCidade], T1.[CFERcpDepartamento], T1.[CFERcpCodPostal], T1.[CFERcpEmail], T1.[CFERcpInfoAdicional], T1.[CFERcpEndPais], T1.[CFERcpEndDstEntrega], T1.[CFERcpCodDorraVia], T1.[CFEEmlArchivos], T1.[CFEMndRazSocial], T1.[CFEMndTipDoc], T1.[CFEMndTipDocDsc], T1.[CFEMndNroDocumento], T1.[CFEMndCodPais], T1.[CFEMndEncriptar], T1.[CFETotTipMoeda], T1.[CFETotTipCambio], T1.[CFETotMntNaoGravado], T1.[CFETotMntExportacao], T1.[CFETotMntImpPercebido], T1.[CFETotMntIVASuspenso], T1.[CFETotMntIVAMinima], T1.[CFETotMntIVABasica], T1.[CFETotMntIVAOutra], T1.[CFETotIVAMinima], T1.[CFETotIVABasica], T1.[CFETotIVAOutra], T1.[CFETotMntTotal], T1.[CFETotMntTotRetido], T1.[CFETotMntNaoFaturavel], T1.[CFETotMntCreditoFiscal], T1.[CFETotIVATaxMinima], T1.[CFETotIVATaxBasica],";
			sSelectString = sSelectString + " T1.[CFEInfAdicional], T1.[CFEAcimaUI], T1.[CFEEfectivo], T1.[CFEPesoTotal], T1.[CFECambio], T1.[CFEOrigem], T1.[CFEUsrNome], T1.[CFEAdenda], T1.[CFEPagoCuentaTerceros], T1.[CFENSU], COALESCE( T2.[GXC1], 0) AS GXC1 FROM ([TCFE001] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM([CFEIteRetPercValSujRetencao]) AS GXC1, [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001ItensItensRetPerc] WITH (NOLOCK) GROUP BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ) T2 ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[CFEtipo] = T1.[CFEtipo] AND T2.[CFESerie] = T1.[CFESerie] AND T2.[CFENumero] = T1.[CFENumero])";
			AddWhere(scmdbuf, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV10SDTCamposExportar_gxTpr_Cfestatus, "T1.[CFEStatus] IN (", ")")+")");
			GXv_int17 = new short [8] ;
			if ( AV10SDTCamposExportar_gxTpr_Filemporruc == 1 )
			{
				AddWhere(scmdbuf, "(T1.[CFEEmpRuc] = @AV11EmpRuc)");
			}
			else
			{
				GXv_int17[0] = 1;
			}
			if ( AV10SDTCamposExportar_gxTpr_Filemporruc == 2 )
			{
				AddWhere(scmdbuf, "(T1.[EmpCodigo] = @AV8EmpCodigo)");
			}
			else
			{
				GXv_int17[1] = 1;
			}
			if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 1 )
			{
				AddWhere(scmdbuf, "(T1.[CFEDatEmiss] >= @AV22FechaIni)");
			}
			else
			{
				GXv_int17[2] = 1;
			}
			if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 1 )
			{
				AddWhere(scmdbuf, "(T1.[CFEDatEmiss] <= @AV21FechaFin)");
			}
			else
			{
				GXv_int17[3] = 1;
			}
			if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 2 )
			{
				AddWhere(scmdbuf, "(T1.[CFEDatAssinatura] >= @AV22FechaIni)");
			}
			else
			{
				GXv_int17[4] = 1;
			}
			if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 2 )
			{
				AddWhere(scmdbuf, "(T1.[CFEDatAssinatura] <= @AV21FechaFin)");
			}
			else
			{
				GXv_int17[5] = 1;
			}
			if ( AV53isFlagFilTipoCfe )
			{
				AddWhere(scmdbuf, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV74CFETipoCollection, "T1.[CFEtipo] IN (", ")")+")");
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV87CFERcpNroDocumento)) )
			{
				AddWhere(scmdbuf, "(T1.[CFERcpNroDocumento] like @lV87CFERcpNroDocumento)");
			}
			else
			{
				GXv_int17[6] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV88CFERcpRazSocial)) )
			{
				AddWhere(scmdbuf, "(T1.[CFERcpRazSocial] like @lV88CFERcpRazSocial)");
			}
			else
			{
				GXv_int17[7] = 1;
			}
			sSelectString = sSelectString + scmdbuf;
			sSelectString = sSelectString + " ORDER BY T1.[EmpCodigo], T1.[CFENSU] DESC";
			return new Object[] {sSelectString,GXv_int17} ;
		}

		public override Object [] getDynamicStatement( int cursor ,
																						 IGxContext context ,
																						 Object [] dynConstraints )
		{
			 switch ( cursor )
			 {
					 case 1 :
						 return conditional_P00E54(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (GxSimpleCollection<short>)dynConstraints[18] );
			 }
			 return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			 cursorDefinitions();
			 return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			 ,new ForEachCursor(def[4])
			 };
		}

		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				 Object[] prmP00E52;
				 prmP00E52 = new Object[] {
				 new ParDef("@AV8EmpCodigo", GXType.Int64,10,0)
				 };
				 Object[] prmP00E55;
				 prmP00E55 = new Object[] {
				 new ParDef("@AV30CAESeq", GXType.Int64,10,0)
				 };
				 Object[] prmP00E56;
				 prmP00E56 = new Object[] {
				 new ParDef("@AV11EmpRuc", GXType.NChar,12,0) ,
				 new ParDef("@AV89AuxCFERcpCodDorraVia", GXType.Int64,10,0)
				 };
				 Object[] prmP00E57;
				 prmP00E57 = new Object[] {
				 new ParDef("@AV11EmpRuc", GXType.NChar,12,0)
				 };
				 Object[] prmP00E54;
				 prmP00E54 = new Object[] {
				 new ParDef("@AV11EmpRuc", GXType.NChar,12,0) ,
				 new ParDef("@AV8EmpCodigo", GXType.Int64,10,0) ,
				 new ParDef("@AV22FechaIni", GXType.Date,8,0) ,
				 new ParDef("@AV21FechaFin", GXType.Date,8,0) ,
				 new ParDef("@AV22FechaIni", GXType.Date,8,0) ,
				 new ParDef("@AV21FechaFin", GXType.Date,8,0) ,
				 new ParDef("@lV87CFERcpNroDocumento",GXType.NVarChar,20,0) ,
				 new ParDef("@lV88CFERcpRazSocial",GXType.NVarChar,150,0)
				 };
				 def= new CursorDef[] {
					new CursorDef("P00E52", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpRuc], T2.[EmpRazSocial], T1.[EmpNomSucursal] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E52,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00E54", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E54,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00E55", "SELECT TOP 1 [CAESeq], [CAEId], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV30CAESeq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E55,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00E56", "SELECT TOP 1 [CadRcpCodigo], [EmpRuc], [CadRcpNroDocumento], [CadRcpCodInterno] FROM [TNUC018] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc and [CadRcpCodigo] = @AV89AuxCFERcpCodDorraVia ORDER BY [EmpRuc], [CadRcpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E56,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00E57", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E57,100, GxCacheFrequency.OFF ,false,false )
				 };
			 }
		}

		public void getResults( int cursor ,
															 IFieldGetter rslt ,
															 Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							 ((long[]) buf[0])[0] = rslt.getLong(1);
							 ((string[]) buf[1])[0] = rslt.getString(2, 12);
							 ((string[]) buf[2])[0] = rslt.getVarchar(3);
							 ((string[]) buf[3])[0] = rslt.getVarchar(4);
							 break;
						case 1 :
							 ((string[]) buf[0])[0] = rslt.getVarchar(1);
							 ((string[]) buf[1])[0] = rslt.getVarchar(2);
							 ((bool[]) buf[2])[0] = rslt.wasNull(2);
							 ((short[]) buf[3])[0] = rslt.getShort(3);
							 ((short[]) buf[4])[0] = rslt.getShort(4);
							 ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
							 ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
							 ((long[]) buf[7])[0] = rslt.getLong(7);
							 ((string[]) buf[8])[0] = rslt.getString(8, 12);
							 ((long[]) buf[9])[0] = rslt.getLong(9);
							 ((short[]) buf[10])[0] = rslt.getShort(10);
							 ((bool[]) buf[11])[0] = rslt.wasNull(10);
							 ((string[]) buf[12])[0] = rslt.getVarchar(11);
							 ((int[]) buf[13])[0] = rslt.getInt(12);
							 ((DateTime[]) buf[14])[0] = rslt.getGXDate(13);
							 ((bool[]) buf[15])[0] = rslt.wasNull(13);
							 ((decimal[]) buf[16])[0] = rslt.getDecimal(14);
							 ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
							 ((bool[]) buf[18])[0] = rslt.wasNull(15);
							 ((short[]) buf[19])[0] = rslt.getShort(16);
							 ((DateTime[]) buf[20])[0] = rslt.getGXDate(17);
							 ((string[]) buf[21])[0] = rslt.getVarchar(18);
							 ((bool[]) buf[22])[0] = rslt.wasNull(18);
							 ((string[]) buf[23])[0] = rslt.getVarchar(19);
							 ((bool[]) buf[24])[0] = rslt.wasNull(19);
							 ((string[]) buf[25])[0] = rslt.getVarchar(20);
							 ((bool[]) buf[26])[0] = rslt.wasNull(20);
							 ((short[]) buf[27])[0] = rslt.getShort(21);
							 ((bool[]) buf[28])[0] = rslt.wasNull(21);
							 ((short[]) buf[29])[0] = rslt.getShort(22);
							 ((bool[]) buf[30])[0] = rslt.wasNull(22);
							 ((long[]) buf[31])[0] = rslt.getLong(23);
							 ((string[]) buf[32])[0] = rslt.getVarchar(24);
							 ((bool[]) buf[33])[0] = rslt.wasNull(24);
							 ((DateTime[]) buf[34])[0] = rslt.getGXDate(25);
							 ((DateTime[]) buf[35])[0] = rslt.getGXDate(26);
							 ((short[]) buf[36])[0] = rslt.getShort(27);
							 ((short[]) buf[37])[0] = rslt.getShort(28);
							 ((short[]) buf[38])[0] = rslt.getShort(29);
							 ((short[]) buf[39])[0] = rslt.getShort(30);
							 ((string[]) buf[40])[0] = rslt.getVarchar(31);
							 ((bool[]) buf[41])[0] = rslt.wasNull(31);
							 ((short[]) buf[42])[0] = rslt.getShort(32);
							 ((bool[]) buf[43])[0] = rslt.wasNull(32);
							 ((short[]) buf[44])[0] = rslt.getShort(33);
							 ((bool[]) buf[45])[0] = rslt.wasNull(33);
							 ((string[]) buf[46])[0] = rslt.getVarchar(34);
							 ((bool[]) buf[47])[0] = rslt.wasNull(34);
							 ((string[]) buf[48])[0] = rslt.getVarchar(35);
							 ((bool[]) buf[49])[0] = rslt.wasNull(35);
							 ((short[]) buf[50])[0] = rslt.getShort(36);
							 ((bool[]) buf[51])[0] = rslt.wasNull(36);
							 ((short[]) buf[52])[0] = rslt.getShort(37);
							 ((string[]) buf[53])[0] = rslt.getVarchar(38);
							 ((string[]) buf[54])[0] = rslt.getVarchar(39);
							 ((string[]) buf[55])[0] = rslt.getVarchar(40);
							 ((string[]) buf[56])[0] = rslt.getVarchar(41);
							 ((string[]) buf[57])[0] = rslt.getVarchar(42);
							 ((string[]) buf[58])[0] = rslt.getVarchar(43);
							 ((string[]) buf[59])[0] = rslt.getVarchar(44);
							 ((string[]) buf[60])[0] = rslt.getVarchar(45);
							 ((string[]) buf[61])[0] = rslt.getVarchar(46);
							 ((string[]) buf[62])[0] = rslt.getVarchar(47);
							 ((short[]) buf[63])[0] = rslt.getShort(48);
							 ((bool[]) buf[64])[0] = rslt.wasNull(48);
							 ((string[]) buf[65])[0] = rslt.getVarchar(49);
							 ((bool[]) buf[66])[0] = rslt.wasNull(49);
							 ((string[]) buf[67])[0] = rslt.getString(50, 2);
							 ((bool[]) buf[68])[0] = rslt.wasNull(50);
							 ((string[]) buf[69])[0] = rslt.getVarchar(51);
							 ((string[]) buf[70])[0] = rslt.getVarchar(52);
							 ((string[]) buf[71])[0] = rslt.getVarchar(53);
							 ((int[]) buf[72])[0] = rslt.getInt(54);
							 ((string[]) buf[73])[0] = rslt.getVarchar(55);
							 ((string[]) buf[74])[0] = rslt.getVarchar(56);
							 ((bool[]) buf[75])[0] = rslt.wasNull(56);
							 ((string[]) buf[76])[0] = rslt.getVarchar(57);
							 ((bool[]) buf[77])[0] = rslt.wasNull(57);
							 ((string[]) buf[78])[0] = rslt.getVarchar(58);
							 ((bool[]) buf[79])[0] = rslt.wasNull(58);
							 ((long[]) buf[80])[0] = rslt.getLong(59);
							 ((short[]) buf[81])[0] = rslt.getShort(60);
							 ((bool[]) buf[82])[0] = rslt.wasNull(60);
							 ((string[]) buf[83])[0] = rslt.getVarchar(61);
							 ((bool[]) buf[84])[0] = rslt.wasNull(61);
							 ((short[]) buf[85])[0] = rslt.getShort(62);
							 ((bool[]) buf[86])[0] = rslt.wasNull(62);
							 ((string[]) buf[87])[0] = rslt.getVarchar(63);
							 ((bool[]) buf[88])[0] = rslt.wasNull(63);
							 ((string[]) buf[89])[0] = rslt.getVarchar(64);
							 ((bool[]) buf[90])[0] = rslt.wasNull(64);
							 ((string[]) buf[91])[0] = rslt.getString(65, 2);
							 ((bool[]) buf[92])[0] = rslt.wasNull(65);
							 ((string[]) buf[93])[0] = rslt.getVarchar(66);
							 ((bool[]) buf[94])[0] = rslt.wasNull(66);
							 ((string[]) buf[95])[0] = rslt.getVarchar(67);
							 ((decimal[]) buf[96])[0] = rslt.getDecimal(68);
							 ((decimal[]) buf[97])[0] = rslt.getDecimal(69);
							 ((decimal[]) buf[98])[0] = rslt.getDecimal(70);
							 ((decimal[]) buf[99])[0] = rslt.getDecimal(71);
							 ((decimal[]) buf[100])[0] = rslt.getDecimal(72);
							 ((decimal[]) buf[101])[0] = rslt.getDecimal(73);
							 ((decimal[]) buf[102])[0] = rslt.getDecimal(74);
							 ((decimal[]) buf[103])[0] = rslt.getDecimal(75);
							 ((decimal[]) buf[104])[0] = rslt.getDecimal(76);
							 ((decimal[]) buf[105])[0] = rslt.getDecimal(77);
							 ((decimal[]) buf[106])[0] = rslt.getDecimal(78);
							 ((decimal[]) buf[107])[0] = rslt.getDecimal(79);
							 ((decimal[]) buf[108])[0] = rslt.getDecimal(80);
							 ((decimal[]) buf[109])[0] = rslt.getDecimal(81);
							 ((decimal[]) buf[110])[0] = rslt.getDecimal(82);
							 ((bool[]) buf[111])[0] = rslt.wasNull(82);
							 ((short[]) buf[112])[0] = rslt.getShort(83);
							 ((short[]) buf[113])[0] = rslt.getShort(84);
							 ((string[]) buf[114])[0] = rslt.getVarchar(85);
							 ((bool[]) buf[115])[0] = rslt.wasNull(85);
							 ((string[]) buf[116])[0] = rslt.getVarchar(86);
							 ((decimal[]) buf[117])[0] = rslt.getDecimal(87);
							 ((decimal[]) buf[118])[0] = rslt.getDecimal(88);
							 ((decimal[]) buf[119])[0] = rslt.getDecimal(89);
							 ((short[]) buf[120])[0] = rslt.getShort(90);
							 ((string[]) buf[121])[0] = rslt.getVarchar(91);
							 ((bool[]) buf[122])[0] = rslt.wasNull(91);
							 ((string[]) buf[123])[0] = rslt.getLongVarchar(92);
							 ((short[]) buf[124])[0] = rslt.getShort(93);
							 ((bool[]) buf[125])[0] = rslt.wasNull(93);
							 ((long[]) buf[126])[0] = rslt.getLong(94);
							 ((bool[]) buf[127])[0] = rslt.wasNull(94);
							 ((decimal[]) buf[128])[0] = rslt.getDecimal(95);
							 ((bool[]) buf[129])[0] = rslt.wasNull(95);
							 break;
						case 2 :
							 ((long[]) buf[0])[0] = rslt.getLong(1);
							 ((long[]) buf[1])[0] = rslt.getLong(2);
							 ((int[]) buf[2])[0] = rslt.getInt(3);
							 ((int[]) buf[3])[0] = rslt.getInt(4);
							 ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
							 ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
							 break;
						case 3 :
							 ((long[]) buf[0])[0] = rslt.getLong(1);
							 ((string[]) buf[1])[0] = rslt.getString(2, 12);
							 ((string[]) buf[2])[0] = rslt.getVarchar(3);
							 ((bool[]) buf[3])[0] = rslt.wasNull(3);
							 ((string[]) buf[4])[0] = rslt.getVarchar(4);
							 ((bool[]) buf[5])[0] = rslt.wasNull(4);
							 break;
						case 4 :
							 ((string[]) buf[0])[0] = rslt.getString(1, 12);
							 ((long[]) buf[1])[0] = rslt.getLong(2);
							 break;
			}
		}

	}

}
