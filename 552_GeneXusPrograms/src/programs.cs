/*
 * Turns an XML reply string for a daily report into result structures and writes a log entry about
 * the outcome; it also defines a one-statement insert into a returns table. prpt003 is run through
 * execute, executeUdp or executeSubmit. Each of these stores the inputs in fields, calls
 * initialize to create the XML reader and reset working state, and then runs executePrivate.
 * executePrivate strips any envelope around an ACKRepDiario element and reads its known nodes into
 * the returned structure. When the text instead holds a Respuestas element, it hands off to S131
 * to build a collection of answers. Outcomes are logged through S121, which appends the key values
 * to the message, and then S111, which passes the message to prpt012.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class prpt004__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and shared by every instance, because it is static;
		/// index 0 is the only cursor.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		/// <summary>
		/// Calls cursorDefinitions first so def exists, then wraps its single definition in an
		/// update cursor, since the statement is an INSERT that returns no rows.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			GeneXus.Data.NTier.ADO.Cursor[] cursors;
			cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
			cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
			return cursors;
		}
		private void cursorDefinitions( )
		{
			// Builds the definitions only on first use; later calls reuse the static array.
			if ( def == null )
			{
				Object[] prmP00372;
				// Each entry gives the parameter name, SQL type, size and scale, in the same order
				// that setParameters binds them by position 1 to 10.
				prmP00372 = new Object[] {
				new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RptSeq",SqlDbType.Int,5,0} ,
				new Object[] {"@RptRetSecuencial",SqlDbType.Int,5,0} ,
				new Object[] {"@RptRetRchMotivo",SqlDbType.VarChar,3,0} ,
				new Object[] {"@RptRetRchDetalle",SqlDbType.VarChar,500,0} ,
				new Object[] {"@RptRetFchHora",SqlDbType.DateTime,8,8} ,
				new Object[] {"@RptRetLogTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@RptRetRchGlosa",SqlDbType.VarChar,50,0} ,
				new Object[] {"@RptRetOrigem",SqlDbType.SmallInt,1,0}
				} ;
				// Only the first ten columns take bound values; the remaining eight are always
				// written as an empty string or an integer zero.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00372", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetFchHora], [RptRetLogTipo], [RptRetRchGlosa], [RptRetOrigem], [RptRetObjeto], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetRchMotivo, @RptRetRchDetalle, @RptRetFchHora, @RptRetLogTipo, @RptRetRchGlosa, @RptRetOrigem, '', convert(int, 0), convert(int, 0), '', convert(int, 0), '', convert(int, 0), '')", GxErrorMask.GX_NOMASK, prmP00372)
				};
			}
		}
		/// <summary>
		/// Left empty because the only cursor is an insert and has no result set to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			int sIdx = 0;
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(sIdx+1, (string)parms[0]);
					stmt.SetParameter(sIdx+2, (DateTime)parms[1]);
					stmt.SetParameter(sIdx+3, (int)parms[2]);
					stmt.SetParameter(sIdx+4, (int)parms[3]);
					stmt.SetParameter(sIdx+5, (string)parms[4]);
					stmt.SetParameter(sIdx+6, (string)parms[5]);
					// When the flag is true, position 7 is bound as a database null and parms[7]
					// is not read at all.
					if ((bool) parms[6] )
					{
					stmt.setNull( 7 , SqlDbType.DateTime );
					}
					else
					{
					stmt.SetParameterDatetime(sIdx+7, (DateTime)parms[7]);
					}
					stmt.SetParameter(sIdx+8, (short)parms[8]);
					stmt.SetParameter(sIdx+9, (string)parms[9]);
					stmt.SetParameter(sIdx+10, (short)parms[10]);
					return;
			}
		}
	}

}
namespace GeneXus.Programs {
	public class prpt003_wrapper : GeneXus.Windows.GXJWin	{
		public prpt003_wrapper( int hnd, com.genexus.ModelContext jContext ) : base(hnd, jContext) {}
	}
}
namespace GeneXus.Programs {
	public class prpt003 : GeneXus.Windows.GXWinProcedure
	{
		public prpt003( int hnd ,
		com.genexus.ModelContext jContext )
		 : base( hnd,jContext )
		{
			// This constructor and the parameterless one create their own context and load the
			// data stores, so IsMain is true and cleanup later closes that context's connections.
			IsMain = true;	
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			this.context.SetDefaultTheme("Blank"); 
		}
		public prpt003( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;	
			this.context.SetDefaultTheme("Blank"); 
		}
		public prpt003( GeneXus.Application.IGxContext context )
		 : base(-1, null)
		{
			// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}
		public prpt003( GeneXus.Application.IGxContext context ,
		int hnd ,
		com.genexus.ModelContext jContext )
		 : base( hnd,jContext )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( string aP0_RptRucEmi ,
		                     DateTime aP1_RptDtaAssinatura ,
		                     int aP2_RptSeq ,
		                     string aP3_pXMLRetorno ,
		                     out string aP4_Estrura ,
		                     out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
		                     out IGxCollection aP6_SDTRespostaReporteDiario ,
		                     out bool aP7_isRetornoHomolog )
		{
			// Inputs must be in fields before executePrivate runs, because the parsing routines
			// and the log routines S111 and S121 read them from there.
			this.AV33RptRucEmi = aP0_RptRucEmi;
			this.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV35RptSeq = aP2_RptSeq;
			this.AV17pXMLRetorno = aP3_pXMLRetorno;
			this.AV25Estrura = "" ;
			this.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			this.AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
			this.AV38isRetornoHomolog = false ;
			// initialize does not touch the input fields set above, but it does create
			// AV8XmlReader, which executePrivate needs before it reads anything.
			initialize();
			executePrivate();
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
		}

		/// <summary>
		/// Runs the same steps as execute and hands the homologation flag back as the return value.
		/// Because this overload has no out parameter for it, the flag is also stored in a private
		/// field.
		/// </summary>
		public bool executeUdp( string aP0_RptRucEmi ,
		                        DateTime aP1_RptDtaAssinatura ,
		                        int aP2_RptSeq ,
		                        string aP3_pXMLRetorno ,
		                        out string aP4_Estrura ,
		                        out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
		                        out IGxCollection aP6_SDTRespostaReporteDiario )
		{
			this.AV33RptRucEmi = aP0_RptRucEmi;
			this.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV35RptSeq = aP2_RptSeq;
			this.AV17pXMLRetorno = aP3_pXMLRetorno;
			this.AV25Estrura = "" ;
			this.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			this.AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
			this.AV38isRetornoHomolog = false ;
			initialize();
			executePrivate();
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
			return AV38isRetornoHomolog ;
		}

		/// <summary>
		/// Prepares a separate instance with its own copies of the inputs and queues its
		/// executePrivate on the thread pool, with the current culture carried over, then returns
		/// at once without waiting for the work to finish.
		/// </summary>
		public void executeSubmit( string aP0_RptRucEmi ,
		                           DateTime aP1_RptDtaAssinatura ,
		                           int aP2_RptSeq ,
		                           string aP3_pXMLRetorno ,
		                           out string aP4_Estrura ,
		                           out SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ,
		                           out IGxCollection aP6_SDTRespostaReporteDiario ,
		                           out bool aP7_isRetornoHomolog )
		{
			prpt003 objprpt003;
			objprpt003 = new prpt003();
			objprpt003.AV33RptRucEmi = aP0_RptRucEmi;
			objprpt003.AV34RptDtaAssinatura = aP1_RptDtaAssinatura;
			objprpt003.AV35RptSeq = aP2_RptSeq;
			objprpt003.AV17pXMLRetorno = aP3_pXMLRetorno;
			objprpt003.AV25Estrura = "" ;
			objprpt003.AV27SDT_ReporteDiario_Retorno = new SdtSDT_ReporteDiario_Retorno(context) ;
			objprpt003.AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
			objprpt003.AV38isRetornoHomolog = false ;
			objprpt003.context.SetSubmitInitialConfig(context);
			objprpt003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objprpt003);
			aP4_Estrura=this.AV25Estrura;
			aP5_SDT_ReporteDiario_Retorno=this.AV27SDT_ReporteDiario_Retorno;
			aP6_SDTRespostaReporteDiario=this.AV36SDTRespostaReporteDiario;
			aP7_isRetornoHomolog=this.AV38isRetornoHomolog;
		}

		/// <summary>
		/// Thread-pool entry point: runs the queued instance, writes any exception to the event
		/// log, then rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((prpt003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Starts from the defaults: structure flag "V" and nothing recognised yet ("N"). Later
			// steps switch these to "I" or "S".
			AV25Estrura = "V";
			AV26Existe = "N";
			AV9XMLRetorno = StringUtil.Trim( AV17pXMLRetorno);
			AV38isRetornoHomolog = false;
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9XMLRetorno ))) )
			{
				AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<ACKRepDiario", 1));
				// StringSearch is 1-based and returns 0 when the text is not found. If
				// "<ACKRepDiario" starts at position 7, the six characters before it are taken as
				// the prefix and every occurrence of that text is removed. A match at position 1
				// means there is no prefix, and control falls to the Respuestas check below.
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao > 1 ) )
				{
					AV18Posicao = (short)(AV18Posicao-1);
					AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao);
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
				}
				else
				{
					// A reply that holds a Respuestas element takes a separate path. It is parsed
					// only by S131, marked as a homologation reply, and returned without any log
					// entry.
					AV18Posicao = (short)(StringUtil.StringSearch( AV9XMLRetorno, "<Respuestas", 1));
					if ( 0 != AV18Posicao )
					{
						AV36SDTRespostaReporteDiario = new GxObjectCollection( context, "SDTRespostaReporteDiario.Respuesta", "", "SdtSDTRespostaReporteDiario_Respuesta", "GeneXus.Programs") ;
						/* Execute user subroutine: 'CARREGAVALIDACAO' */
						S131 ();
						if (returnInSub) { cleanup(); return; }
						AV38isRetornoHomolog = true;
						cleanup();
						if (true) return;
					}
				}
				AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno);
				AV29TagFinal = "ACKRepDiario>";
				AV29TagFinal = StringUtil.Trim( AV29TagFinal);
				// Searches backwards for the last "ACKRepDiario>". Adding the tag's 13 characters
				// gives the first position after it, and everything from there to the end is
				// removed as a trailing envelope. If the tag ends the string, that position is one
				// past the length and nothing is cut.
				AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV29TagFinal, -1));
				AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV29TagFinal));
				if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
				{
					AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno));
					AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "");
				}
				// The CDATA markers are removed so that content wrapped in them is read as
				// ordinary markup by the reader.
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "");
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "");
				AV8XmlReader.OpenFromString(AV9XMLRetorno);
				AV8XmlReader.Read();
				while ( ! AV8XmlReader.EOF )
				{
					// Every recognised node name sets AV26Existe to "S". Any other node is only
					// counted, for the check after the switch.
					if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCReceptor") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV8XmlReader.Value);
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "RUCEmisor") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV8XmlReader.Value);
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "NomArch") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Nomarch = AV8XmlReader.Value;
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "FecHRecibido") == 0 )
					{
						AV12DataStr = StringUtil.Trim( AV8XmlReader.Value);
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr ))) )
						{
							GXt_dtime1 = AV13DataHr;
							// pcfe028 receives the trimmed text and the value 4 and returns a
							// DateTime through the out argument. The temporary is seeded with the
							// current value first, and an empty string leaves the field unchanged.
							new pcfe028(context, remoteHandle, jContext ).execute(  AV12DataStr, 4, out  GXt_dtime1) ;
							AV13DataHr = GXt_dtime1;
							AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Fechrecibido = AV13DataHr;
						}
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDEmisor") == 0 )
					{
						// NumberUtil.Val parses the text with "." as the decimal separator, and
						// the result is truncated to a long.
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idemisor = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "IDReceptor") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Idreceptor = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Tms") == 0 )
					{
						AV12DataStr = StringUtil.Trim( AV8XmlReader.Value);
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12DataStr ))) )
						{
							GXt_dtime1 = AV13DataHr;
							new pcfe028(context, remoteHandle, jContext ).execute(  AV12DataStr, 4, out  GXt_dtime1) ;
							AV13DataHr = GXt_dtime1;
							AV27SDT_ReporteDiario_Retorno.gxTpr_Caratula.gxTpr_Tmst = AV13DataHr;
						}
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Estado") == 0 )
					{
						AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Estado = AV8XmlReader.Value;
						AV26Existe = "S";
					}
					else if ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") == 0 )
					{
						AV26Existe = "S";
						// The reader moves past the opening MotivosRechazo node and reads until
						// the next node with that name, taken as the closing tag. If that tag is
						// missing, the loop stops at end of input.
						AV8XmlReader.Read();
						while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "MotivosRechazo") != 0 ) && ! AV8XmlReader.EOF )
						{
							if ( StringUtil.StrCmp(AV8XmlReader.Name, "Motivo") == 0 )
							{
								AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo = AV8XmlReader.Value;
							}
							else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Glosa") == 0 )
							{
								AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa = AV8XmlReader.Value;
							}
							else if ( StringUtil.StrCmp(AV8XmlReader.Name, "Detalle") == 0 )
							{
								AV28SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle = AV8XmlReader.Value;
							}
							AV8XmlReader.Read();
						}
						// Each MotivosRechazo block adds one item to the list. A fresh item is
						// then created so the next block starts with empty Motivo, Glosa and
						// Detalle.
						AV27SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Add(AV28SDT_ReporteDiario_Retorno_MotivosRechazo, 0);
						AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
					}
					AV24Contador = (short)(AV24Contador+1);
					AV8XmlReader.Read();
					// Nine nodes read without any recognised name marks the structure as invalid.
					// Error code 801 is logged and the reader is closed, which ends the loop
					// early. Because the counter is then at least 9, the check after the loop does
					// not log a second time.
					if ( ( AV24Contador >= 9 ) && ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) )
					{
						AV25Estrura = "I";
						AV21ErrorCode = 801;
						GXt_char2 = AV22ErrorMessage;
						new pcfe025(context, remoteHandle, jContext ).execute(  AV21ErrorCode,  5, out GXt_char2) ;
						AV22ErrorMessage = GXt_char2;
						AV30TipoLog = 1;
						/* Execute user subroutine: 'GRAVALOG' */
						S121 ();
						if (returnInSub) { cleanup(); return; }
						/* Execute user subroutine: 'FINALIZAR' */
						S111 ();
						if (returnInSub) { cleanup(); return; }
						AV8XmlReader.Close();
						if (true) break;
					}
				}
				AV8XmlReader.Close();
			}
			else
			{
				// For empty or blank input the reader is never opened. Since AV26Existe stays "N"
				// and the counter stays 0, the check after this branch also runs, so a second log
				// entry is written using the message for argument 5.
				AV25Estrura = "I";
				AV21ErrorCode = 801;
				GXt_char2 = AV22ErrorMessage;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV21ErrorCode,  4, out GXt_char2) ;
				AV22ErrorMessage = GXt_char2;
				AV30TipoLog = 1;
				/* Execute user subroutine: 'GRAVALOG' */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				/* Execute user subroutine: 'FINALIZAR' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// Covers input that ended before nine nodes without any recognised node: the same 801
			// outcome as the early exit inside the loop.
			if ( ( StringUtil.StrCmp(AV26Existe, "N") == 0 ) && ( AV24Contador < 9 ) )
			{
				AV25Estrura = "I";
				AV21ErrorCode = 801;
				GXt_char2 = AV22ErrorMessage;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV21ErrorCode,  5, out GXt_char2) ;
				AV22ErrorMessage = GXt_char2;
				AV30TipoLog = 1;
				/* Execute user subroutine: 'GRAVALOG' */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				/* Execute user subroutine: 'FINALIZAR' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV26Existe, "S") == 0 )
			{
				// At least one node was recognised: pnuc020 supplies the message for code 2. Since
				// AV30TipoLog is still 0 here, S111 logs it with type 3.
				AV21ErrorCode = 2;
				GXt_char2 = AV22ErrorMessage;
				new pnuc020(context, remoteHandle, jContext ).execute(  AV21ErrorCode, out  GXt_char2) ;
				AV22ErrorMessage = GXt_char2;
				/* Execute user subroutine: 'GRAVALOG' */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				/* Execute user subroutine: 'FINALIZAR' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Fills in default log type 3 and origin 4 when they are zero, then passes the key values,
		/// program name, code and message to prpt012. It resets both to zero afterwards so the next
		/// call starts again from the defaults.
		/// </summary>
		protected void S111( )
		{
			/* 'FINALIZAR' Routine */
			if ( 0 == AV30TipoLog )
			{
				AV30TipoLog = 3;
			}
			if ( 0 == AV31Origem )
			{
				AV31Origem = 4;
			}
			new prpt012(context, remoteHandle, jContext ).execute(  AV33RptRucEmi,  AV34RptDtaAssinatura,  AV35RptSeq,  AV41Pgmname,  AV30TipoLog,  AV31Origem,  AV21ErrorCode,  AV22ErrorMessage,  "",  "",  "",  2) ;
			AV30TipoLog = 0;
			AV31Origem = 0;
		}

		/// <summary>
		/// Appends "[RUT: …, Fecha: …, Secuencial: …]" to the message already in AV22ErrorMessage.
		/// The sequence is formatted to five digits and then trimmed, so sequence 42 appears as
		/// "42".
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVALOG' Routine */
			AV22ErrorMessage += "[RUT: " + AV33RptRucEmi + ", " ;
			AV22ErrorMessage += "Fecha: " + StringUtil.Trim( context.localUtil.DToC( AV34RptDtaAssinatura, 2, "/")) + ", " ;
			AV22ErrorMessage += "Secuencial: " + StringUtil.Trim( StringUtil.Str( AV35RptSeq, 5, 0)) + "]" ;
		}

		/// <summary>
		/// Expects AV18Posicao to hold the position of "&lt;Respuestas" found by the caller. It
		/// strips the text before that point and everything after the last "Respuestas&gt;" (11
		/// characters), using the same steps as the ACKRepDiario path.
		/// </summary>
		protected void S131( )
		{
			/* 'CARREGAVALIDACAO' Routine */
			if ( AV18Posicao > 1 )
			{
				AV18Posicao = (short)(AV18Posicao-1);
				AV19Soap = StringUtil.Substring( AV9XMLRetorno, 1, AV18Posicao);
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV19Soap, "");
			}
			AV9XMLRetorno = StringUtil.Trim( AV9XMLRetorno);
			AV29TagFinal = "Respuestas>";
			AV29TagFinal = StringUtil.Trim( AV29TagFinal);
			AV18Posicao = (short)(StringUtil.StringSearchRev( AV9XMLRetorno, AV29TagFinal, -1));
			AV18Posicao = (short)(AV18Posicao+StringUtil.Len( AV29TagFinal));
			if ( ( AV18Posicao != 0 ) && ( AV18Posicao <= StringUtil.Len( AV9XMLRetorno) ) )
			{
				AV20SoapFim = StringUtil.Substring( AV9XMLRetorno, AV18Posicao, StringUtil.Len( AV9XMLRetorno));
				AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, AV20SoapFim, "");
			}
			AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "<![CDATA[", "");
			AV9XMLRetorno = StringUtil.StringReplace( AV9XMLRetorno, "]]>", "");
			AV8XmlReader.OpenFromString(AV9XMLRetorno);
			AV8XmlReader.Read();
			while ( ! AV8XmlReader.EOF )
			{
				// The exact comparison does not match the outer "Respuestas" node. Each
				// "Respuesta" is read until the next node with the same name, which is taken as
				// its closing tag, and then added to the collection as one item.
				if ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") == 0 )
				{
					AV8XmlReader.Read();
					while ( ( StringUtil.StrCmp(AV8XmlReader.Name, "Respuesta") != 0 ) && ! AV8XmlReader.EOF )
					{
						if ( StringUtil.StrCmp(AV8XmlReader.Name, "codigo") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Codigo = (long)(NumberUtil.Val( AV8XmlReader.Value, "."));
						}
						else if ( StringUtil.StrCmp(AV8XmlReader.Name, "descripcion") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Descripcion = AV8XmlReader.Value;
						}
						else if ( StringUtil.StrCmp(AV8XmlReader.Name, "detalle") == 0 )
						{
							AV37SDTRespostaReporteDiario_Item.gxTpr_Detalle = AV8XmlReader.Value;
						}
						AV8XmlReader.Read();
					}
					AV36SDTRespostaReporteDiario.Add(AV37SDTRespostaReporteDiario_Item, 0);
					AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
				}
				AV8XmlReader.Read();
			}
			AV8XmlReader.Close();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Every exit from executePrivate ends here. Connections are closed only when this instance
		/// owns its context.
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

		/// <summary>
		/// Resets the working fields and creates a new XML reader and new item objects, so values
		/// left from an earlier run on the same instance are not carried over.
		/// </summary>
		public override void initialize( )
		{
			AV26Existe = "";
			AV9XMLRetorno = "";
			AV19Soap = "";
			AV29TagFinal = "";
			AV20SoapFim = "";
			AV8XmlReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV12DataStr = "";
			AV13DataHr = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV28SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
			AV22ErrorMessage = "";
			GXt_char2 = "";
			AV41Pgmname = "";
			AV37SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
			AV41Pgmname = "PRPT003";
			AV41Pgmname = "PRPT003";
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based position inside AV9XMLRetorno. As a short it holds positions only up to 32767.
		/// </summary>
		private short AV18Posicao ;
		private short AV24Contador ;
		private short AV21ErrorCode ;
		private short AV30TipoLog ;
		/// <summary>
		/// Set only to 0 or 4 in this class, so prpt012 always receives origin 4.
		/// </summary>
		private short AV31Origem ;
		private int AV35RptSeq ;
		private string AV33RptRucEmi ;
		private string GXt_char2 ;
		private string AV41Pgmname ;
		private DateTime AV13DataHr ;
		private DateTime GXt_dtime1 ;
		private DateTime AV34RptDtaAssinatura ;
		private bool AV38isRetornoHomolog ;
		private bool returnInSub ;
		private string AV17pXMLRetorno ;
		private string AV9XMLRetorno ;
		private string AV25Estrura ;
		/// <summary>
		/// "S" once any known node has been read, otherwise "N". Together with AV24Contador it
		/// decides which log outcome runs.
		/// </summary>
		private string AV26Existe ;
		private string AV19Soap ;
		private string AV29TagFinal ;
		private string AV20SoapFim ;
		private string AV12DataStr ;
		private string AV22ErrorMessage ;
		private string aP4_Estrura ;
		private SdtSDT_ReporteDiario_Retorno aP5_SDT_ReporteDiario_Retorno ;
		private IGxCollection aP6_SDTRespostaReporteDiario ;
		private bool aP7_isRetornoHomolog ;
		private GeneXus.XML.GXXMLReader AV8XmlReader ;
		[ObjectCollection(ItemType=typeof( SdtSDTRespostaReporteDiario_Respuesta ))]
		private IGxCollection AV36SDTRespostaReporteDiario ;
		private SdtSDT_ReporteDiario_Retorno AV27SDT_ReporteDiario_Retorno ;
		private SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem AV28SDT_ReporteDiario_Retorno_MotivosRechazo ;
		private SdtSDTRespostaReporteDiario_Respuesta AV37SDTRespostaReporteDiario_Item ;
	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Only passes the handle and model context on to its base class.
	/// </summary>
	public class pcfe028_wrapper : GeneXus.Windows.GXJWin	{
		public pcfe028_wrapper( int hnd, com.genexus.ModelContext jContext ) : base(hnd, jContext) {}
	}
}
