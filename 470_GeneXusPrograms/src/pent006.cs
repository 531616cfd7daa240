/*
 * Parses an XML string of cancelled CFEs into an SdtSDTCFEsAnuladosRechazoDGI object holding
 * header values, a list of cancelled items and two signature values. Each entry point stores the
 * inputs, calls initialize to create a fresh reader, then runs executePrivate. executePrivate
 * walks the document with a read-ahead loop in which S111 advances the reader and caches the node
 * type and local name in shared fields. Tags are matched by local name only, so a header field is
 * filled wherever its name appears outside the CFEAnulado and Signature blocks. The run ends in
 * cleanup, which closes connections only when this instance owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pent006 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// This constructor creates and owns a new context with its data stores loaded, so IsMain is
      /// true and cleanup closes that context's connections.
      /// </summary>
      public pent006( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Builds the same owned context as the handle constructor, and IsMain is true for the same
      /// reason.
      /// </summary>
      public pent006( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }
      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pent006( IGxContext context ) : base(-1, default(com.genexus.ModelContext))
      {
         this.context = context;
         IsMain = false;
      }
      public pent006( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }
      /// <summary>
      /// Runs synchronously. The inputs are stored before initialize, which creates the reader but
      /// does not touch them. The result is copied out only after executePrivate has finished.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_pXML ,
                           out SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI )
      {
         this.AV12EmpRuc = aP0_EmpRuc;
         this.AV13pXML = aP1_pXML;
         this.AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         initialize();
         executePrivate();
         aP2_SDTCFEsAnuladosRechazoDGI=this.AV15SDTCFEsAnuladosRechazoDGI;
      }

      /// <summary>
      /// Follows the same sequence as execute but returns the parsed object instead of using an out
      /// parameter.
      /// </summary>
      public SdtSDTCFEsAnuladosRechazoDGI executeUdp( string aP0_EmpRuc ,
                                                      string aP1_pXML )
      {
         this.AV12EmpRuc = aP0_EmpRuc;
         this.AV13pXML = aP1_pXML;
         this.AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         initialize();
         executePrivate();
         aP2_SDTCFEsAnuladosRechazoDGI=this.AV15SDTCFEsAnuladosRechazoDGI;
         return AV15SDTCFEsAnuladosRechazoDGI ;
      }

      /// <summary>
      /// Runs the parse on a thread-pool thread using a separate instance whose own context is
      /// configured from this one. The method returns without waiting for that run.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_pXML ,
                                 out SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI )
      {
         pent006 objpent006;
         objpent006 = new pent006();
         objpent006.AV12EmpRuc = aP0_EmpRuc;
         objpent006.AV13pXML = aP1_pXML;
         objpent006.AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         objpent006.context.SetSubmitInitialConfig(context);
         objpent006.initialize();
         ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpent006));
         aP2_SDTCFEsAnuladosRechazoDGI=this.AV15SDTCFEsAnuladosRechazoDGI;
      }

      /// <summary>
      /// This thread-pool callback logs any exception from the queued instance's run to the event
      /// log under a fixed label, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pent006)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Each run starts from an empty result object, so nothing from a previous run carries
         // over.
         AV15SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context) ;
         // Surrounding whitespace is trimmed because an XML declaration preceded by whitespace is
         // not well-formed.
         AV23XML = StringUtil.Trim( AV13pXML);
         AV20XMLReader.OpenFromString(AV23XML);
         // Primes the read-ahead: the loop below always handles a node that S111 has already read,
         // and reads the next one at its end.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Stops at end of input or on a nonzero reader error code, so a malformed document yields
         // whatever fields were filled before the error.
         while ( (AV20XMLReader.ErrCode==0) && ( ! AV20XMLReader.EOF ) )
         {
            // Nodes of type 2 are skipped here. The inner loops below stop on that type when it
            // carries their own element name, so it marks where those blocks close.
            if ( AV21TagNodeType != 2 )
            {
               // The Caratula element itself needs no action, because its children are read by
               // later passes of this loop and matched by name below.
               if ( StringUtil.StrCmp(AV22TagName, "Caratula") == 0 )
               {
               }
               else if ( StringUtil.StrCmp(AV22TagName, "RUCEmisor") == 0 )
               {
                  AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor = AV20XMLReader.Value;
               }
               else if ( StringUtil.StrCmp(AV22TagName, "RUCReceptor") == 0 )
               {
                  AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor = AV20XMLReader.Value;
               }
               else if ( StringUtil.StrCmp(AV22TagName, "IDComunicacion") == 0 )
               {
                  // The text is parsed with "." as the decimal separator and the cast drops any
                  // fraction, so "12.9" would store 12.
                  AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Idcomunicacion = (long)(NumberUtil.Val( AV20XMLReader.Value, "."));
               }
               else if ( StringUtil.StrCmp(AV22TagName, "CantCFEAnulados") == 0 )
               {
                  AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Cantcfeanulados = (short)(NumberUtil.Val( AV20XMLReader.Value, "."));
               }
               else if ( StringUtil.StrCmp(AV22TagName, "Tmst") == 0 )
               {
                  GXt_dtime1 = DateTime.MinValue;
                  // pcfe028 turns the text into a DateTime. The numeric argument selects the
                  // conversion and differs from the one used for FechaCFE.
                  new pcfe028(context, remoteHandle, jContext ).execute(  AV20XMLReader.Value, 4, out  GXt_dtime1) ;
                  AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Tmst = GXt_dtime1;
               }
               else if ( StringUtil.StrCmp(AV22TagName, "CFEAnulado") == 0 )
               {
                  if ( AV21TagNodeType != 2 )
                  {
                     // A new item is created for each CFEAnulado element, so entries in the
                     // collection never share one object.
                     AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
                     S111 ();
                     if (returnInSub) { cleanup(); return; }
                     // Consumes the element's children until its closing node or end of input. If
                     // the input ends first, the partly filled item is still added below.
                     while ( ( StringUtil.StrCmp(AV22TagName, "CFEAnulado") != 0 || AV21TagNodeType != 2 ) && ! (AV20XMLReader.EOF) )
                     {
                        if ( StringUtil.StrCmp(AV22TagName, "TipoCFE") == 0 )
                        {
                           AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Tipocfe = (short)(NumberUtil.Val( AV20XMLReader.Value, "."));
                        }
                        else if ( StringUtil.StrCmp(AV22TagName, "Serie") == 0 )
                        {
                           AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Serie = StringUtil.Trim( AV20XMLReader.Value);
                        }
                        else if ( StringUtil.StrCmp(AV22TagName, "NroCFE") == 0 )
                        {
                           AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Nrocfe = (int)(NumberUtil.Val( AV20XMLReader.Value, "."));
                        }
                        else if ( StringUtil.StrCmp(AV22TagName, "FechaCFE") == 0 )
                        {
                           GXt_dtime1 = DateTime.MinValue;
                           new pcfe028(context, remoteHandle, jContext ).execute(  AV20XMLReader.Value, 1, out  GXt_dtime1) ;
                           AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Fechacfe = GXt_dtime1;
                        }
                        else if ( StringUtil.StrCmp(AV22TagName, "Motivo_Cod") == 0 )
                        {
                           AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Motivo_cod = StringUtil.Trim( AV20XMLReader.Value);
                        }
                        else if ( StringUtil.StrCmp(AV22TagName, "Motivo_Glosa") == 0 )
                        {
                           AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado.gxTpr_Motivo_glosa = StringUtil.Trim( AV20XMLReader.Value);
                        }
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                     }
                     // One item is added per CFEAnulado block, so a document with none leaves the
                     // collection empty.
                     AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Add(AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado, 0);
                  }
               }
               else if ( StringUtil.StrCmp(AV22TagName, "Signature") == 0 )
               {
                  if ( AV21TagNodeType != 2 )
                  {
                     S111 ();
                     if (returnInSub) { cleanup(); return; }
                     // Reads through the whole Signature subtree at any depth but keeps only
                     // SignatureValue and DigestValue. If a name appears more than once, the last
                     // value read wins.
                     while ( ( StringUtil.StrCmp(AV22TagName, "Signature") != 0 || AV21TagNodeType != 2 ) && ! (AV20XMLReader.EOF) )
                     {
                        if ( StringUtil.StrCmp(AV22TagName, "SignatureValue") == 0 )
                        {
                           AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Signature.gxTpr_Signaturevalue = AV20XMLReader.Value;
                        }
                        else if ( StringUtil.StrCmp(AV22TagName, "DigestValue") == 0 )
                        {
                           AV15SDTCFEsAnuladosRechazoDGI.gxTpr_Signature.gxTpr_Digestvalue = AV20XMLReader.Value;
                        }
                        S111 ();
                        if (returnInSub) { cleanup(); return; }
                     }
                  }
               }
            }
            // Advances past the node just handled, including the closing node on which an inner
            // loop stopped.
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         cleanup();
      }

      /// <summary>
      /// Advances the reader one node and caches its type and local name. Every tag test in
      /// executePrivate reads these cached fields, so they always describe the node most recently
      /// read here.
      /// </summary>
      protected void S111( )
      {
         AV20XMLReader.Read();
         AV21TagNodeType = AV20XMLReader.NodeType;
         AV22TagName = AV20XMLReader.LocalName;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain), because a
      /// shared context's connections belong to the caller.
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

      public override void initialize( )
      {
         AV23XML = "";
         // The reader is created here, so initialize must run before executePrivate, and each run
         // gets a fresh reader.
         AV20XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV22TagName = "";
         AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
         GXt_dtime1 = DateTime.MinValue;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Type of the current reader node, written only by S111.
      /// </summary>
      private short AV21TagNodeType ;
      private string AV12EmpRuc ;
      /// <summary>
      /// Scratch value that receives each pcfe028 conversion before it is copied into the result.
      /// </summary>
      private DateTime GXt_dtime1 ;
      private bool returnInSub ;
      private string AV13pXML ;
      private string AV23XML ;
      /// <summary>
      /// Local name of the current reader node, written only by S111.
      /// </summary>
      private string AV22TagName ;
      /// <summary>
      /// Reader over the trimmed input, created in initialize and advanced only through S111.
      /// </summary>
      private GeneXus.XML.GXXMLReader AV20XMLReader ;
      private SdtSDTCFEsAnuladosRechazoDGI aP2_SDTCFEsAnuladosRechazoDGI ;
      private SdtSDTCFEsAnuladosRechazoDGI AV15SDTCFEsAnuladosRechazoDGI ;
      private SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem AV24SDTCFEsAnuladosRechazoDGI_CFEAnulado ;
   }

}
