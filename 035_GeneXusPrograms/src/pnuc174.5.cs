/*
 * Imports and stores XML files whose names start with "ME" or "M_", links them to existing rows,
 * and records the outcome in an email import report. S251 steps through one XML string with the
 * reader advanced by S291 and collects key values from it. It then matches those values against
 * the received key collection, or queries rows directly when that finds nothing. It converts and
 * stores the file through pnuc098 and pcfe001, and writes the returned repository code back into
 * the matching rows. S271 adds an envelope line carrying the reader's error, S301 resolves a web
 * service base address that ends in a slash, and S311 decides whether the current task type is
 * allowed. All subroutines share instance fields and clear returnInSub on entry; cleanup commits
 * the data stores and then closes them.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pnuc174 : GXProcedure
   {
      protected void S281( )
      {
         returnInSub = false;
         // Writes one log entry with the receiver RUC, the program name and the code, description,
         // log type and origin that the caller set just before calling.
         new GeneXus.Programs.plog002(context ).execute(  AV12EmpRuc,  AV127Origem,  AV125LogErrCodigo,  AV126LogErrDescricao,  AV262Pgmname,  AV23TipoLog) ;
      }

      protected void S251( )
      {
         returnInSub = false;
         AV167EntIDEmisor = 0;
         // The first two characters of the file name choose the file kind. "ME" files must match
         // on type, series and number and are stored with repository type 12; "M_" files are
         // stored with type 8. For example, "ME_123.xml" gives "ME".
         AV115tipoDocumento = StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2));
         // S291 reads the first node here, so AV163TagName already holds a node name when the loop
         // first tests it.
         AV14XMLReader.OpenFromString(AV54XML);
         S291 ();
         if (returnInSub) return;
         // Resets the parsed fields, so a tag missing from this file leaves a zero or empty value
         // instead of one carried over from an earlier file.
         AV251ContadorLoop = 0;
         AV148EntEstRespuesta = 0;
         AV166EntTipo = 0;
         AV165EntSerie = "";
         AV164EntNumero = 0;
         AV174isFim = false;
         // The loop ends after the "Estado" tag, after a reader error or after 5000 reads,
         // whichever comes first. Tags that follow Estado are never read, so every value used
         // later has to appear before it. On the pass where an error is seen, the current tag is
         // still processed.
         while ( ! ( AV174isFim ) )
         {
            AV251ContadorLoop = (short)(AV251ContadorLoop+1);
            if ( AV251ContadorLoop > 5000 )
            {
               AV174isFim = true;
            }
            if ( AV10ErrorCode > 0 )
            {
               AV174isFim = true;
            }
            // Both receiver tag spellings fill the company RUC. That value is used by the fallback
            // cursor and by every log entry.
            if ( StringUtil.StrCmp(AV163TagName, "RUCReceptor") == 0 || StringUtil.StrCmp(AV163TagName, "RutReceptor") == 0 )
            {
               AV12EmpRuc = AV14XMLReader.Value;
            }
            else if ( StringUtil.StrCmp(AV163TagName, "RUCEmisor") == 0 )
            {
               AV139RUCEmisor = AV14XMLReader.Value;
            }
            else if ( StringUtil.StrCmp(AV163TagName, "IDEmisor") == 0 )
            {
               // Val parses with "." as the decimal separator. Rounding to 18 decimals leaves the
               // value unchanged, so the cast truncates it: "12.7" gives 12.
               AV167EntIDEmisor = (long)(Math.Round(NumberUtil.Val( AV14XMLReader.Value, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(AV163TagName, "TipoCFE") == 0 )
            {
               AV166EntTipo = (short)(Math.Round(NumberUtil.Val( AV14XMLReader.Value, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(AV163TagName, "Serie") == 0 )
            {
               AV165EntSerie = AV14XMLReader.Value;
            }
            else if ( StringUtil.StrCmp(AV163TagName, "NroCFE") == 0 )
            {
               AV164EntNumero = (int)(Math.Round(NumberUtil.Val( AV14XMLReader.Value, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(AV163TagName, "Estado") == 0 )
            {
               // Only ME files map their state: "AE" gives 1 and "BE" gives 2. Any other value,
               // and every other file kind, leaves 0, and 0 later means the stored response state
               // is not overwritten.
               if ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 )
               {
                  if ( StringUtil.StrCmp(AV14XMLReader.Value, "AE") == 0 )
                  {
                     AV148EntEstRespuesta = 1;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV14XMLReader.Value, "BE") == 0 )
                     {
                        AV148EntEstRespuesta = 2;
                     }
                  }
               }
               // Parsing stops at Estado for every file kind, not only for ME files.
               AV174isFim = true;
            }
            S291 ();
            if (returnInSub) return;
         }
         AV115tipoDocumento = StringUtil.Trim( StringUtil.Substring( AV63FileName, 1, 2));
         // This flag is set false once, before the item loop, and not reset for each item. Once
         // one item saves, every later linked item also adds a success line, and the fallback
         // lookup is skipped.
         AV168isGravouRepositorio = false;
         AV301GXV26 = 1;
         // Walks the collection with a 1-based index, from 1 up to Count.
         while ( AV301GXV26 <= AV130SDTChavesCFERecebido.Count )
         {
            AV131SDTChavesCFERecebido_ChavesItem = ((SdtSDTChavesCFERecebido_ChavesItem)AV130SDTChavesCFERecebido.Item(AV301GXV26));
            AV252isVincularAcuse = false;
            // An item links only when its emitter id equals the parsed IDEmisor. ME files also
            // need the same type, trimmed series and number. Other file kinds link on the emitter
            // id alone.
            if ( AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entidemisor == AV167EntIDEmisor )
            {
               if ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 )
               {
                  if ( ( AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo == AV166EntTipo ) && ( StringUtil.StrCmp(StringUtil.Trim( AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie), StringUtil.Trim( AV165EntSerie)) == 0 ) && ( AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero == AV164EntNumero ) )
                  {
                     AV252isVincularAcuse = true;
                  }
               }
               else
               {
                  AV252isVincularAcuse = true;
               }
            }
            if ( AV252isVincularAcuse )
            {
               try
               {
                  // For a file kind other than ME or M_, AV171auxTipoRepositorio keeps whatever
                  // value it already held.
                  if ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 )
                  {
                     AV171auxTipoRepositorio = 12;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV115tipoDocumento, "M_") == 0 )
                     {
                        AV171auxTipoRepositorio = 8;
                     }
                  }
                  // pnuc098 is called with the XML and the Base64 buffer, both by reference.
                  // pcfe001 then stores the file using the Base64 text.
                  new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
                  GXt_int8 = AV124RepCodigo;
                  // The repository code returned here is written into every row that cursor 19
                  // returns for this item.
                  new GeneXus.Programs.pcfe001(context ).execute(  AV171auxTipoRepositorio,  "",  AV198Base64,  AV63FileName,  0,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero,  0,  AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Empruc,  0,  AV202EmptyRepEmiRuc,  "", out  GXt_int8) ;
                  AV124RepCodigo = GXt_int8;
                  // Sets the dynamic conditions of cursor 19 from the file kind and the item's key
                  // values, so one cursor serves both ME and M_ files.
                  pr_default.dynParam(19, new Object[]{ new Object[]{
                                                       AV115tipoDocumento ,
                                                       A284EntTipo ,
                                                       AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo ,
                                                       A285EntSerie ,
                                                       AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie ,
                                                       A286EntNumero ,
                                                       AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero ,
                                                       A836EntIdEmisor ,
                                                       AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entidemisor ,
                                                       AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Empruc ,
                                                       AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entrutemi ,
                                                       A156EmpRuc ,
                                                       A282EntRutEmi } ,
                                                       new int[]{
                                                       2, 2, 3, 3, 4, 10, 4
                                                       }
                  });
                  /* Using cursor P00K221 */
                  pr_default.execute(19, new Object[] {AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Empruc, AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entrutemi, AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entidemisor, AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo, AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie, AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero});
                  while ( (pr_default.getStatus(19) != 101) )
                  {
                     A286EntNumero = P00K221_A286EntNumero[0];
                     A285EntSerie = P00K221_A285EntSerie[0];
                     A284EntTipo = P00K221_A284EntTipo[0];
                     A836EntIdEmisor = P00K221_A836EntIdEmisor[0];
                     n836EntIdEmisor = P00K221_n836EntIdEmisor[0];
                     A282EntRutEmi = P00K221_A282EntRutEmi[0];
                     A156EmpRuc = P00K221_A156EmpRuc[0];
                     A1369EntAckCFERepCodigo = P00K221_A1369EntAckCFERepCodigo[0];
                     n1369EntAckCFERepCodigo = P00K221_n1369EntAckCFERepCodigo[0];
                     A932EntEstRespuesta = P00K221_A932EntEstRespuesta[0];
                     n932EntEstRespuesta = P00K221_n932EntEstRespuesta[0];
                     A1375EntAcuRepCodigo = P00K221_A1375EntAcuRepCodigo[0];
                     n1375EntAcuRepCodigo = P00K221_n1375EntAcuRepCodigo[0];
                     // An ME row takes the new code only when its current code is zero or null, so
                     // a row that is already linked keeps its first code. The response state is
                     // replaced only when the parsed state is nonzero.
                     if ( ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 ) && ( (0==A1369EntAckCFERepCodigo) || ( P00K221_n1369EntAckCFERepCodigo[0] )) )
                     {
                        A1369EntAckCFERepCodigo = AV124RepCodigo;
                        n1369EntAckCFERepCodigo = false;
                        if ( ! (0==AV148EntEstRespuesta) )
                        {
                           A932EntEstRespuesta = AV148EntEstRespuesta;
                           n932EntEstRespuesta = false;
                        }
                        AV168isGravouRepositorio = true;
                     }
                     else
                     {
                        // M_ rows fill their own code column under the same zero-or-null rule and
                        // leave the response state alone.
                        if ( ( StringUtil.StrCmp(AV115tipoDocumento, "M_") == 0 ) && ( (0==A1375EntAcuRepCodigo) || ( P00K221_n1375EntAcuRepCodigo[0] )) )
                        {
                           A1375EntAcuRepCodigo = AV124RepCodigo;
                           n1375EntAcuRepCodigo = false;
                           AV168isGravouRepositorio = true;
                        }
                     }
                     // The update runs for every fetched row, including rows that were not
                     // changed, which are written back with the same values. SetUpdated marks
                     // TENT001 as changed for the cache.
                     pr_default.execute(20, new Object[] {n1369EntAckCFERepCodigo, A1369EntAckCFERepCodigo, n932EntEstRespuesta, A932EntEstRespuesta, n1375EntAcuRepCodigo, A1375EntAcuRepCodigo, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
                     pr_default.close(20);
                     pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
                     /* End For */
                     pr_default.readNext(19);
                  }
                  pr_default.close(19);
                  // A success line is added for each linked item while the flag is set. Because
                  // the flag is shared, this can include items whose rows were all already linked.
                  if ( AV168isGravouRepositorio )
                  {
                     AV135qtdImpCFERecProcessados = (int)(AV135qtdImpCFERecProcessados+1);
                     AV224tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
                     AV224tblrecibidos.gxTpr_Nomearquivo = AV63FileName;
                     AV224tblrecibidos.gxTpr_Tipo = gxdomaintpcomprovante.getDescription(context,AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo);
                     AV224tblrecibidos.gxTpr_Serie = StringUtil.Trim( AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie);
                     // The number is formatted to 7 digits with no decimals and then trimmed, so
                     // 123 becomes "123".
                     AV224tblrecibidos.gxTpr_Numero = StringUtil.Trim( StringUtil.Str( (decimal)(AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero), 7, 0));
                     AV224tblrecibidos.gxTpr_Rucemisor = AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entrutemi;
                     AV224tblrecibidos.gxTpr_Retorno = "Archivo importado correctamente.";
                     AV220SDTEmailImportacoes.gxTpr_Recibidos.Add(AV224tblrecibidos, 0);
                  }
               }
               catch ( Exception ex )
               {
                  // The exception text is prefixed and logged with code 101, log type 1 and origin
                  // 34. The loop then moves on to the next key item.
                  AV126LogErrDescricao = ex.ToString();
                  AV125LogErrCodigo = 101;
                  AV126LogErrDescricao = "Falla al guardar en lo repositorio: " + AV126LogErrDescricao;
                  AV23TipoLog = 1;
                  AV127Origem = 34;
                  S281 ();
                  if (returnInSub) return;
               }
            }
            AV301GXV26 = (int)(AV301GXV26+1);
         }
         // This fallback runs when no key item led to a save. It looks up rows directly by the
         // values parsed from the XML.
         if ( ! AV168isGravouRepositorio )
         {
            // Unlike the two earlier assignments, this one is not trimmed.
            AV115tipoDocumento = StringUtil.Substring( AV63FileName, 1, 2);
            pr_default.dynParam(21, new Object[]{ new Object[]{
                                                 AV115tipoDocumento ,
                                                 A284EntTipo ,
                                                 AV166EntTipo ,
                                                 A285EntSerie ,
                                                 AV165EntSerie ,
                                                 A286EntNumero ,
                                                 AV164EntNumero ,
                                                 A836EntIdEmisor ,
                                                 AV167EntIDEmisor ,
                                                 AV12EmpRuc ,
                                                 AV139RUCEmisor ,
                                                 A156EmpRuc ,
                                                 A282EntRutEmi } ,
                                                 new int[]{
                                                 2, 2, 3, 3, 4, 10, 4
                                                 }
            });
            /* Using cursor P00K223 */
            pr_default.execute(21, new Object[] {AV12EmpRuc, AV139RUCEmisor, AV167EntIDEmisor, AV166EntTipo, AV165EntSerie, AV164EntNumero});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A286EntNumero = P00K223_A286EntNumero[0];
               A285EntSerie = P00K223_A285EntSerie[0];
               A284EntTipo = P00K223_A284EntTipo[0];
               A836EntIdEmisor = P00K223_A836EntIdEmisor[0];
               n836EntIdEmisor = P00K223_n836EntIdEmisor[0];
               A282EntRutEmi = P00K223_A282EntRutEmi[0];
               A156EmpRuc = P00K223_A156EmpRuc[0];
               A1369EntAckCFERepCodigo = P00K223_A1369EntAckCFERepCodigo[0];
               n1369EntAckCFERepCodigo = P00K223_n1369EntAckCFERepCodigo[0];
               A932EntEstRespuesta = P00K223_A932EntEstRespuesta[0];
               n932EntEstRespuesta = P00K223_n932EntEstRespuesta[0];
               A1375EntAcuRepCodigo = P00K223_A1375EntAcuRepCodigo[0];
               n1375EntAcuRepCodigo = P00K223_n1375EntAcuRepCodigo[0];
               // Each fetched row's key overwrites the parsed fields, so the report line shows the
               // last row's type and series. When no row is returned, the parsed values remain.
               AV166EntTipo = A284EntTipo;
               AV165EntSerie = A285EntSerie;
               AV164EntNumero = A286EntNumero;
               // An ME file is stored with type 12 only for a row whose code is zero or null, and
               // the returned code goes straight into that row.
               if ( ( (0==A1369EntAckCFERepCodigo) || ( P00K223_n1369EntAckCFERepCodigo[0] ) ) && ( StringUtil.StrCmp(AV115tipoDocumento, "ME") == 0 ) )
               {
                  try
                  {
                     new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
                     GXt_int8 = A1369EntAckCFERepCodigo;
                     new GeneXus.Programs.pcfe001(context ).execute(  12,  "",  AV198Base64,  AV63FileName,  0,  A284EntTipo,  A285EntSerie,  A286EntNumero,  0,  A156EmpRuc,  0,  AV202EmptyRepEmiRuc,  "", out  GXt_int8) ;
                     A1369EntAckCFERepCodigo = GXt_int8;
                     n1369EntAckCFERepCodigo = false;
                     if ( ! (0==AV148EntEstRespuesta) )
                     {
                        A932EntEstRespuesta = AV148EntEstRespuesta;
                        n932EntEstRespuesta = false;
                     }
                     AV168isGravouRepositorio = true;
                  }
                  catch ( Exception ex )
                  {
                     AV126LogErrDescricao = ex.ToString();
                     AV125LogErrCodigo = 101;
                     AV126LogErrDescricao = "Falla al guardar en lo repositorio: " + AV126LogErrDescricao;
                     AV23TipoLog = 1;
                     AV127Origem = 34;
                     S281 ();
                     // Before leaving early, cursor 21 is closed and returnInSub is kept true for
                     // the caller.
                     if ( returnInSub )
                     {
                        pr_default.close(21);
                        returnInSub = true;
                        return;
                     }
                  }
               }
               else
               {
                  // An M_ file is stored with type 8, again only for a row whose code is still
                  // zero or null.
                  if ( ( (0==A1375EntAcuRepCodigo) || ( P00K223_n1375EntAcuRepCodigo[0] ) ) && ( StringUtil.StrCmp(AV115tipoDocumento, "M_") == 0 ) )
                  {
                     try
                     {
                        new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
                        GXt_int8 = A1375EntAcuRepCodigo;
                        new GeneXus.Programs.pcfe001(context ).execute(  8,  "",  AV198Base64,  AV63FileName,  0,  A284EntTipo,  A285EntSerie,  A286EntNumero,  0,  A156EmpRuc,  0,  AV202EmptyRepEmiRuc,  "", out  GXt_int8) ;
                        A1375EntAcuRepCodigo = GXt_int8;
                        n1375EntAcuRepCodigo = false;
                        AV168isGravouRepositorio = true;
                     }
                     catch ( Exception ex )
                     {
                        AV126LogErrDescricao = ex.ToString();
                        AV125LogErrCodigo = 101;
                        AV126LogErrDescricao = "Falla al guardar en lo repositorio: " + AV126LogErrDescricao;
                        AV23TipoLog = 1;
                        AV127Origem = 34;
                        S281 ();
                        if ( returnInSub )
                        {
                           pr_default.close(21);
                           returnInSub = true;
                           return;
                        }
                     }
                  }
               }
               // As with cursor 20, every fetched row is written back, whether or not it was
               // changed.
               pr_default.execute(22, new Object[] {n1369EntAckCFERepCodigo, A1369EntAckCFERepCodigo, n932EntEstRespuesta, A932EntEstRespuesta, n1375EntAcuRepCodigo, A1375EntAcuRepCodigo, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
               pr_default.close(22);
               pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
               /* End For */
               pr_default.readNext(21);
            }
            pr_default.close(21);
            // The success line takes its number from the last fetched row. The not-found line uses
            // the parsed number. The processed counter rises in both branches, so it counts files
            // reported, not only files stored.
            if ( AV168isGravouRepositorio )
            {
               AV135qtdImpCFERecProcessados = (int)(AV135qtdImpCFERecProcessados+1);
               AV224tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
               AV224tblrecibidos.gxTpr_Nomearquivo = AV63FileName;
               AV224tblrecibidos.gxTpr_Tipo = gxdomaintpcomprovante.getDescription(context,AV166EntTipo);
               AV224tblrecibidos.gxTpr_Serie = StringUtil.Trim( AV165EntSerie);
               AV224tblrecibidos.gxTpr_Numero = StringUtil.Trim( StringUtil.Str( (decimal)(A286EntNumero), 7, 0));
               AV224tblrecibidos.gxTpr_Rucemisor = AV139RUCEmisor;
               AV224tblrecibidos.gxTpr_Retorno = "Archivo importado correctamente.";
               AV220SDTEmailImportacoes.gxTpr_Recibidos.Add(AV224tblrecibidos, 0);
            }
            else
            {
               // This branch is reached when no row was found or no row needed a code, and it
               // reports the file as not linked.
               AV135qtdImpCFERecProcessados = (int)(AV135qtdImpCFERecProcessados+1);
               AV224tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
               AV224tblrecibidos.gxTpr_Nomearquivo = AV63FileName;
               AV224tblrecibidos.gxTpr_Tipo = gxdomaintpcomprovante.getDescription(context,AV166EntTipo);
               AV224tblrecibidos.gxTpr_Serie = StringUtil.Trim( AV165EntSerie);
               AV224tblrecibidos.gxTpr_Numero = StringUtil.Trim( StringUtil.Str( (decimal)(AV164EntNumero), 7, 0));
               AV224tblrecibidos.gxTpr_Rucemisor = AV139RUCEmisor;
               AV224tblrecibidos.gxTpr_Retorno = "No fue encontrado ningún CFE emitido para hacer la vinculación al archivo.";
               AV220SDTEmailImportacoes.gxTpr_Recibidos.Add(AV224tblrecibidos, 0);
            }
         }
      }

      protected void S291( )
      {
         returnInSub = false;
         // Advances the reader by one node. S251 then reads the current node's Value directly from
         // the reader.
         AV14XMLReader.Read();
         // The error code is copied after every read; S251 ends its loop on any positive code.
         AV10ErrorCode = AV14XMLReader.ErrCode;
         AV11ErrorDsc = AV14XMLReader.ErrDescription;
         AV162TagNodeType = AV14XMLReader.NodeType;
         AV163TagName = AV14XMLReader.LocalName;
      }

      protected void S301( )
      {
         returnInSub = false;
         /* Using cursor P00K225 */
         pr_default.execute(23);
         // The loop visits every parameter row, so the last row's value is the one that remains in
         // AV210WsvCodigo.
         while ( (pr_default.getStatus(23) != 101) )
         {
            A820ParWsvDorraVia = P00K225_A820ParWsvDorraVia[0];
            A224ParCodigo = P00K225_A224ParCodigo[0];
            AV210WsvCodigo = A820ParWsvDorraVia;
            pr_default.readNext(23);
         }
         pr_default.close(23);
         AV305GXLvl2368 = 0;
         /* Using cursor P00K226 */
         pr_default.execute(24, new Object[] {AV8EmpCodigo});
         while ( (pr_default.getStatus(24) != 101) )
         {
            A1272EmpHstRetLinks = P00K226_A1272EmpHstRetLinks[0];
            n1272EmpHstRetLinks = P00K226_n1272EmpHstRetLinks[0];
            A1EmpCodigo = P00K226_A1EmpCodigo[0];
            // Set whenever the company has a row, even when its link column is null; in that case
            // the web service fallback below is not used.
            AV305GXLvl2368 = 1;
            AV209WsvDireccion = A1272EmpHstRetLinks;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(24);
         // Without a company row, the address comes from the web service record whose code was
         // read above.
         if ( AV305GXLvl2368 == 0 )
         {
            /* Using cursor P00K227 */
            pr_default.execute(25, new Object[] {AV210WsvCodigo});
            while ( (pr_default.getStatus(25) != 101) )
            {
               A214WsvCodigo = P00K227_A214WsvCodigo[0];
               A1000WsvDireccion = P00K227_A1000WsvDireccion[0];
               n1000WsvDireccion = P00K227_n1000WsvDireccion[0];
               AV209WsvDireccion = A1000WsvDireccion;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(25);
         }
         AV211AuxWsvDireccion = StringUtil.Trim( AV209WsvDireccion);
         AV213length = (short)(StringUtil.Len( AV211AuxWsvDireccion));
         AV214achouContraBarra = (short)(StringUtil.StringSearch( AV211AuxWsvDireccion, "/", (int)(AV213length)));
         AV209WsvDireccion = AV211AuxWsvDireccion;
         if ( 0 == AV214achouContraBarra )
         {
            AV209WsvDireccion += "/";
         }
      }

      protected void S271( )
      {
         returnInSub = false;
         AV222TblSobre = new SdtSDTEmailImportacoes_SobreItem(context);
         // Uses the unzipped name when it is not blank after right-trimming; otherwise it uses the
         // original file name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
         {
            AV222TblSobre.gxTpr_Nomearquivo = AV110NomArquivoDescompactado;
         }
         else
         {
            AV222TblSobre.gxTpr_Nomearquivo = AV63FileName;
         }
         AV222TblSobre.gxTpr_Tipo = " - ";
         AV222TblSobre.gxTpr_Serie = " - ";
         AV222TblSobre.gxTpr_Numero = " - ";
         AV222TblSobre.gxTpr_Estado = " - ";
         // For example, error code 5 with description "x" gives "5 - x", because Str pads to 3
         // characters and Trim removes the padding.
         AV222TblSobre.gxTpr_Retorno = StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + AV11ErrorDsc;
         AV220SDTEmailImportacoes.gxTpr_Sobre.Add(AV222TblSobre, 0);
      }

      protected void S311( )
      {
         returnInSub = false;
         /* Using cursor P00K228 */
         pr_default.execute(26);
         while ( (pr_default.getStatus(26) != 101) )
         {
            A2505ParUseBMSCoreValidations = P00K228_A2505ParUseBMSCoreValidations[0];
            A224ParCodigo = P00K228_A224ParCodigo[0];
            // The value held before is kept in OV255. If cursor 26 returns no row, AV255 keeps its
            // earlier value.
            OV255ParUseBMSCoreValidations = AV255ParUseBMSCoreValidations;
            AV255ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(26);
         // Only "S" turns on the product check; any other value allows the task.
         if ( StringUtil.StrCmp(AV255ParUseBMSCoreValidations, "S") == 0 )
         {
            /* Using cursor P00K229 */
            pr_default.execute(27, new Object[] {AV8EmpCodigo});
            while ( (pr_default.getStatus(27) != 101) )
            {
               A1EmpCodigo = P00K229_A1EmpCodigo[0];
               A508EmpChaveParceiro = P00K229_A508EmpChaveParceiro[0];
               A169ProCodigo = P00K229_A169ProCodigo[0];
               AV248EmpChaveParceiro = A508EmpChaveParceiro;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(27);
            /* Using cursor P00K230 */
            pr_default.execute(28, new Object[] {AV248EmpChaveParceiro});
            while ( (pr_default.getStatus(28) != 101) )
            {
               A1575SocClaveSocio = P00K230_A1575SocClaveSocio[0];
               A2503SocProdutosBmsCore = P00K230_A2503SocProdutosBmsCore[0];
               n2503SocProdutosBmsCore = P00K230_n2503SocProdutosBmsCore[0];
               A1574SocSequencial = P00K230_A1574SocSequencial[0];
               AV257SocProdutosBmsCore = A2503SocProdutosBmsCore;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(28);
            // Maps the task type to a product id. Types 6, 11 and 9 share "ex_xml", and any other
            // type leaves AV249 as it was.
            if ( AV215FilTipoTarefa == 8 )
            {
               AV249BMSCoreItemProdutoIdExterno = "imp_xmlee";
            }
            else if ( AV215FilTipoTarefa == 12 )
            {
               AV249BMSCoreItemProdutoIdExterno = "imp_xml";
            }
            else if ( AV215FilTipoTarefa == 10 )
            {
               AV249BMSCoreItemProdutoIdExterno = "imp_xmlrd";
            }
            else if ( AV215FilTipoTarefa == 6 )
            {
               AV249BMSCoreItemProdutoIdExterno = "ex_xml";
            }
            else if ( AV215FilTipoTarefa == 11 )
            {
               AV249BMSCoreItemProdutoIdExterno = "ex_xml";
            }
            else if ( AV215FilTipoTarefa == 9 )
            {
               AV249BMSCoreItemProdutoIdExterno = "ex_xml";
            }
            // verperbmscore decides AV256isAllowed from the partner's product list and the chosen
            // product id.
            new GeneXus.Programs.verperbmscore(context ).execute(  AV257SocProdutosBmsCore,  AV249BMSCoreItemProdutoIdExterno, out  AV256isAllowed) ;
         }
         else
         {
            AV256isAllowed = true;
         }
      }

      public override void cleanup( )
      {
         // Commits the pending updates under this program's name before the cursors are closed.
         context.CommitDataStores("pnuc174",pr_default);
         CloseCursors();
         // Connections are closed only when this program runs as the main program, so when another
         // program calls it, that program's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

   }

}
