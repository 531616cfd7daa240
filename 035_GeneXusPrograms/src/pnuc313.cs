/*
 * Builds the queued notification email sent when a file export finishes, and returns it as a
 * SdtSDTFila_Email_SendItem. ExecutePrivate first formats the creation timestamp (S111), then
 * picks a subject suffix from the task type. Next it fills AV37SDTDadosEmail with ordered body
 * items through one of three builders (S121, S141 or S151), chosen by the export type. Each
 * builder calls S131 to append the error table. The item list, subject and host go to pnuc523,
 * whose text output becomes the message body. Recipient, queue sequence, subject and body are then
 * copied onto the returned item.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc313 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads data stores, and sets IsMain so
		/// cleanup also closes the database connections.
		/// </summary>
		public pnuc313( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc313( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every argument into the AV fields that the subroutines read, runs initialize and
		/// ExecutePrivate, then hands back the item ExecutePrivate built. The error collection is
		/// kept by reference and is only read, by S131.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 string aP2_EmpNomSucursal ,
							 short aP3_TipoExportacao ,
							 string aP4_Email ,
							 long aP5_FilSequencial ,
							 DateTime aP6_FilFchHorCreacion ,
							 short aP7_FilTipoTarefa ,
							 string aP8_WsvDireccion ,
							 string aP9_ArqZip ,
							 string aP10_DirArqZip ,
							 string aP11_FilHostApp ,
							 string aP12_FilDescricaoEmail ,
							 GXBaseCollection<SdtSDTErros_ErrosItem> aP13_SDTErros ,
							 out SdtSDTFila_Email_SendItem aP14_SDTFila_Email_Sending )
		{
			this.AV34EmpCodigo = aP0_EmpCodigo;
			this.AV35EmpRuc = aP1_EmpRuc;
			this.AV43EmpNomSucursal = aP2_EmpNomSucursal;
			this.AV25TipoExportacao = aP3_TipoExportacao;
			this.AV20Email = aP4_Email;
			this.AV21FilSequencial = aP5_FilSequencial;
			this.AV26FilFchHorCreacion = aP6_FilFchHorCreacion;
			this.AV32FilTipoTarefa = aP7_FilTipoTarefa;
			this.AV28WsvDireccion = aP8_WsvDireccion;
			this.AV30ArqZip = aP9_ArqZip;
			this.AV31DirArqZip = aP10_DirArqZip;
			this.AV44FilHostApp = aP11_FilHostApp;
			this.AV45FilDescricaoEmail = aP12_FilDescricaoEmail;
			this.AV14SDTErros = aP13_SDTErros;
			// ExecutePrivate replaces this object, so the caller receives the instance built
			// there, not this one.
			this.AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
			initialize();
			ExecutePrivate();
			aP14_SDTFila_Email_Sending=this.AV11SDTFila_Email_Sending;
		}

		/// <summary>
		/// Same as execute, but returns the built email item instead of using an out parameter; the
		/// out target is the class field with that name.
		/// </summary>
		public SdtSDTFila_Email_SendItem executeUdp( long aP0_EmpCodigo ,
													 string aP1_EmpRuc ,
													 string aP2_EmpNomSucursal ,
													 short aP3_TipoExportacao ,
													 string aP4_Email ,
													 long aP5_FilSequencial ,
													 DateTime aP6_FilFchHorCreacion ,
													 short aP7_FilTipoTarefa ,
													 string aP8_WsvDireccion ,
													 string aP9_ArqZip ,
													 string aP10_DirArqZip ,
													 string aP11_FilHostApp ,
													 string aP12_FilDescricaoEmail ,
													 GXBaseCollection<SdtSDTErros_ErrosItem> aP13_SDTErros )
		{
			execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_EmpNomSucursal, aP3_TipoExportacao, aP4_Email, aP5_FilSequencial, aP6_FilFchHorCreacion, aP7_FilTipoTarefa, aP8_WsvDireccion, aP9_ArqZip, aP10_DirArqZip, aP11_FilHostApp, aP12_FilDescricaoEmail, aP13_SDTErros, out aP14_SDTFila_Email_Sending);
			return AV11SDTFila_Email_Sending ;
		}

		/// <summary>
		/// Stores the same arguments as execute but passes control to the base class SubmitImpl
		/// instead of calling initialize and ExecutePrivate itself. The out value is whatever
		/// AV11SDTFila_Email_Sending holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   string aP2_EmpNomSucursal ,
								   short aP3_TipoExportacao ,
								   string aP4_Email ,
								   long aP5_FilSequencial ,
								   DateTime aP6_FilFchHorCreacion ,
								   short aP7_FilTipoTarefa ,
								   string aP8_WsvDireccion ,
								   string aP9_ArqZip ,
								   string aP10_DirArqZip ,
								   string aP11_FilHostApp ,
								   string aP12_FilDescricaoEmail ,
								   GXBaseCollection<SdtSDTErros_ErrosItem> aP13_SDTErros ,
								   out SdtSDTFila_Email_SendItem aP14_SDTFila_Email_Sending )
		{
			this.AV34EmpCodigo = aP0_EmpCodigo;
			this.AV35EmpRuc = aP1_EmpRuc;
			this.AV43EmpNomSucursal = aP2_EmpNomSucursal;
			this.AV25TipoExportacao = aP3_TipoExportacao;
			this.AV20Email = aP4_Email;
			this.AV21FilSequencial = aP5_FilSequencial;
			this.AV26FilFchHorCreacion = aP6_FilFchHorCreacion;
			this.AV32FilTipoTarefa = aP7_FilTipoTarefa;
			this.AV28WsvDireccion = aP8_WsvDireccion;
			this.AV30ArqZip = aP9_ArqZip;
			this.AV31DirArqZip = aP10_DirArqZip;
			this.AV44FilHostApp = aP11_FilHostApp;
			this.AV45FilDescricaoEmail = aP12_FilDescricaoEmail;
			this.AV14SDTErros = aP13_SDTErros;
			this.AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
			SubmitImpl();
			aP14_SDTFila_Email_Sending=this.AV11SDTFila_Email_Sending;
		}

		/// <summary>
		/// Order matters here: S111 must run before any builder, because every builder can put
		/// AV22DataHoraStr into the "agendado en" sentence. The builders also have to finish before
		/// pnuc523 runs, since it reads AV37SDTDadosEmail.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'MONTAR DATA PARA ENVIO EMAIL' */
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context) ;
			// Subject suffix by task type: with type 6 and EmpCodigo 42 the subject becomes
			// "Exportación Emitidos - Cod. Int. 42"; type 11 appends " Recibidos - RUC " plus the
			// RUC; type 9 appends " Reportes Diarios - RUC " plus the RUC; any other type leaves
			// plain "Exportación".
			AV33ComplementoAssunto = "Exportación";
			if ( AV32FilTipoTarefa == 6 )
			{
				// Str with width 10 pads the number with leading spaces; Trim removes them, so
				// only the digits are appended.
				AV33ComplementoAssunto = AV33ComplementoAssunto+" Emitidos - Cod. Int. "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34EmpCodigo), 10, 0));
			}
			else if ( AV32FilTipoTarefa == 11 )
			{
				AV33ComplementoAssunto = AV33ComplementoAssunto+" Recibidos - RUC "+AV35EmpRuc;
			}
			else if ( AV32FilTipoTarefa == 9 )
			{
				AV33ComplementoAssunto = AV33ComplementoAssunto+" Reportes Diarios - RUC "+AV35EmpRuc;
			}
			else
			{
				AV33ComplementoAssunto = AV33ComplementoAssunto+"";
			}
			// Export type 1 gives a body with a download link, type 3 a body that names the server
			// location, and any other value attaches the file instead.
			if ( AV25TipoExportacao == 1 )
			{
				/* Execute user subroutine: 'MONTAR EMAIL COM LINK DOWNLOAD' */
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else if ( AV25TipoExportacao == 3 )
			{
				/* Execute user subroutine: 'MONTAR EMAIL COM LINK DOWNLOAD COM MAIS DATALHE' */
				S141 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else
			{
				/* Execute user subroutine: 'MONTAR EMAIL COM ARQUIVO ANEXADO' */
				S151 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// Only the attachment branch adds an attachment entry, and it uses the directory
				// path AV31DirArqZip; AV30ArqZip is only used as a display name and link guard in
				// S121.
				AV12SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
				AV12SDTFila_Email_Sending_Anexo.gxTpr_Arquivo = AV31DirArqZip;
				AV11SDTFila_Email_Sending.gxTpr_Anexos.Add(AV12SDTFila_Email_Sending_Anexo, 0);
			}
			// pnuc523 takes its status through an integer out parameter, so the boolean error flag
			// goes through GXt_int1. The result comes back as a boolean: any nonzero value becomes
			// true.
			GXt_int1 = (short)(System.Convert.ToInt16(AV41isErro));
			// The subject goes by ref, so pnuc523 may change it; the value after the call is the
			// one stored on the email. The two false flags are passed as literals.
			new pnuc523(context ).execute(  AV35EmpRuc,  AV34EmpCodigo, ref  AV33ComplementoAssunto,  AV37SDTDadosEmail,  AV44FilHostApp,  false,  false, out  AV13ConteudoEmail, out  GXt_int1, out  AV42ErrorDsc) ;
			AV41isErro = (bool)(System.Convert.ToBoolean(GXt_int1));
			// Only recipient, queue sequence, subject and body are set here; attachments are set
			// earlier, and only in the attachment branch.
			AV11SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV20Email;
			AV11SDTFila_Email_Sending.gxTpr_Filsequencial = AV21FilSequencial;
			AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV33ComplementoAssunto;
			AV11SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV13ConteudoEmail;
			cleanup();
		}

		/// <summary>
		/// Builds AV22DataHoraStr as dd/MM/yyyy HH:mm:ss. Day, month, hour, minute and second below
		/// 10 get a leading "0"; the year is added without padding. For example, day 5, month 11,
		/// hour 9, minute 30, second 0 gives "05/11/&lt;year&gt; 09:30:00".
		/// </summary>
		protected void S111( )
		{
			/* 'MONTAR DATA PARA ENVIO EMAIL' Routine */
			returnInSub = false;
			if ( DateTimeUtil.Day( AV26FilFchHorCreacion) < 10 )
			{
				AV22DataHoraStr = "0"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV26FilFchHorCreacion)), 10, 0));
			}
			else
			{
				AV22DataHoraStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV26FilFchHorCreacion)), 10, 0));
			}
			AV22DataHoraStr = AV22DataHoraStr+"/";
			if ( DateTimeUtil.Month( AV26FilFchHorCreacion) < 10 )
			{
				AV22DataHoraStr = AV22DataHoraStr+"0"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV26FilFchHorCreacion)), 10, 0));
			}
			else
			{
				AV22DataHoraStr = AV22DataHoraStr+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV26FilFchHorCreacion)), 10, 0));
			}
			AV22DataHoraStr = AV22DataHoraStr+"/";
			// The year has no width rule, so a year under 1000 prints with fewer than four digits.
			AV22DataHoraStr = AV22DataHoraStr+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV26FilFchHorCreacion)), 10, 0));
			AV22DataHoraStr = AV22DataHoraStr+" ";
			if ( DateTimeUtil.Hour( AV26FilFchHorCreacion) < 10 )
			{
				AV22DataHoraStr = AV22DataHoraStr+"0"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV26FilFchHorCreacion)), 10, 0));
			}
			else
			{
				AV22DataHoraStr = AV22DataHoraStr+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV26FilFchHorCreacion)), 10, 0));
			}
			AV22DataHoraStr = AV22DataHoraStr+":";
			if ( DateTimeUtil.Minute( AV26FilFchHorCreacion) < 10 )
			{
				AV22DataHoraStr = AV22DataHoraStr+"0"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV26FilFchHorCreacion)), 10, 0));
			}
			else
			{
				AV22DataHoraStr = AV22DataHoraStr+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV26FilFchHorCreacion)), 10, 0));
			}
			AV22DataHoraStr = AV22DataHoraStr+":";
			if ( DateTimeUtil.Second( AV26FilFchHorCreacion) < 10 )
			{
				AV22DataHoraStr = AV22DataHoraStr+"0"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV26FilFchHorCreacion)), 10, 0));
			}
			else
			{
				AV22DataHoraStr = AV22DataHoraStr+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV26FilFchHorCreacion)), 10, 0));
			}
		}

		/// <summary>
		/// Body for export type 1: greeting, two type 4 items with no text, a completion sentence,
		/// and a type 4 item. If a file name exists, it adds a sentence and a two-column table with
		/// a "Descargar" link. Then come the error table, a type 4 item, a company line and a
		/// closing type 4 item. Each item is a fresh instance assigned to AV38Item before its
		/// fields are set.
		/// </summary>
		protected void S121( )
		{
			/* 'MONTAR EMAIL COM LINK DOWNLOAD' Routine */
			returnInSub = false;
			AV37SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "") ;
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			AV38Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			// The named sentence is used only when a description is present after trimming and the
			// task type is 6. For every other case, the sentence uses the scheduled timestamp from
			// S111.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45FilDescricaoEmail)) && ( AV32FilTipoTarefa == 6 ) )
			{
				AV38Item.gxTpr_Texto.gxTpr_Texto = "¡La exportación \""+StringUtil.Trim( AV45FilDescricaoEmail)+"\" fue finalizada!";
			}
			else
			{
				AV38Item.gxTpr_Texto.gxTpr_Texto = "¡El proceso de exportación de archivos agendado en "+AV22DataHoraStr+" fue finalizado!";
			}
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			// The link block is skipped when AV30ArqZip is empty or only spaces, so such an email
			// has no table and no download link.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ArqZip)) )
			{
				GXKey = Crypto.GetSiteKey( );
				// Plain query: page name, URL-encoded EmpCodigo, a comma, URL-encoded
				// FilSequencial; for example 42 and 7 give "descargarexportacion.aspx42,7". A
				// 6-character Crypto.CheckSum of that string is appended, and the result is
				// encrypted with the site key by UriEncrypt64.
				GXEncryptionTmp = "descargarexportacion.aspx" + GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV34EmpCodigo), 10, 0)) + "," + GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV21FilSequencial), 10, 0));
				// The final link is the service base address, then the formatted page path, "?",
				// and the encrypted query.
				AV29linkDownload = AV28WsvDireccion+formatLink("descargarexportacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 1;
				AV38Item.gxTpr_Texto.gxTpr_Texto = "Haga clic en la opción \"Descargar\" para obtener el archivo exportado.";
				AV37SDTDadosEmail.Add(AV38Item, 0);
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 5;
				AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
				AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Archivo";
				AV38Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
				AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
				AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Download";
				AV38Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
				// Rows are added in column order: the first row holds the file name under
				// "Archivo" and the second the clickable "Descargar" link under "Download".
				AV40ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV40ItemTabelaLinha.gxTpr_Conteudolinha = AV30ArqZip;
				AV38Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV40ItemTabelaLinha, 0);
				AV40ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV40ItemTabelaLinha.gxTpr_Islink = true;
				AV40ItemTabelaLinha.gxTpr_Conteudolinha = "Descargar";
				AV40ItemTabelaLinha.gxTpr_Link = AV29linkDownload;
				AV38Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV40ItemTabelaLinha, 0);
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
			/* Execute user subroutine: 'MONTAR EMAIL QUANTIDADE' */
			S131 ();
			if (returnInSub) return;
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			// Task type 6 shows RUC, branch name and the trimmed integration code; every other
			// task type shows only the RUC.
			if ( AV32FilTipoTarefa == 6 )
			{
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 1;
				AV38Item.gxTpr_Texto.gxTpr_Texto = "Empresa RUC "+AV35EmpRuc+" - "+AV43EmpNomSucursal+" (Código de Integración: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34EmpCodigo), 10, 0))+")";
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
			else
			{
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 1;
				AV38Item.gxTpr_Texto.gxTpr_Texto = "Empresa RUC "+AV35EmpRuc;
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
		}

		/// <summary>
		/// Body for export type 3: same opening as S121 but with no download link. It says the file
		/// sits on the application server, with the location in bold and split across three text
		/// items (opening quote text, bold value, closing quote). It then adds errors, company line
		/// and a bold note that the file stays available for 5 days.
		/// </summary>
		protected void S141( )
		{
			/* 'MONTAR EMAIL COM LINK DOWNLOAD COM MAIS DATALHE' Routine */
			returnInSub = false;
			AV37SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "") ;
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			AV38Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45FilDescricaoEmail)) && ( AV32FilTipoTarefa == 6 ) )
			{
				AV38Item.gxTpr_Texto.gxTpr_Texto = "¡La exportación \""+StringUtil.Trim( AV45FilDescricaoEmail)+"\" fue finalizada!";
			}
			else
			{
				AV38Item.gxTpr_Texto.gxTpr_Texto = "¡El proceso de exportación de archivos agendado en "+AV22DataHoraStr+" fue finalizado!";
			}
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			AV38Item.gxTpr_Texto.gxTpr_Texto = "El archivo está disponible en el servidor de la aplicación: \"";
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			// The bold flag is set on this item alone, so only the location value is bold, not the
			// quote text around it.
			AV38Item.gxTpr_Texto.gxTpr_Isbold = true;
			GXt_char2 = "";
			// GXt_char2 is cleared first and then filled by pnuc310's out parameter; that returned
			// string is the bold server location.
			new pnuc310(context ).execute( out  GXt_char2) ;
			AV38Item.gxTpr_Texto.gxTpr_Texto = GXt_char2;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			AV38Item.gxTpr_Texto.gxTpr_Texto = "\".";
			AV37SDTDadosEmail.Add(AV38Item, 0);
			/* Execute user subroutine: 'MONTAR EMAIL QUANTIDADE' */
			S131 ();
			if (returnInSub) return;
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			if ( AV32FilTipoTarefa == 6 )
			{
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 1;
				AV38Item.gxTpr_Texto.gxTpr_Texto = "Empresa RUC "+AV35EmpRuc+" - "+AV43EmpNomSucursal+" (Código de Integración: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34EmpCodigo), 10, 0))+")";
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
			else
			{
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 1;
				AV38Item.gxTpr_Texto.gxTpr_Texto = "Empresa RUC "+AV35EmpRuc;
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			AV38Item.gxTpr_Texto.gxTpr_Isbold = true;
			AV38Item.gxTpr_Texto.gxTpr_Texto = "IMPORTANTE: El archivo estará disponible solamente por 5 días.";
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
		}

		/// <summary>
		/// Body for the attachment case: greeting, completion sentence, a line saying the file is
		/// attached, then the error table and company line. The attachment itself is added by
		/// ExecutePrivate after this returns.
		/// </summary>
		protected void S151( )
		{
			/* 'MONTAR EMAIL COM ARQUIVO ANEXADO' Routine */
			returnInSub = false;
			AV37SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "") ;
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			AV38Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45FilDescricaoEmail)) && ( AV32FilTipoTarefa == 6 ) )
			{
				AV38Item.gxTpr_Texto.gxTpr_Texto = "¡La exportación \""+StringUtil.Trim( AV45FilDescricaoEmail)+"\" fue finalizada!";
			}
			else
			{
				AV38Item.gxTpr_Texto.gxTpr_Texto = "¡El proceso de exportación de archivos agendado en "+AV22DataHoraStr+" fue finalizado!";
			}
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 1;
			AV38Item.gxTpr_Texto.gxTpr_Texto = "En adjunto está el archivo solicitado.";
			AV37SDTDadosEmail.Add(AV38Item, 0);
			/* Execute user subroutine: 'MONTAR EMAIL QUANTIDADE' */
			S131 ();
			if (returnInSub) return;
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
			if ( AV32FilTipoTarefa == 6 )
			{
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 1;
				AV38Item.gxTpr_Texto.gxTpr_Texto = "Empresa RUC "+AV35EmpRuc+" - "+AV43EmpNomSucursal+" (Código de Integración: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34EmpCodigo), 10, 0))+")";
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
			else
			{
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 1;
				AV38Item.gxTpr_Texto.gxTpr_Texto = "Empresa RUC "+AV35EmpRuc;
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV38Item.gxTpr_Tipodado = 4;
			AV37SDTDadosEmail.Add(AV38Item, 0);
		}

		/// <summary>
		/// Appends one table item (type 5) with a single "Errores de exportación" column and one
		/// row per entry in AV14SDTErros, in collection order. When the collection is empty,
		/// nothing is appended, so no empty table reaches the email.
		/// </summary>
		protected void S131( )
		{
			/* 'MONTAR EMAIL QUANTIDADE' Routine */
			returnInSub = false;
			if ( ! ( 0 == AV14SDTErros.Count ) )
			{
				AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV38Item.gxTpr_Tipodado = 5;
				AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
				AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Errores de exportación";
				AV38Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
				// The collection is read with 1-based positions, so the loop runs from 1 to Count
				// inclusive; with 3 errors it reads items 1, 2 and 3.
				AV46GXV1 = 1;
				while ( AV46GXV1 <= AV14SDTErros.Count )
				{
					AV15SDTErros_Item = ((SdtSDTErros_ErrosItem)AV14SDTErros.Item(AV46GXV1));
					AV40ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
					// Each row shows only the error's Errordsc text; other fields of the error
					// item are not used.
					AV40ItemTabelaLinha.gxTpr_Conteudolinha = AV15SDTErros_Item.gxTpr_Errordsc;
					AV38Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV40ItemTabelaLinha, 0);
					AV46GXV1 = (int)(AV46GXV1+1);
				}
				// The table item is added after all rows are filled, so it lands in the body at
				// the point where S131 was called.
				AV37SDTDadosEmail.Add(AV38Item, 0);
			}
		}

		/// <summary>
		/// Releases cursors, and closes connections only when this procedure created its own
		/// context, then exits. ExecutePrivate calls it on every return path.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets working fields to empty strings and new empty objects before each execute, so
		/// values from an earlier call on the same instance do not leak into the next email.
		/// </summary>
		public override void initialize( )
		{
			AV11SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV33ComplementoAssunto = "";
			AV12SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV37SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV13ConteudoEmail = "";
			AV42ErrorDsc = "";
			AV22DataHoraStr = "";
			AV38Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV29linkDownload = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV40ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
			GXt_char2 = "";
			AV15SDTErros_Item = new SdtSDTErros_ErrosItem(context);
		}

		private short AV25TipoExportacao ;
		private short AV32FilTipoTarefa ;
		/// <summary>
		/// Integer bridge for the boolean error flag exchanged with pnuc523.
		/// </summary>
		private int GXt_int1 ;
		/// <summary>
		/// 1-based loop position used by S131 to walk the error collection.
		/// </summary>
		private int AV46GXV1 ;
		private long AV34EmpCodigo ;
		private long AV21FilSequencial ;
		private string AV35EmpRuc ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GXt_char2 ;
		private DateTime AV26FilFchHorCreacion ;
		/// <summary>
		/// Set to false by each subroutine on entry; callers check it after each subroutine call
		/// and stop processing when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool AV41isErro ;
		private string AV13ConteudoEmail ;
		private string AV43EmpNomSucursal ;
		private string AV20Email ;
		private string AV28WsvDireccion ;
		private string AV30ArqZip ;
		private string AV31DirArqZip ;
		private string AV44FilHostApp ;
		private string AV45FilDescricaoEmail ;
		private string AV33ComplementoAssunto ;
		private string AV42ErrorDsc ;
		/// <summary>
		/// Formatted creation timestamp written by S111 and read by the three body builders; it
		/// stays empty if a builder runs before S111.
		/// </summary>
		private string AV22DataHoraStr ;
		private string AV29linkDownload ;
		private GXBaseCollection<SdtSDTErros_ErrosItem> AV14SDTErros ;
		private SdtSDTFila_Email_SendItem AV11SDTFila_Email_Sending ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV12SDTFila_Email_Sending_Anexo ;
		/// <summary>
		/// Ordered list of body items; each builder replaces it with a new collection, so only the
		/// chosen branch's items reach pnuc523.
		/// </summary>
		private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV37SDTDadosEmail ;
		/// <summary>
		/// Scratch item reused by the builders; each builder assigns a new instance before setting
		/// fields and adding it, and changes here should keep that order.
		/// </summary>
		private SdtSDTDadosEmail_SDTDadosEmailItem AV38Item ;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV39ItemTabelaColuna ;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV40ItemTabelaLinha ;
		private SdtSDTErros_ErrosItem AV15SDTErros_Item ;
		private SdtSDTFila_Email_SendItem aP14_SDTFila_Email_Sending ;
	}

}
