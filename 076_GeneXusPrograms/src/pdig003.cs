/*
 * Creates, updates or deletes one receptor row of an enterprise, chosen by the request mode "INS",
 * "UPD" or "DLT", and reports the result in an output object carrying an error flag, a message and
 * the receptor code. executePrivate drives the work: it validates the input (S111), checks for a
 * duplicate document number (S121), normalizes seven text fields through pnuc399, then runs the
 * write for the mode, with S131 doing the insert. All cursors go through pr_default, whose read
 * buffers are allocated in initialize, so initialize must run before executePrivate. cleanup
 * commits the data stores and ends every run, including early returns and runs that caught an
 * exception.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each run uses the input object held in AV8SDTDIG003Entrada and a fresh output object in
	/// AV18SDTDIG003Saida; execute, executeUdp and executeSubmit all set these and call initialize
	/// before executePrivate runs.
	/// </summary>
	public class pdig003 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads its data stores and sets IsMain, so
		/// cleanup will also close the connections this instance opened.
		/// </summary>
		public pdig003( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme( "Blank" );
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pdig003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: stores the input, creates an empty output, allocates buffers and
		/// cursors in initialize, runs the whole flow and hands back the output object that
		/// executePrivate filled.
		/// </summary>
		public void execute( SdtSDTDIG003Entrada aP0_SDTDIG003Entrada ,
							 out SdtSDTDIG003Saida aP1_SDTDIG003Saida )
		{
			this.AV8SDTDIG003Entrada = aP0_SDTDIG003Entrada;
			this.AV18SDTDIG003Saida = new SdtSDTDIG003Saida(context) ;
			initialize();
			executePrivate();
			aP1_SDTDIG003Saida=this.AV18SDTDIG003Saida;
		}

		/// <summary>
		/// Wrapper over execute that returns the output object directly instead of through an out
		/// parameter.
		/// </summary>
		public SdtSDTDIG003Saida executeUdp( SdtSDTDIG003Entrada aP0_SDTDIG003Entrada )
		{
			execute(aP0_SDTDIG003Entrada, out aP1_SDTDIG003Saida);
			return AV18SDTDIG003Saida ;
		}

		/// <summary>
		/// Runs the flow on a thread-pool thread with a new instance whose context takes its submit
		/// settings from this one; the caller is not blocked while the work runs.
		/// </summary>
		public void executeSubmit( SdtSDTDIG003Entrada aP0_SDTDIG003Entrada ,
									out SdtSDTDIG003Saida aP1_SDTDIG003Saida )
		{
			pdig003 objpdig003;
			objpdig003 = new pdig003();
			objpdig003.AV8SDTDIG003Entrada = aP0_SDTDIG003Entrada;
			objpdig003.AV18SDTDIG003Saida = new SdtSDTDIG003Saida(context) ;
			objpdig003.context.SetSubmitInitialConfig(context);
			objpdig003.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the submitting
			// thread's culture settings.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdig003);
			aP1_SDTDIG003Saida=this.AV18SDTDIG003Saida;
		}

		/// <summary>
		/// Thread-pool entry for executeSubmit: stateInfo is the new instance built there, and any
		/// exception is saved to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdig003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow. Validation errors are collected in the output's error flag and message rather
		/// than thrown, and each later step checks that flag before writing. Any exception is
		/// caught, copied into the output and passed to plog004, so callers only see an error
		/// through the output object.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas */
			new pnuc041(context ).execute();
			try
			{
				// EmpCodigo is captured before anything can throw, because the catch block passes
				// it to plog004.
				AV10EmpCodigo = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV19EmpRuc = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc;
				AV18SDTDIG003Saida.gxTpr_Erro = false;
				AV18SDTDIG003Saida.gxTpr_Empruc = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc;
				// Delete requests skip field validation entirely, since a delete uses only the
				// enterprise RUC and the receptor code.
				if ( StringUtil.StrCmp(AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo, "DLT") != 0 )
				{
					/* Execute user subroutine: 'VALIDAR' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// The duplicate document check runs only for inserts and updates, and only when
				// validation has left the error flag clear.
				if ( ( StringUtil.StrCmp(AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo, "INS") == 0 ) || ( StringUtil.StrCmp(AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo, "UPD") == 0 ) )
				{
					if ( ! AV18SDTDIG003Saida.gxTpr_Erro )
					{
						/* Execute user subroutine: 'VALIDADUP' */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				// Seven free-text fields are normalized through pnuc399 with the same fixed
				// options. The result is written back into the input, so the insert or update
				// below stores the normalized text. This step runs for every mode and even after a
				// validation error.
				GXt_char1 = "";
				new pnuc399(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial, true, false, false, true, false, false, "", out  GXt_char1) ;
				AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial = GXt_char1;
				GXt_char1 = "";
				new pnuc399(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco, true, false, false, true, false, false, "", out  GXt_char1) ;
				AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco = GXt_char1;
				GXt_char1 = "";
				new pnuc399(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento, true, false, false, true, false, false, "", out  GXt_char1) ;
				AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento = GXt_char1;
				GXt_char1 = "";
				new pnuc399(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade, true, false, false, true, false, false, "", out  GXt_char1) ;
				AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade = GXt_char1;
				GXt_char1 = "";
				new pnuc399(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional, true, false, false, true, false, false, "", out  GXt_char1) ;
				AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional = GXt_char1;
				GXt_char1 = "";
				new pnuc399(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais, true, false, false, true, false, false, "", out  GXt_char1) ;
				AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais = GXt_char1;
				GXt_char1 = "";
				new pnuc399(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega, true, false, false, true, false, false, "", out  GXt_char1) ;
				AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega = GXt_char1;
				// With the error flag set, no database write happens and the output keeps the
				// messages gathered so far.
				if ( ! AV18SDTDIG003Saida.gxTpr_Erro )
				{
					if ( StringUtil.StrCmp(AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo, "INS") == 0 )
					{
						/* Execute user subroutine: 'INSERT' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Set only after S131 returns; S131 puts the new receptor code into the
						// output before writing.
						AV18SDTDIG003Saida.gxTpr_Msgretorno = "Receptor agregado correctamente.";
					}
					else if ( StringUtil.StrCmp(AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo, "UPD") == 0 )
					{
						// The update echoes the requested code back, because unlike an insert it
						// generates no new one.
						AV18SDTDIG003Saida.gxTpr_Cadrcpcodigo = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo;
						// Found flag for the update: it stays 0 unless cursor 0 returns a row.
						AV24GXLvl47 = 0;
						/* Using cursor P00612 */
						pr_default.execute(0, new Object[] {AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc, AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo});
						// Status 101 ends the loop when no row is available; the break after the
						// first row means at most one row is updated.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A531CadRcpCodigo = P00612_A531CadRcpCodigo[0];
							A156EmpRuc = P00612_A156EmpRuc[0];
							A532CadRcpRazSocial = P00612_A532CadRcpRazSocial[0];
							A533CadRcpTipDoc = P00612_A533CadRcpTipDoc[0];
							n533CadRcpTipDoc = P00612_n533CadRcpTipDoc[0];
							A992CadRcpTipDocDsc = P00612_A992CadRcpTipDocDsc[0];
							n992CadRcpTipDocDsc = P00612_n992CadRcpTipDocDsc[0];
							A534CadRcpNroDocumento = P00612_A534CadRcpNroDocumento[0];
							n534CadRcpNroDocumento = P00612_n534CadRcpNroDocumento[0];
							A535CadRcpEndereco = P00612_A535CadRcpEndereco[0];
							n535CadRcpEndereco = P00612_n535CadRcpEndereco[0];
							A536CadRcpEmail = P00612_A536CadRcpEmail[0];
							n536CadRcpEmail = P00612_n536CadRcpEmail[0];
							A537CadRcpDepartamento = P00612_A537CadRcpDepartamento[0];
							n537CadRcpDepartamento = P00612_n537CadRcpDepartamento[0];
							A538CadRcpCodPostal = P00612_A538CadRcpCodPostal[0];
							n538CadRcpCodPostal = P00612_n538CadRcpCodPostal[0];
							A539CadRcpCodPais = P00612_A539CadRcpCodPais[0];
							n539CadRcpCodPais = P00612_n539CadRcpCodPais[0];
							A540CadRcpCidade = P00612_A540CadRcpCidade[0];
							n540CadRcpCidade = P00612_n540CadRcpCidade[0];
							A900CadRcpInfoAdicional = P00612_A900CadRcpInfoAdicional[0];
							n900CadRcpInfoAdicional = P00612_n900CadRcpInfoAdicional[0];
							A913CadRcpEndPais = P00612_A913CadRcpEndPais[0];
							n913CadRcpEndPais = P00612_n913CadRcpEndPais[0];
							A927CadRcpEndDstEntrega = P00612_A927CadRcpEndDstEntrega[0];
							n927CadRcpEndDstEntrega = P00612_n927CadRcpEndDstEntrega[0];
							A978CadRcpEmlArchivos = P00612_A978CadRcpEmlArchivos[0];
							n978CadRcpEmlArchivos = P00612_n978CadRcpEmlArchivos[0];
							AV24GXLvl47 = 1;
							// Every column is replaced from the input, none is kept from the row
							// just read, and each paired n flag is cleared. Only the key values
							// EmpRuc and CadRcpCodigo come from the row.
							A532CadRcpRazSocial = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial;
							A533CadRcpTipDoc = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc;
							n533CadRcpTipDoc = false;
							A992CadRcpTipDocDsc = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdocdsc;
							n992CadRcpTipDocDsc = false;
							A534CadRcpNroDocumento = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento;
							n534CadRcpNroDocumento = false;
							A535CadRcpEndereco = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco;
							n535CadRcpEndereco = false;
							A536CadRcpEmail = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemail;
							n536CadRcpEmail = false;
							A537CadRcpDepartamento = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento;
							n537CadRcpDepartamento = false;
							A538CadRcpCodPostal = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpostal;
							n538CadRcpCodPostal = false;
							A539CadRcpCodPais = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais;
							n539CadRcpCodPais = false;
							A540CadRcpCidade = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade;
							n540CadRcpCidade = false;
							A900CadRcpInfoAdicional = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional;
							n900CadRcpInfoAdicional = false;
							A913CadRcpEndPais = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais;
							n913CadRcpEndPais = false;
							A927CadRcpEndDstEntrega = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega;
							n927CadRcpEndDstEntrega = false;
							A978CadRcpEmlArchivos = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemlarchivos;
							n978CadRcpEmlArchivos = false;
							/* Using cursor P00613 */
							pr_default.execute(1, new Object[] {A532CadRcpRazSocial, n533CadRcpTipDoc, A533CadRcpTipDoc, n992CadRcpTipDocDsc, A992CadRcpTipDocDsc, n534CadRcpNroDocumento, A534CadRcpNroDocumento, n535CadRcpEndereco, A535CadRcpEndereco, n536CadRcpEmail, A536CadRcpEmail, n537CadRcpDepartamento, A537CadRcpDepartamento, n538CadRcpCodPostal, A538CadRcpCodPostal, n539CadRcpCodPais, A539CadRcpCodPais, n540CadRcpCidade, A540CadRcpCidade, n900CadRcpInfoAdicional, A900CadRcpInfoAdicional, n913CadRcpEndPais, A913CadRcpEndPais, n927CadRcpEndDstEntrega, A927CadRcpEndDstEntrega, n978CadRcpEmlArchivos, A978CadRcpEmlArchivos, A156EmpRuc, A531CadRcpCodigo});
							pr_default.close(1);
							// Marks table TNUC018 as updated in the data store's smart cache after
							// the write.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC018");
							break;
						}
						pr_default.close(0);
						// Example: mode "UPD" with a code that has no row for this RUC leaves the
						// flag at 0, so the output gets the error flag and "Receptor no
						// encontrado" instead of the success message.
						if ( AV24GXLvl47 == 0 )
						{
							AV18SDTDIG003Saida.gxTpr_Erro = true;
							AV18SDTDIG003Saida.gxTpr_Msgretorno = "Receptor no encontrado";
						}
						if ( ! AV18SDTDIG003Saida.gxTpr_Erro )
						{
							AV18SDTDIG003Saida.gxTpr_Msgretorno = "Receptor actualizado correctamente.";
						}
					}
					else if ( StringUtil.StrCmp(AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo, "DLT") == 0 )
					{
						// Found flag for the delete, used the same way as the update's flag.
						AV25GXLvl80 = 0;
						/* Using cursor P00615 */
						pr_default.execute(3, new Object[] {AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc, AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A531CadRcpCodigo = P00615_A531CadRcpCodigo[0];
							A156EmpRuc = P00615_A156EmpRuc[0];
							AV25GXLvl80 = 1;
							/* Using cursor P00616 */
							pr_default.execute(4, new Object[] {A156EmpRuc, A531CadRcpCodigo});
							pr_default.close(4);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC018");
							break;
						}
						pr_default.close(3);
						if ( AV25GXLvl80 == 0 )
						{
							AV18SDTDIG003Saida.gxTpr_Erro = true;
							AV18SDTDIG003Saida.gxTpr_Msgretorno = "Receptor no encontrado";
						}
						if ( ! AV18SDTDIG003Saida.gxTpr_Erro )
						{
							AV18SDTDIG003Saida.gxTpr_Msgretorno = "Receptor eliminado correctamente.";
						}
						// pnuc052 runs for every delete request, found or not, and receives the
						// user code, the final message, the program name and the enterprise code.
						new pnuc052(context ).execute( AV8SDTDIG003Entrada.gxTpr_Usrcodigo, AV18SDTDIG003Saida.gxTpr_Msgretorno, AV26Pgmname, AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empcodigo) ;
					}
					else
					{
						// Any mode other than INS, UPD or DLT ends here. Example: mode "XYZ" gets
						// the pcfe025 text followed by : "XYZ". This branch is reached only if
						// S111 passed, because S111 runs for every mode except DLT.
						AV18SDTDIG003Saida.gxTpr_Erro = true;
						GXt_char1 = "";
						new pcfe025(context ).execute( 138, 0, out  GXt_char1) ;
						AV18SDTDIG003Saida.gxTpr_Msgretorno = GXt_char1;
						AV18SDTDIG003Saida.gxTpr_Msgretorno = AV18SDTDIG003Saida.gxTpr_Msgretorno + ": \"" + AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo + "\"";
					}
				}
			}
			catch ( Exception e )
			{
				// The exception text becomes the output message and is passed to plog004 with the
				// enterprise code and program name.
				AV9ErrorDsc = e.Message;
				AV18SDTDIG003Saida.gxTpr_Erro = true;
				AV18SDTDIG003Saida.gxTpr_Msgretorno = AV9ErrorDsc;
				new plog004(context ).execute( AV10EmpCodigo, 12, 101, AV9ErrorDsc, AV26Pgmname, 1) ;
			}
			// Also runs after a caught exception, so any writes that finished before the failure
			// are committed.
			cleanup();
		}

		/// <summary>
		/// Validation ('VALIDAR'): it clears the error flag, then adds each failure to the output
		/// message, so the message can hold several texts joined together. Each later check runs
		/// only if the earlier ones left the flag clear.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDAR' Routine */
			AV18SDTDIG003Saida.gxTpr_Erro = false;
			// RTrim first means a name made only of spaces counts as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial)) )
			{
				AV18SDTDIG003Saida.gxTpr_Erro = true;
				AV18SDTDIG003Saida.gxTpr_Msgretorno = AV18SDTDIG003Saida.gxTpr_Msgretorno + "Razón Social no puede ser nulo.";
			}
			// Document type, document number and country code must be given together or not at
			// all. The group check runs once any one of them is present: a non-zero type, or a
			// number or country that is not blank.
			if ( ! AV18SDTDIG003Saida.gxTpr_Erro && ( ( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais)) ) )
			{
				AV9ErrorDsc = "";
				// Example: type 0, number "123", country blank triggers this message and the
				// country message below; the two are joined with "<br>" in place of line breaks.
				if ( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc == 0 )
				{
					AV9ErrorDsc = AV9ErrorDsc + "El tipo de documento es obligatorio cuando es informado el código del país o el número del documento" + StringUtil.NewLine( );
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento)) )
				{
					AV9ErrorDsc = AV9ErrorDsc + "El número de documento es obligatorio cuando es informado el tipo de documento o el código del país." + StringUtil.NewLine( );
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais)) )
				{
					AV9ErrorDsc = AV9ErrorDsc + "El código del país es obligatorio cuando es informado el tipo de documento o el número del documento." + StringUtil.NewLine( );
				}
				// An empty AV9ErrorDsc here means all three values were present, so the flag stays
				// clear.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc)) )
				{
					AV18SDTDIG003Saida.gxTpr_Erro = true;
					AV18SDTDIG003Saida.gxTpr_Msgretorno = AV18SDTDIG003Saida.gxTpr_Msgretorno + StringUtil.StringReplace( AV9ErrorDsc, StringUtil.NewLine( ), "<br>");
				}
			}
			// pnuc102 checks the document number against its type whenever the earlier checks
			// passed, including when type is 0 and the number is empty. Its description output
			// replaces AV9ErrorDsc.
			if ( ! AV18SDTDIG003Saida.gxTpr_Erro )
			{
				new pnuc102(context ).execute( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento, AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc, out  AV20isDocValid, out  AV21ErrorCode, out  AV9ErrorDsc) ;
				if ( ! AV20isDocValid )
				{
					AV18SDTDIG003Saida.gxTpr_Erro = true;
					AV18SDTDIG003Saida.gxTpr_Msgretorno = AV18SDTDIG003Saida.gxTpr_Msgretorno + AV9ErrorDsc;
				}
			}
		}

		/// <summary>
		/// Duplicate check ('VALIDADUP'): it runs only when a document number is given. Any row
		/// that cursor 5 returns for this RUC, type and number sets the error flag and adds the
		/// message.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDADUP' Routine */
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento))) )
			{
				// Sets the dynamic parameters for cursor 5 from the input values and the current
				// record fields before it is executed; the cursor's query comes from
				// pdig003__default.
				pr_default.dynParam(5, new Object[]{ new Object[]{
					AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo ,
					A531CadRcpCodigo ,
					AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc ,
					AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc ,
					AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento ,
					A156EmpRuc ,
					A533CadRcpTipDoc ,
					A534CadRcpNroDocumento } ,
					new int[]{
					4, 4, 7, 2, 7, 7, 2, 10, 7, 10
					}
				});
				/* Using cursor P00617 */
				pr_default.execute(5, new Object[] {AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc, AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc, AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento, AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A531CadRcpCodigo = P00617_A531CadRcpCodigo[0];
					A534CadRcpNroDocumento = P00617_A534CadRcpNroDocumento[0];
					n534CadRcpNroDocumento = P00617_n534CadRcpNroDocumento[0];
					A533CadRcpTipDoc = P00617_A533CadRcpTipDoc[0];
					n533CadRcpTipDoc = P00617_n533CadRcpTipDoc[0];
					A156EmpRuc = P00617_A156EmpRuc[0];
					AV18SDTDIG003Saida.gxTpr_Erro = true;
					AV18SDTDIG003Saida.gxTpr_Msgretorno = AV18SDTDIG003Saida.gxTpr_Msgretorno + "Ya existe un receptor registrado con este número de documento.";
					// One match is enough; the break keeps the message from being added once per
					// duplicate row.
					break;
				}
				pr_default.close(5);
			}
		}

		/// <summary>
		/// Insert ('INSERT'): gets a new receptor code from pnuc095 for table TNUC018 and this RUC,
		/// puts it in the output, copies every input field into the record fields and writes the
		/// row with cursor 6.
		/// </summary>
		protected void S131( )
		{
			/* 'INSERT' Routine */
			GXt_int2 = 0;
			new pnuc095(context ).execute( "TNUC018", AV19EmpRuc, out  GXt_int2) ;
			AV18SDTDIG003Saida.gxTpr_Cadrcpcodigo = GXt_int2;
			// The RUC stored on the row comes from the input's Dados, while the code request above
			// used AV19EmpRuc, which executePrivate copied from the same field.
			A156EmpRuc = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc;
			A531CadRcpCodigo = AV18SDTDIG003Saida.gxTpr_Cadrcpcodigo;
			A532CadRcpRazSocial = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial;
			A533CadRcpTipDoc = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc;
			n533CadRcpTipDoc = false;
			A992CadRcpTipDocDsc = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdocdsc;
			n992CadRcpTipDocDsc = false;
			A534CadRcpNroDocumento = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento;
			n534CadRcpNroDocumento = false;
			A535CadRcpEndereco = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco;
			n535CadRcpEndereco = false;
			A536CadRcpEmail = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemail;
			n536CadRcpEmail = false;
			A537CadRcpDepartamento = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento;
			n537CadRcpDepartamento = false;
			A538CadRcpCodPostal = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpostal;
			n538CadRcpCodPostal = false;
			A539CadRcpCodPais = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais;
			n539CadRcpCodPais = false;
			A540CadRcpCidade = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade;
			n540CadRcpCidade = false;
			A900CadRcpInfoAdicional = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional;
			n900CadRcpInfoAdicional = false;
			A913CadRcpEndPais = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais;
			n913CadRcpEndPais = false;
			A927CadRcpEndDstEntrega = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega;
			n927CadRcpEndDstEntrega = false;
			A978CadRcpEmlArchivos = AV8SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemlarchivos;
			n978CadRcpEmlArchivos = false;
			/* Using cursor P00618 */
			pr_default.execute(6, new Object[] {A156EmpRuc, A531CadRcpCodigo, A532CadRcpRazSocial, n533CadRcpTipDoc, A533CadRcpTipDoc, n534CadRcpNroDocumento, A534CadRcpNroDocumento, n535CadRcpEndereco, A535CadRcpEndereco, n536CadRcpEmail, A536CadRcpEmail, n537CadRcpDepartamento, A537CadRcpDepartamento, n538CadRcpCodPostal, A538CadRcpCodPostal, n539CadRcpCodPais, A539CadRcpCodPais, n540CadRcpCidade, A540CadRcpCidade, n900CadRcpInfoAdicional, A900CadRcpInfoAdicional, n913CadRcpEndPais, A913CadRcpEndPais, n927CadRcpEndDstEntrega, A927CadRcpEndDstEntrega, n978CadRcpEmlArchivos, A978CadRcpEmlArchivos, n992CadRcpTipDocDsc, A992CadRcpTipDocDsc});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC018");
			// If cursor 6 ends with status 1, the error state and the GXM_noupdate message are set
			// and the routine runs again, which asks pnuc095 for a code again. Any other status
			// clears the error state.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Execute user subroutine: 'INSERT' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Ends every run: commits the data stores for this program through pr_default, closes
		/// connections only for a standalone instance (IsMain) and then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pdig003",pr_default);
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
		/// Allocates the one-element read buffers and builds pr_default. The outer array lists
		/// buffers per cursor index 0 to 6; indexes with an empty array return no columns. After
		/// each fetch, the cursor code reads a value from element [0] of its buffer.
		/// </summary>
		public override void initialize( )
		{
			AV19EmpRuc = "";
			scmdbuf = "";
			P00612_A531CadRcpCodigo = new long[1] ;
			P00612_A156EmpRuc = new string[] {""} ;
			P00612_A532CadRcpRazSocial = new string[] {""} ;
			P00612_A533CadRcpTipDoc = new short[1] ;
			P00612_n533CadRcpTipDoc = new bool[] {false} ;
			P00612_A992CadRcpTipDocDsc = new string[] {""} ;
			P00612_n992CadRcpTipDocDsc = new bool[] {false} ;
			P00612_A534CadRcpNroDocumento = new string[] {""} ;
			P00612_n534CadRcpNroDocumento = new bool[] {false} ;
			P00612_A535CadRcpEndereco = new string[] {""} ;
			P00612_n535CadRcpEndereco = new bool[] {false} ;
			P00612_A536CadRcpEmail = new string[] {""} ;
			P00612_n536CadRcpEmail = new bool[] {false} ;
			P00612_A537CadRcpDepartamento = new string[] {""} ;
			P00612_n537CadRcpDepartamento = new bool[] {false} ;
			P00612_A538CadRcpCodPostal = new int[1] ;
			P00612_n538CadRcpCodPostal = new bool[] {false} ;
			P00612_A539CadRcpCodPais = new string[] {""} ;
			P00612_n539CadRcpCodPais = new bool[] {false} ;
			P00612_A540CadRcpCidade = new string[] {""} ;
			P00612_n540CadRcpCidade = new bool[] {false} ;
			P00612_A900CadRcpInfoAdicional = new string[] {""} ;
			P00612_n900CadRcpInfoAdicional = new bool[] {false} ;
			P00612_A913CadRcpEndPais = new string[] {""} ;
			P00612_n913CadRcpEndPais = new bool[] {false} ;
			P00612_A927CadRcpEndDstEntrega = new string[] {""} ;
			P00612_n927CadRcpEndDstEntrega = new bool[] {false} ;
			P00612_A978CadRcpEmlArchivos = new short[1] ;
			P00612_n978CadRcpEmlArchivos = new bool[] {false} ;
			A156EmpRuc = "";
			A532CadRcpRazSocial = "";
			A992CadRcpTipDocDsc = "";
			A534CadRcpNroDocumento = "";
			A535CadRcpEndereco = "";
			A536CadRcpEmail = "";
			A537CadRcpDepartamento = "";
			A539CadRcpCodPais = "";
			A540CadRcpCidade = "";
			A900CadRcpInfoAdicional = "";
			A913CadRcpEndPais = "";
			A927CadRcpEndDstEntrega = "";
			P00615_A531CadRcpCodigo = new long[1] ;
			P00615_A156EmpRuc = new string[] {""} ;
			AV26Pgmname = "";
			GXt_char1 = "";
			AV9ErrorDsc = "";
			P00617_A531CadRcpCodigo = new long[1] ;
			P00617_A534CadRcpNroDocumento = new string[] {""} ;
			P00617_n534CadRcpNroDocumento = new bool[] {false} ;
			P00617_A533CadRcpTipDoc = new short[1] ;
			P00617_n533CadRcpTipDoc = new bool[] {false} ;
			P00617_A156EmpRuc = new string[] {""} ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pdig003__default(),
				new Object[][] {
					new Object[] {
					P00612_A531CadRcpCodigo, P00612_A156EmpRuc, P00612_A532CadRcpRazSocial, P00612_A533CadRcpTipDoc, P00612_n533CadRcpTipDoc, P00612_A992CadRcpTipDocDsc, P00612_n992CadRcpTipDocDsc, P00612_A534CadRcpNroDocumento, P00612_n534CadRcpNroDocumento, P00612_A535CadRcpEndereco,
					P00612_n535CadRcpEndereco, P00612_A536CadRcpEmail, P00612_n536CadRcpEmail, P00612_A537CadRcpDepartamento, P00612_n537CadRcpDepartamento, P00612_A538CadRcpCodPostal, P00612_n538CadRcpCodPostal, P00612_A539CadRcpCodPais, P00612_n539CadRcpCodPais, P00612_A540CadRcpCidade,
					P00612_n540CadRcpCidade, P00612_A900CadRcpInfoAdicional, P00612_n900CadRcpInfoAdicional, P00612_A913CadRcpEndPais, P00612_n913CadRcpEndPais, P00612_A927CadRcpEndDstEntrega, P00612_n927CadRcpEndDstEntrega, P00612_A978CadRcpEmlArchivos, P00612_n978CadRcpEmlArchivos
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00615_A531CadRcpCodigo, P00615_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					P00617_A531CadRcpCodigo, P00617_A534CadRcpNroDocumento, P00617_n534CadRcpNroDocumento, P00617_A533CadRcpTipDoc, P00617_n533CadRcpTipDoc, P00617_A156EmpRuc
					}
					, new Object[] {
					}
				}
			);
			// Program name passed to pnuc052 and plog004.
			AV26Pgmname = "PDIG003";
			AV26Pgmname = "PDIG003";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when the update lookup finds a row; 0 after the loop means the receptor was not
		/// found.
		/// </summary>
		private short AV24GXLvl47 ;
		private short A533CadRcpTipDoc ;
		private short A978CadRcpEmlArchivos ;
		/// <summary>
		/// Set to 1 when the delete lookup finds a row; 0 after the loop means the receptor was not
		/// found.
		/// </summary>
		private short AV25GXLvl80 ;
		private short AV21ErrorCode ;
		private short AV8SDTDIG003Entrada_gxTpr_Dados_gxTpr_Cadrcptipdoc ;
		private int A538CadRcpCodPostal ;
		private int GX_INS123 ;
		private long AV10EmpCodigo ;
		private long A531CadRcpCodigo ;
		private long AV8SDTDIG003Entrada_gxTpr_Dados_gxTpr_Cadrcpcodigo ;
		private long GXt_int2 ;
		private string AV19EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A539CadRcpCodPais ;
		private string AV26Pgmname ;
		private string GXt_char1 ;
		private string AV8SDTDIG003Entrada_gxTpr_Dados_gxTpr_Empruc ;
		private string Gx_emsg ;
		/// <summary>
		/// Checked after each user subroutine call to decide whether executePrivate should clean up
		/// and return early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Each n field is paired with the column value of the same number in cursor parameters and
		/// read buffers; it is set to false whenever an input value is written.
		/// </summary>
		private bool n533CadRcpTipDoc ;
		private bool n992CadRcpTipDocDsc ;
		private bool n534CadRcpNroDocumento ;
		private bool n535CadRcpEndereco ;
		private bool n536CadRcpEmail ;
		private bool n537CadRcpDepartamento ;
		private bool n538CadRcpCodPostal ;
		private bool n539CadRcpCodPais ;
		private bool n540CadRcpCidade ;
		private bool n900CadRcpInfoAdicional ;
		private bool n913CadRcpEndPais ;
		private bool n927CadRcpEndDstEntrega ;
		private bool n978CadRcpEmlArchivos ;
		/// <summary>
		/// Result of pnuc102 in S111; false adds the returned description to the output message.
		/// </summary>
		private bool AV20isDocValid ;
		private string A532CadRcpRazSocial ;
		private string A992CadRcpTipDocDsc ;
		private string A534CadRcpNroDocumento ;
		private string A535CadRcpEndereco ;
		private string A536CadRcpEmail ;
		private string A537CadRcpDepartamento ;
		private string A540CadRcpCidade ;
		private string A900CadRcpInfoAdicional ;
		private string A913CadRcpEndPais ;
		private string A927CadRcpEndDstEntrega ;
		private string AV9ErrorDsc ;
		private string AV8SDTDIG003Entrada_gxTpr_Dados_gxTpr_Cadrcpnrodocumento ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs cursors by index through pdig003__default and fills the buffer arrays given in
		/// initialize.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private long[] P00612_A531CadRcpCodigo ;
		private string[] P00612_A156EmpRuc ;
		private string[] P00612_A532CadRcpRazSocial ;
		private short[] P00612_A533CadRcpTipDoc ;
		private bool[] P00612_n533CadRcpTipDoc ;
		private string[] P00612_A992CadRcpTipDocDsc ;
		private bool[] P00612_n992CadRcpTipDocDsc ;
		private string[] P00612_A534CadRcpNroDocumento ;
		private bool[] P00612_n534CadRcpNroDocumento ;
		private string[] P00612_A535CadRcpEndereco ;
		private bool[] P00612_n535CadRcpEndereco ;
		private string[] P00612_A536CadRcpEmail ;
		private bool[] P00612_n536CadRcpEmail ;
		private string[] P00612_A537CadRcpDepartamento ;
		private bool[] P00612_n537CadRcpDepartamento ;
		private int[] P00612_A538CadRcpCodPostal ;
		private bool[] P00612_n538CadRcpCodPostal ;
		private string[] P00612_A539CadRcpCodPais ;
		private bool[] P00612_n539CadRcpCodPais ;
		private string[] P00612_A540CadRcpCidade ;
		private bool[] P00612_n540CadRcpCidade ;
		private string[] P00612_A900CadRcpInfoAdicional ;
		private bool[] P00612_n900CadRcpInfoAdicional ;
		private string[] P00612_A913CadRcpEndPais ;
		private bool[] P00612_n913CadRcpEndPais ;
		private string[] P00612_A927CadRcpEndDstEntrega ;
		private bool[] P00612_n927CadRcpEndDstEntrega ;
		private short[] P00612_A978CadRcpEmlArchivos ;
		private bool[] P00612_n978CadRcpEmlArchivos ;
		private long[] P00615_A531CadRcpCodigo ;
		private string[] P00615_A156EmpRuc ;
		private long[] P00617_A531CadRcpCodigo ;
		private string[] P00617_A534CadRcpNroDocumento ;
		private bool[] P00617_n534CadRcpNroDocumento ;
		private short[] P00617_A533CadRcpTipDoc ;
		private bool[] P00617_n533CadRcpTipDoc ;
		private string[] P00617_A156EmpRuc ;
		/// <summary>
		/// Used by executeUdp only as the out target for execute; the value it returns is the
		/// AV18SDTDIG003Saida field.
		/// </summary>
		private SdtSDTDIG003Saida aP1_SDTDIG003Saida ;
		private SdtSDTDIG003Entrada AV8SDTDIG003Entrada ;
		private SdtSDTDIG003Saida AV18SDTDIG003Saida ;
	}

}
