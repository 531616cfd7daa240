/*
 * Looks up the stored tax identifier of one company and validates it through pnuc259. If that
 * passes, it sends a request carrying the RUC being consulted through pcfe018 and parses the
 * returned XML into an SdtSDTDadosRUTDGI with its contacts, complements, activities and errors.
 * The execute entry points store the inputs in fields, run initialize to build the reader,
 * collections and cursor provider, then run executePrivate and copy the result fields to the out
 * parameters. Parsing is a pull loop driven by S111, which shares the current tag name, node type
 * and error state with executePrivate through fields. The AV54isLoop flag lets an inner section
 * loop hand its current node back to the outer dispatch without reading past it.
 */
using System;
using System.Data;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
 public class pcfe122 : GXProcedure
 {
    /// <summary>
    /// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
    /// connections open.
    /// </summary>
    public pcfe122( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Standalone form: builds its own context and loads the data stores. IsMain is set to true so
    /// that cleanup closes the connections this instance opened.
    /// </summary>
    public pcfe122( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       dsDefault = context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("Blank");
    }

    public void release( )
    {
    }

    /// <summary>
    /// Output fields are reset before initialize and executePrivate run, so a call that exits early
    /// still returns an empty result with error code 0 and an empty description unless a step below
    /// sets them.
    /// </summary>
    public void execute( long aP0_EmpCodigo ,
                         string aP1_ConsultaEmpRuc ,
                         out SdtSDTDadosRUTDGI aP2_SDTDadosRutDGI ,
                         out short aP3_ErrorCode ,
                         out string aP4_ErrorDsc )
    {
       this.AV51EmpCodigo = aP0_EmpCodigo;
       this.AV50ConsultaEmpRuc = aP1_ConsultaEmpRuc;
       this.AV38SDTDadosRutDGI = new SdtSDTDadosRUTDGI(context) ;
       this.AV16ErrorCode = 0 ;
       this.AV17ErrorDsc = "" ;
       initialize();
       executePrivate();
       aP2_SDTDadosRutDGI=this.AV38SDTDadosRutDGI;
       aP3_ErrorCode=this.AV16ErrorCode;
       aP4_ErrorDsc=this.AV17ErrorDsc;
    }

    /// <summary>
    /// Runs the same sequence as execute but also returns the error description as the method
    /// result.
    /// </summary>
    public string executeUdp( long aP0_EmpCodigo ,
                              string aP1_ConsultaEmpRuc ,
                              out SdtSDTDadosRUTDGI aP2_SDTDadosRutDGI ,
                              out short aP3_ErrorCode )
    {
       this.AV51EmpCodigo = aP0_EmpCodigo;
       this.AV50ConsultaEmpRuc = aP1_ConsultaEmpRuc;
       this.AV38SDTDadosRutDGI = new SdtSDTDadosRUTDGI(context) ;
       this.AV16ErrorCode = 0 ;
       this.AV17ErrorDsc = "" ;
       initialize();
       executePrivate();
       aP2_SDTDadosRutDGI=this.AV38SDTDadosRutDGI;
       aP3_ErrorCode=this.AV16ErrorCode;
       aP4_ErrorDsc=this.AV17ErrorDsc;
       return AV17ErrorDsc ;
    }

    /// <summary>
    /// Queues the work on a thread-pool thread using a separate instance with its own context,
    /// whose configuration is copied from this context by SetSubmitInitialConfig. The method
    /// returns without waiting. The out values are read from this instance's fields, not from the
    /// queued one.
    /// </summary>
    public void executeSubmit( long aP0_EmpCodigo ,
                               string aP1_ConsultaEmpRuc ,
                               out SdtSDTDadosRUTDGI aP2_SDTDadosRutDGI ,
                               out short aP3_ErrorCode ,
                               out string aP4_ErrorDsc )
    {
       pcfe122 objpcfe122;
       objpcfe122 = new pcfe122();
       objpcfe122.AV51EmpCodigo = aP0_EmpCodigo;
       objpcfe122.AV50ConsultaEmpRuc = aP1_ConsultaEmpRuc;
       objpcfe122.AV38SDTDadosRutDGI = new SdtSDTDadosRUTDGI(context) ;
       objpcfe122.AV16ErrorCode = 0 ;
       objpcfe122.AV17ErrorDsc = "" ;
       objpcfe122.context.SetSubmitInitialConfig(context);
       objpcfe122.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe122);
       aP2_SDTDadosRutDGI=this.AV38SDTDadosRutDGI;
       aP3_ErrorCode=this.AV16ErrorCode;
       aP4_ErrorDsc=this.AV17ErrorDsc;
    }

    /// <summary>
    /// Thread-pool entry point for executeSubmit: runs the queued instance, writes any exception to
    /// the event log, then rethrows it.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((pcfe122)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
          throw;
       }
    }

    /// <summary>
    /// The cursor selects TOP 1 by company code, and the loop breaks after the first row. If no row
    /// matches, AV57AuxEmpRuc keeps the empty string set in initialize and that value is passed to
    /// pnuc259.
    /// </summary>
    void executePrivate( )
    {
       /* Using cursor P00J92 */
       pr_default.execute(0, new Object[] {AV51EmpCodigo});
       while ( (pr_default.getStatus(0) != 101) )
       {
          A1EmpCodigo = P00J92_A1EmpCodigo[0];
          A156EmpRuc = P00J92_A156EmpRuc[0];
          AV57AuxEmpRuc = A156EmpRuc;
          break;
       }
       pr_default.close(0);
       // A false result ends the procedure with error code 769 and the text pcfe025 returns for
       // that code; no request is sent in that case.
       new pnuc259(context ).execute(  AV57AuxEmpRuc, out  AV58isCertificadoValido) ;
       if ( ! AV58isCertificadoValido )
       {
          AV16ErrorCode = 769;
          GXt_char1 = AV17ErrorDsc;
          new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
          AV17ErrorDsc = GXt_char1;
          cleanup();
          if (true) return;
       }
       // AV35XMLEnvio starts empty from initialize, so for a consulted RUC of "123" the request
       // body is exactly "<dgi:Rut>123</dgi:Rut>".
       AV35XMLEnvio = AV35XMLEnvio + "<dgi:Rut>" + AV50ConsultaEmpRuc + "</dgi:Rut>";
       // Pre-filling the RUC means the result still carries the requested identifier when the
       // response is empty, fails, or has a blank RUT element.
       AV38SDTDadosRutDGI.gxTpr_Rcprut = AV50ConsultaEmpRuc;
       // Sends the request with empty CFE type, series, number, RUC and date, the operation name
       // and the value 13. It receives the raw XML reply, a collection of returned errors, and the
       // error code and description that the checks below rely on.
       new pcfe018(context ).execute(  AV51EmpCodigo,  AV32EmptyCFETipo,  AV31EmptyCFESerie,  AV30EmptyCFENumero,  AV10EmpRuc,  0,  0,  AV13emptyDate, "WS_PersonaGetActEmpresarial.Execute",  AV35XMLEnvio,  13, out  AV34XMLRetorno, out  AV33SDTCFEErroRetornoCollection, out  AV16ErrorCode, out  AV17ErrorDsc) ;
       // Must start true: S111 only reads the next node while this flag is set.
       AV54isLoop = true;
       // Parsing happens only when pcfe018 reported code 0 or 101 and returned non-blank XML.
       // Otherwise the result holds just the RUC, and pcfe018's code and description are returned
       // unchanged.
       if ( ((AV16ErrorCode==0)||(AV16ErrorCode==101)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV34XMLRetorno)) )
       {
          try
          {
             /* In order to read the package we need to trim any blanks in the string end */
             AV34XMLRetorno = StringUtil.Trim( AV34XMLRetorno);
             AV36XmlReader.OpenFromString(AV34XMLRetorno);
             // Reads the first node. From here on, each S111 call replaces AV16ErrorCode and
             // AV17ErrorDsc with the reader's own values, so a reader error ends every loop below.
             S111 ();
             if (returnInSub) { cleanup(); if (true) return; }
             // Outer dispatch: examines the current node's tag, fills the matching field, then
             // advances once at the bottom. Scalar fields take the value at whatever node the tag
             // name matches, and unknown tags are simply skipped.
             while ( ! AV36XmlReader.EOF && ( AV16ErrorCode == 0 ) )
             {
                if ( StringUtil.StrCmp(AV47TagName, "RUT") == 0 )
                {
                   // A blank RUT value is ignored, so the pre-filled requested RUC is kept.
                   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV36XmlReader.Value))) )
                   {
                      AV38SDTDadosRutDGI.gxTpr_Rcprut = StringUtil.Trim( AV36XmlReader.Value);
                   }
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Denominacion") == 0 )
                {
                   AV38SDTDadosRutDGI.gxTpr_Rcprazsocial = StringUtil.Trim( AV36XmlReader.Value);
                }
                else if ( StringUtil.StrCmp(AV47TagName, "NombreFantasia") == 0 )
                {
                   AV38SDTDadosRutDGI.gxTpr_Rcpnombrefantasia = StringUtil.Trim( AV36XmlReader.Value);
                }
                else if ( StringUtil.StrCmp(AV47TagName, "EstadoActividad") == 0 )
                {
                   AV38SDTDadosRutDGI.gxTpr_Rcpestadoactividad = StringUtil.Trim( AV36XmlReader.Value);
                }
                else if ( StringUtil.StrCmp(AV47TagName, "FechaInicioActivdad") == 0 )
                {
                   AV44DataStr = "";
                   AV44DataStr = StringUtil.Trim( AV36XmlReader.Value);
                   // Blank dates leave the field unset. Otherwise pcfe028 converts the text with
                   // mode 1, and the time part is cleared so only the date is stored.
                   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44DataStr)) )
                   {
                      GXt_dtime2 = DateTimeUtil.ResetTime( AV43Data);
                      new pcfe028(context ).execute(  AV44DataStr,  1, out  GXt_dtime2) ;
                      AV43Data = DateTimeUtil.ResetTime( GXt_dtime2);
                      AV38SDTDadosRutDGI.gxTpr_Rcpfechainicioactivdad = AV43Data;
                   }
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Local_Fec_Canc") == 0 )
                {
                   AV44DataStr = "";
                   AV44DataStr = StringUtil.Trim( AV36XmlReader.Value);
                   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44DataStr)) )
                   {
                      GXt_dtime2 = DateTimeUtil.ResetTime( AV43Data);
                      new pcfe028(context ).execute(  AV44DataStr,  1, out  GXt_dtime2) ;
                      AV43Data = DateTimeUtil.ResetTime( GXt_dtime2);
                      AV38SDTDadosRutDGI.gxTpr_Rcpfechacancelacion = AV43Data;
                   }
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Calle_Nom") == 0 )
                {
                   AV38SDTDadosRutDGI.gxTpr_Rcpdireccion = StringUtil.Trim( AV36XmlReader.Value);
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Dom_Pta_Nro") == 0 )
                {
                   // NumberUtil.Val parses with "." as the decimal separator, and the cast to long
                   // drops any fraction, so "12.7" is stored as 12.
                   AV38SDTDadosRutDGI.gxTpr_Rcpdirnumero = (long)(NumberUtil.Val( AV36XmlReader.Value, "."));
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Loc_Nom") == 0 )
                {
                   AV38SDTDadosRutDGI.gxTpr_Rcpciudad = StringUtil.Trim( AV36XmlReader.Value);
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Dpto_Nom") == 0 )
                {
                   AV38SDTDadosRutDGI.gxTpr_Rcpdepartamento = StringUtil.Trim( AV36XmlReader.Value);
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Contactos") == 0 && AV46TagNodeType != 2 )
                {
                   AV40SDTDadosRutDGI_Contactos = new SdtSDTDadosRUTDGI_ContactosItem(context);
                   S111 ();
                   if (returnInSub) { cleanup(); if (true) return; }
                   // The inner loop runs until the Contactos tag is seen again, the reader fails
                   // or reaches EOF, or an unexpected tag clears AV54isLoop.
                   while ( ! AV36XmlReader.EOF && (StringUtil.StrCmp(AV47TagName, "Contactos")!=0) && ( AV16ErrorCode == 0 ) && AV54isLoop )
                   {
                      if ( StringUtil.StrCmp(AV47TagName, "TipoCtt_Id") == 0 )
                      {
                         AV40SDTDadosRutDGI_Contactos.gxTpr_Rcpconcodigo = (long)(NumberUtil.Val( AV36XmlReader.Value, "."));
                      }
                      else if ( StringUtil.StrCmp(AV47TagName, "TipoCtt_Des") == 0 )
                      {
                         AV40SDTDadosRutDGI_Contactos.gxTpr_Rcpcondescripcion = AV36XmlReader.Value;
                      }
                      else if ( StringUtil.StrCmp(AV47TagName, "DomCtt_Val") == 0 )
                      {
                         AV40SDTDadosRutDGI_Contactos.gxTpr_Rcpcondetalle = AV36XmlReader.Value;
                      }
                      else if ( ! ( StringUtil.StrCmp(AV47TagName, "WS_Domicilio.WS_DomicilioItem.Contacto") == 0 ) )
                      {
                         AV54isLoop = false;
                      }
                      if ( AV54isLoop )
                      {
                         // A contact is appended only at a type-2 node of the item tag, in either
                         // its qualified or short name. A new item is then started so the next
                         // contact is not written into the one just added.
                         if ( ( ( StringUtil.StrCmp(AV47TagName, "WS_Domicilio.WS_DomicilioItem.Contacto") == 0 ) || ( StringUtil.StrCmp(AV47TagName, "Contacto") == 0 ) ) && ( AV46TagNodeType == 2 ) )
                         {
                            AV38SDTDadosRutDGI.gxTpr_Contactos.Add(AV40SDTDadosRutDGI_Contactos, 0);
                            AV40SDTDadosRutDGI_Contactos = new SdtSDTDadosRUTDGI_ContactosItem(context);
                         }
                         S111 ();
                         if (returnInSub) { cleanup(); if (true) return; }
                      }
                   }
                }
                else if ( StringUtil.StrCmp(AV47TagName, "Complementos") == 0 && AV46TagNodeType != 2 )
                {
                   AV41SDTDadosRutDGI_Complementos = new SdtSDTDadosRUTDGI_ComplementosItem(context);
                   S111 ();
                   if (returnInSub) { cleanup(); if (true) return; }
                   while ( ! AV36XmlReader.EOF && (StringUtil.StrCmp(AV47TagName, "Complementos")!=0) && ( AV16ErrorCode == 0 ) && AV54isLoop )
                   {
                      if ( StringUtil.StrCmp(AV47TagName, "Cmpl_Id") == 0 )
                      {
                         AV41SDTDadosRutDGI_Complementos.gxTpr_Rcpcomcodigo = (long)(NumberUtil.Val( AV36XmlReader.Value, "."));
                      }
                      else if ( StringUtil.StrCmp(AV47TagName, "Cmpl_Dsc") == 0 )
                      {
                         AV41SDTDadosRutDGI_Complementos.gxTpr_Rcpcomdescripcion = AV36XmlReader.Value;
                      }
                      else if ( StringUtil.StrCmp(AV47TagName, "DomCmpl_Vlr") == 0 )
                      {
                         AV41SDTDadosRutDGI_Complementos.gxTpr_Rcpcomdetalle = AV36XmlReader.Value;
                      }
                      else if ( ! ( StringUtil.StrCmp(AV47TagName, "WS_Domicilio.WS_DomicilioItem.Complemento") == 0 ) )
                      {
                         AV54isLoop = false;
                      }
                      if ( AV54isLoop )
                      {
                         if ( ( ( StringUtil.StrCmp(AV47TagName, "WS_Domicilio.WS_DomicilioItem.Complemento") == 0 ) || ( StringUtil.StrCmp(AV47TagName, "Complemento") == 0 ) ) && ( AV46TagNodeType == 2 ) )
                         {
                            AV38SDTDadosRutDGI.gxTpr_Complementos.Add(AV41SDTDadosRutDGI_Complementos, 0);
                            AV41SDTDadosRutDGI_Complementos = new SdtSDTDadosRUTDGI_ComplementosItem(context);
                         }
                         S111 ();
                         if (returnInSub) { cleanup(); if (true) return; }
                      }
                   }
                }
                else if ( StringUtil.StrCmp(AV47TagName, "WS_PersonaActividades") == 0 && AV46TagNodeType != 2 )
                {
                   AV42SDTDadosRutDGI_Giros = new SdtSDTDadosRUTDGI_GirosItem(context);
                   S111 ();
                   if (returnInSub) { cleanup(); if (true) return; }
                   while ( ! AV36XmlReader.EOF && (StringUtil.StrCmp(AV47TagName, "WS_PersonaActividades")!=0) && ( AV16ErrorCode == 0 ) && AV54isLoop )
                   {
                      if ( StringUtil.StrCmp(AV47TagName, "GiroCod") == 0 )
                      {
                         AV42SDTDadosRutDGI_Giros.gxTpr_Rcpgrocodigo = (long)(NumberUtil.Val( AV36XmlReader.Value, "."));
                      }
                      else if ( StringUtil.StrCmp(AV47TagName, "GiroNom") == 0 )
                      {
                         AV42SDTDadosRutDGI_Giros.gxTpr_Rcpgrodescripcion = AV36XmlReader.Value;
                      }
                      else if ( StringUtil.StrCmp(AV47TagName, "GiroFec_Ini") == 0 )
                      {
                         AV44DataStr = "";
                         AV44DataStr = StringUtil.Trim( AV36XmlReader.Value);
                         // Same date handling as above: blank text leaves the activity start date
                         // unset.
                         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44DataStr)) )
                         {
                            GXt_dtime2 = DateTimeUtil.ResetTime( AV43Data);
                            new pcfe028(context ).execute(  AV44DataStr,  1, out  GXt_dtime2) ;
                            AV43Data = DateTimeUtil.ResetTime( GXt_dtime2);
                            AV42SDTDadosRutDGI_Giros.gxTpr_Rcpgrofechainicio = AV43Data;
                         }
                      }
                      else if ( ! ( StringUtil.StrCmp(AV47TagName, "WS_PersonaActEmpresarial.WS_PersonaActividadesItem") == 0 ) )
                      {
                         AV54isLoop = false;
                      }
                      if ( AV54isLoop )
                      {
                         if ( ( ( StringUtil.StrCmp(AV47TagName, "WS_PersonaActEmpresarial.WS_PersonaActividadesItem") == 0 ) || ( StringUtil.StrCmp(AV47TagName, "WS_PersonaActividadesItem") == 0 ) ) && ( AV46TagNodeType == 2 ) )
                         {
                            AV38SDTDadosRutDGI.gxTpr_Giros.Add(AV42SDTDadosRutDGI_Giros, 0);
                            AV42SDTDadosRutDGI_Giros = new SdtSDTDadosRUTDGI_GirosItem(context);
                         }
                         S111 ();
                         if (returnInSub) { cleanup(); if (true) return; }
                      }
                   }
                }
                // Advances the outer loop. After an inner section stopped on an unexpected tag,
                // this call only restores AV54isLoop, so that tag gets its own dispatch on the
                // next pass.
                S111 ();
                if (returnInSub) { cleanup(); if (true) return; }
             }
             // Errors returned by pcfe018 override the outcome: the code becomes 207 with
             // pcfe025's text for it, even when parsing succeeded.
             if ( AV33SDTCFEErroRetornoCollection.Count > 0 )
             {
                AV16ErrorCode = 207;
                GXt_char1 = AV17ErrorDsc;
                new pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
                AV17ErrorDsc = GXt_char1;
                AV62GXV1 = 1;
                // The collection is indexed from 1 to Count. Each entry becomes one Erros item
                // whose description joins the error text and the rejection detail with " - ", for
                // example "X - Y".
                while ( AV62GXV1 <= AV33SDTCFEErroRetornoCollection.Count )
                {
                   AV55SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV33SDTCFEErroRetornoCollection.Item(AV62GXV1));
                   AV56SDTDadosRutDGI_Erros.gxTpr_Errorcode = AV55SDTCFEErroRetorno.gxTpr_Errorcode;
                   AV56SDTDadosRutDGI_Erros.gxTpr_Errordsc = AV55SDTCFEErroRetorno.gxTpr_Errordsc+" - "+AV55SDTCFEErroRetorno.gxTpr_Cferechazodetalle;
                   AV38SDTDadosRutDGI.gxTpr_Erros.Add(AV56SDTDadosRutDGI_Erros, 0);
                   // Fresh item after each Add, so the next entry does not reuse the object just
                   // appended.
                   AV56SDTDadosRutDGI_Erros = new SdtSDTDadosRUTDGI_ErrosItem(context);
                   AV62GXV1 = (int)(AV62GXV1+1);
                }
             }
          }
          catch ( Exception e )
          {
             // Any exception during parsing keeps the current error code. It appends the exception
             // text in brackets and the trimmed raw reply to the description, then returns what
             // was filled so far.
             AV22auxErrorDsc = e.ToString();
             if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22auxErrorDsc)) )
             {
                AV17ErrorDsc = AV17ErrorDsc + " [" + AV22auxErrorDsc + "]";
             }
             AV17ErrorDsc = AV17ErrorDsc + " XML Retorno: " + StringUtil.Trim( AV34XMLRetorno);
             cleanup();
             if (true) return;
          }
       }
       cleanup();
    }

    /// <summary>
    /// Advance step shared by every parsing loop. When AV54isLoop is true, it reads one node and
    /// copies its error code, error text, node type and local name into fields. When it is false,
    /// it only sets the flag back to true and leaves the reader on the current node.
    /// </summary>
    protected void S111( )
    {
       /* 'LOOP' Routine */
       if ( AV54isLoop )
       {
          AV36XmlReader.Read();
          AV16ErrorCode = AV36XmlReader.ErrCode;
          AV17ErrorDsc = AV36XmlReader.ErrDescription;
          AV46TagNodeType = AV36XmlReader.NodeType;
          AV47TagName = AV36XmlReader.LocalName;
       }
       else
       {
          AV54isLoop = true;
       }
    }

    /// <summary>
    /// Every exit path of executePrivate calls this, so connections are closed only for an instance
    /// that created its own context.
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
    /// Must run before executePrivate: it creates the reader, the collections, the item objects and
    /// the cursor provider that parsing and the lookup use. The provider binds the cursor's columns
    /// to the two one-element P00J92 arrays.
    /// </summary>
    public override void initialize( )
    {
       scmdbuf = "";
       P00J92_A1EmpCodigo = new long[1] ;
       // One-element buffers: getResults writes the selected company code and RUC into index 0 of
       // these arrays for each fetched row.
       P00J92_A156EmpRuc = new string[] {""} ;
       A156EmpRuc = "";
       AV57AuxEmpRuc = "";
       AV35XMLEnvio = "";
       AV31EmptyCFESerie = "";
       AV10EmpRuc = "";
       AV13emptyDate = DateTime.MinValue;
       AV34XMLRetorno = "";
       AV33SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
       AV36XmlReader = new GXXMLReader(context.GetPhysicalPath());
       AV47TagName = "";
       AV44DataStr = "";
       AV43Data = DateTime.MinValue;
       AV40SDTDadosRutDGI_Contactos = new SdtSDTDadosRUTDGI_ContactosItem(context);
       AV41SDTDadosRutDGI_Complementos = new SdtSDTDadosRUTDGI_ComplementosItem(context);
       AV42SDTDadosRutDGI_Giros = new SdtSDTDadosRUTDGI_GirosItem(context);
       GXt_dtime2 = (DateTime)(DateTime.MinValue);
       GXt_char1 = "";
       AV55SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
       AV56SDTDadosRutDGI_Erros = new SdtSDTDadosRUTDGI_ErrosItem(context);
       AV22auxErrorDsc = "";
       pr_default = new DataStoreProvider(context, new pcfe122__default(),
          new Object[][] {
              new Object[] {
              P00J92_A1EmpCodigo, P00J92_A156EmpRuc
              }
          }
       );
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    /// <summary>
    /// Holds the code from pcfe018, from the reader after each S111 read, or a value set here; 0
    /// keeps the parsing loops running.
    /// </summary>
    private short AV16ErrorCode ;
    private short AV32EmptyCFETipo ;
    /// <summary>
    /// Node type of the last node read. Type 2 is what the loops check for before committing an
    /// item or skipping a section tag.
    /// </summary>
    private short AV46TagNodeType ;
    private int AV30EmptyCFENumero ;
    /// <summary>
    /// 1-based position while copying the returned error collection.
    /// </summary>
    private int AV62GXV1 ;
    private long AV51EmpCodigo ;
    private long A1EmpCodigo ;
    private string AV50ConsultaEmpRuc ;
    private string scmdbuf ;
    private string A156EmpRuc ;
    private string AV57AuxEmpRuc ;
    private string AV35XMLEnvio ;
    private string AV34XMLRetorno ;
    private string AV17ErrorDsc ;
    private string AV31EmptyCFESerie ;
    private string AV10EmpRuc ;
    /// <summary>
    /// Local name of the last node read, which every dispatch branch compares against.
    /// </summary>
    private string AV47TagName ;
    private string AV44DataStr ;
    private string GXt_char1 ;
    private string AV22auxErrorDsc ;
    private DateTime AV13emptyDate ;
    private DateTime AV43Data ;
    private DateTime GXt_dtime2 ;
    private bool AV58isCertificadoValido ;
    /// <summary>
    /// False means an inner loop stopped on a node it does not handle. The next S111 call then
    /// restores the flag instead of reading, so the node is processed once more by the outer loop.
    /// </summary>
    private bool AV54isLoop ;
    private bool returnInSub ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private long[] P00J92_A1EmpCodigo ;
    private string[] P00J92_A156EmpRuc ;
    private SdtSDTDadosRUTDGI aP2_SDTDadosRutDGI ;
    private short aP3_ErrorCode ;
    private string aP4_ErrorDsc ;
    private GXXMLReader AV36XmlReader ;
    private GXBaseCollection<SdtSDTCFEErroRetorno> AV33SDTCFEErroRetornoCollection ;
    private SdtSDTCFEErroRetorno AV55SDTCFEErroRetorno ;
    private SdtSDTDadosRUTDGI AV38SDTDadosRutDGI ;
    private SdtSDTDadosRUTDGI_ContactosItem AV40SDTDadosRutDGI_Contactos ;
    private SdtSDTDadosRUTDGI_ComplementosItem AV41SDTDadosRutDGI_Complementos ;
    private SdtSDTDadosRUTDGI_GirosItem AV42SDTDadosRutDGI_Giros ;
    private SdtSDTDadosRUTDGI_ErrosItem AV56SDTDadosRutDGI_Erros ;
 }

 /// <summary>
 /// Cursor definitions for the lookup: one forward-only query that fetches the company code and RUC
 /// for a single company.
 /// </summary>
 public class pcfe122__default : DataStoreHelperBase, IDataStoreHelper
 {
   public ICursor[] getCursors( )
   {
     cursorDefinitions();
     return new Cursor[] {
     new ForEachCursor(def[0])
     };
  }

  /// <summary>
  /// Static and built once on first use, so every instance shares the same definitions.
  /// </summary>
  private static CursorDef[] def;

  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP00J92;
        prmP00J92 = new Object[] {
        new ParDef("@AV51EmpCodigo",SqlDbType.Decimal,10,0)
        };
        // TOP 1 with NOLOCK reads at most one row without taking shared locks. The company code is
        // bound as a decimal parameter with precision 10.
        def= new CursorDef[] {
            new CursorDef("P00J92", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV51EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J92,1, 0,false,true )
        };
     }
  }

  /// <summary>
  /// Copies the current row into the buffers from initialize. Column 1 goes into the code array,
  /// and column 2 is read with length 12 into the RUC array.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           case 0 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 12);
              return;
     }
  }

  /// <summary>
  /// Binds the company code passed to pr_default.execute as the query's single parameter.
  /// </summary>
  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           case 0 :
              stmt.SetParameter(1, (long)parms[0]);
              return;
     }
  }

}

 }
