/*
 * Looks up one record by the Clavesocio key from the request's Datos section and builds a reply.
 * The reply holds that record's SocRUC, SocRazaoSocial, SocEmail and an "A" or "I" status,
 * optionally its active ModCom entries, and an error code and text in the reply header. Cursor 0
 * reads the record and keeps only its first row. For an "A" record with Isretornarmodcom set,
 * cursor 1 collects the linked model numbers, cursor 2 runs with that list, and cursor 3 fetches
 * each active model's link origin. The cursors read into the P01052 to P01055 buffer arrays, which
 * initialize allocates and registers with pr_default, so initialize must run before
 * ExecutePrivate.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc423 : GXProcedure
   {
      public pnuc423( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup will not close the caller's
      /// connections; the Logs and Default data stores are fetched from that context.
      /// </summary>
      public pnuc423( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The reply is created here, again in initialize and again at the start of ExecutePrivate,
      /// so the object handed back through the out argument is the one ExecutePrivate filled.
      /// </summary>
      public void execute( SdtSDTConsultaSocio aP0_SDTConsultaSocio ,
                           out SdtSDTConsultaSocioRetorno aP1_SDTConsultaSocioRetorno )
      {
         this.AV15SDTConsultaSocio = aP0_SDTConsultaSocio;
         this.AV8SDTConsultaSocioRetorno = new SdtSDTConsultaSocioRetorno(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTConsultaSocioRetorno=this.AV8SDTConsultaSocioRetorno;
      }

      /// <summary>
      /// The out value of execute lands in the field aP1_SDTConsultaSocioRetorno, and the same
      /// reply object is returned from AV8SDTConsultaSocioRetorno.
      /// </summary>
      public SdtSDTConsultaSocioRetorno executeUdp( SdtSDTConsultaSocio aP0_SDTConsultaSocio )
      {
         execute(aP0_SDTConsultaSocio, out aP1_SDTConsultaSocioRetorno);
         return AV8SDTConsultaSocioRetorno ;
      }

      /// <summary>
      /// Unlike execute, this calls neither initialize nor ExecutePrivate itself; the out argument
      /// receives whatever AV8SDTConsultaSocioRetorno holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTConsultaSocio aP0_SDTConsultaSocio ,
                                 out SdtSDTConsultaSocioRetorno aP1_SDTConsultaSocioRetorno )
      {
         this.AV15SDTConsultaSocio = aP0_SDTConsultaSocio;
         this.AV8SDTConsultaSocioRetorno = new SdtSDTConsultaSocioRetorno(context) ;
         SubmitImpl();
         aP1_SDTConsultaSocioRetorno=this.AV8SDTConsultaSocioRetorno;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV8SDTConsultaSocioRetorno = new SdtSDTConsultaSocioRetorno(context) ;
            // Cursor 0 takes the Clavesocio value of the request's Datos section as its only
            // parameter.
            pr_default.execute(0, new Object[] {AV15SDTConsultaSocio.gxTpr_Datos.gxTpr_Clavesocio});
            // The break at the end of the body means at most one row is read and readNext is never
            // called on cursor 0. If several rows match, only the first one returned is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1575SocClaveSocio = P01052_A1575SocClaveSocio[0] ;
               A1574SocSequencial = P01052_A1574SocSequencial[0] ;
               A1576SocRUC = P01052_A1576SocRUC[0] ;
               A1577SocRazaoSocial = P01052_A1577SocRazaoSocial[0] ;
               A1578SocEmail = P01052_A1578SocEmail[0] ;
               n1578SocEmail = P01052_n1578SocEmail[0] ;
               A1579SocAtivo = P01052_A1579SocAtivo[0] ;
               // The sequence number is saved in AV17SocSequencial because cursors 1 and 3 later
               // overwrite A1574SocSequencial, and both of those cursors take the saved value as
               // their key.
               AV17SocSequencial = A1574SocSequencial;
               AV13isExistente = true;
               AV8SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc = A1576SocRUC;
               AV8SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
               AV8SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail = A1578SocEmail;
               // Any SocAtivo value other than "A", including an empty one, is reported as "I" and
               // leaves AV12isAtivo false, which leads to code 928 below.
               if ( StringUtil.StrCmp(A1579SocAtivo, "A") == 0 )
               {
                  AV12isAtivo = true;
                  AV8SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo = "A";
               }
               else
               {
                  AV8SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo = "I";
               }
               break;
            }
            pr_default.close(0);
            // Outcomes: with no row the header gets 926, and a row that is not "A" gives 928. An
            // "A" row without Isretornarmodcom gives the 929 text with code 100. With
            // Isretornarmodcom, at least one active model gives the 929 text with code 100, and no
            // active model gives 927.
            if ( AV13isExistente )
            {
               if ( AV12isAtivo )
               {
                  if ( AV15SDTConsultaSocio.gxTpr_Encabezado.gxTpr_Isretornarmodcom )
                  {
                     // Cursor 1 reads every row for the saved sequence number and adds each
                     // ModComSequencial, cast from long to short, to AV9auxAtivos.
                     pr_default.execute(1, new Object[] {AV17SocSequencial});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A1574SocSequencial = P01053_A1574SocSequencial[0] ;
                        A1776SocModComOrigem = P01053_A1776SocModComOrigem[0] ;
                        A1568ModComSequencial = P01053_A1568ModComSequencial[0] ;
                        AV9auxAtivos.Add((short)A1568ModComSequencial, 0);
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     // dynParam hands cursor 2 the collected AV9auxAtivos list together with
                     // A1568ModComSequencial as cursor 1's last row left it, and only then does
                     // execute(2) run the cursor.
                     pr_default.dynParam(2, new Object[]{ new Object[]{
                                                          A1568ModComSequencial ,
                                                          AV9auxAtivos } ,
                                                          new int[]{
                                                          4
                                                          }
                     });
                     pr_default.execute(2);
                     // Only rows whose ModComAtivo is "A" produce a reply entry. Other rows are
                     // passed over by readNext and add nothing, so a record whose models are all
                     // inactive ends with code 927.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A1568ModComSequencial = P01054_A1568ModComSequencial[0] ;
                        A1572ModComAtivo = P01054_A1572ModComAtivo[0] ;
                        A1569ModComNome = P01054_A1569ModComNome[0] ;
                        A1570ModComDescricao = P01054_A1570ModComDescricao[0] ;
                        n1570ModComDescricao = P01054_n1570ModComDescricao[0] ;
                        A1571ModComSigla = P01054_A1571ModComSigla[0] ;
                        AV22ModComSequencialAux = A1568ModComSequencial;
                        if ( StringUtil.StrCmp(A1572ModComAtivo, "A") == 0 )
                        {
                           // A new item is created for each active model, filled with that row's
                           // name, description and sigla, and then added to Modeloscomerciales.
                           AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales = new SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem(context);
                           AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales.gxTpr_Modcomnome = A1569ModComNome;
                           AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales.gxTpr_Modcomdescricao = A1570ModComDescricao;
                           AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales.gxTpr_Modcomsigla = A1571ModComSigla;
                           // Cursor 3 is keyed by the saved sequence number and this model's
                           // number, and only its first row is read. If no row is found, the
                           // item's Socmodcomorigem keeps the value a new item starts with.
                           pr_default.execute(3, new Object[] {AV17SocSequencial, A1568ModComSequencial});
                           while ( (pr_default.getStatus(3) != 101) )
                           {
                              A1574SocSequencial = P01055_A1574SocSequencial[0] ;
                              A1568ModComSequencial = P01055_A1568ModComSequencial[0] ;
                              A1776SocModComOrigem = P01055_A1776SocModComOrigem[0] ;
                              AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales.gxTpr_Socmodcomorigem = A1776SocModComOrigem;
                              break;
                           }
                           pr_default.close(3);
                           AV8SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Modeloscomerciales.Add(AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales, 0);
                           // Nothing in this run sets it back to false, so one active model is
                           // enough to choose the 929 branch.
                           AV18isModeloAtivo = true;
                        }
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     if ( AV18isModeloAtivo )
                     {
                        AV10ErrorCode = 929;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  AV11ErrorDsc) ;
                        // This branch and the one without Isretornarmodcom put code 100 in the
                        // header while taking the text looked up for 929. The 928, 927 and 926
                        // branches put the looked-up code itself in the header.
                        AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode = 100;
                        AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
                     }
                     else
                     {
                        AV10ErrorCode = 927;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  AV11ErrorDsc) ;
                        AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode = 927;
                        AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
                     }
                  }
                  else
                  {
                     AV10ErrorCode = 929;
                     new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  AV11ErrorDsc) ;
                     AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode = 100;
                     AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
                  }
               }
               else
               {
                  AV10ErrorCode = 928;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  AV11ErrorDsc) ;
                  AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV10ErrorCode;
                  AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
               }
            }
            else
            {
               AV10ErrorCode = 926;
               new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  AV11ErrorDsc) ;
               AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV10ErrorCode;
               AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
            }
         }
         catch ( System.Exception exc )
         {
               // On any exception, the text for code 101 plus the exception text is built and
               // written into the reply with code 101, over whatever was filled before the
               // failure.
               AV10ErrorCode = 101;
               new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  AV11ErrorDsc) ;
               AV14LogErrDescricao = exc.ToString( ) ;
               // Example: if pcfe025 returns text T and the exception text is E, the header text
               // becomes "T: [E]".
               AV11ErrorDsc = AV11ErrorDsc + ": [" + AV14LogErrDescricao + "]" ;
               AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV10ErrorCode;
               AV8SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
         }
         // cleanup runs after both the try and the catch. CloseCursors is therefore still reached
         // after an exception that skipped a cursor's own close call.
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when IsMain is true, which happens only when the
         // parameterless constructor built a context for this instance.
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each buffer array gets one element, since every read is taken from element [0] and
         // copied at once into the matching A-prefixed field.
         AV8SDTConsultaSocioRetorno = new SdtSDTConsultaSocioRetorno(context) ;
         P01052_A1575SocClaveSocio = new string[] {""} ;
         P01052_A1574SocSequencial = new long[1] ;
         P01052_A1576SocRUC = new string[] {""} ;
         P01052_A1577SocRazaoSocial = new string[] {""} ;
         P01052_A1578SocEmail = new string[] {""} ;
         P01052_n1578SocEmail = new bool[] {false} ;
         P01052_A1579SocAtivo = new string[] {""} ;
         A1575SocClaveSocio = "";
         A1576SocRUC = "";
         A1577SocRazaoSocial = "";
         A1578SocEmail = "";
         A1579SocAtivo = "";
         P01053_A1574SocSequencial = new long[1] ;
         P01053_A1776SocModComOrigem = new short[1] ;
         P01053_A1568ModComSequencial = new long[1] ;
         AV9auxAtivos = new GxSimpleCollection<short>();
         P01054_A1568ModComSequencial = new long[1] ;
         P01054_A1572ModComAtivo = new string[] {""} ;
         P01054_A1569ModComNome = new string[] {""} ;
         P01054_A1570ModComDescricao = new string[] {""} ;
         P01054_n1570ModComDescricao = new bool[] {false} ;
         P01054_A1571ModComSigla = new string[] {""} ;
         A1572ModComAtivo = "";
         A1569ModComNome = "";
         A1570ModComDescricao = "";
         A1571ModComSigla = "";
         AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales = new SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem(context);
         P01055_A1574SocSequencial = new long[1] ;
         P01055_A1568ModComSequencial = new long[1] ;
         P01055_A1776SocModComOrigem = new short[1] ;
         AV11ErrorDsc = "";
         GXt_char1 = "";
         AV14LogErrDescricao = "";
         // The provider gets one inner array per cursor, listed in the order 0 to 3 used by the
         // execute, getStatus, readNext and close calls. Each inner array holds that cursor's
         // buffer arrays.
         pr_default = new DataStoreProvider(context, new pnuc423__default(),
            new Object[][] {
                new Object[] {
               P01052_A1575SocClaveSocio, P01052_A1574SocSequencial, P01052_A1576SocRUC, P01052_A1577SocRazaoSocial, P01052_A1578SocEmail, P01052_n1578SocEmail, P01052_A1579SocAtivo
               }
               , new Object[] {
               P01053_A1574SocSequencial, P01053_A1776SocModComOrigem, P01053_A1568ModComSequencial
               }
               , new Object[] {
               P01054_A1568ModComSequencial, P01054_A1572ModComAtivo, P01054_A1569ModComNome, P01054_A1570ModComDescricao, P01054_n1570ModComDescricao, P01054_A1571ModComSigla
               }
               , new Object[] {
               P01055_A1574SocSequencial, P01055_A1568ModComSequencial, P01055_A1776SocModComOrigem
               }
            }
         );
      }

      private short A1776SocModComOrigem ;
      private short AV10ErrorCode ;
      private long A1574SocSequencial ;
      private long AV17SocSequencial ;
      private long A1568ModComSequencial ;
      private long AV22ModComSequencialAux ;
      private string A1571ModComSigla ;
      private string GXt_char1 ;
      private bool n1578SocEmail ;
      private bool AV13isExistente ;
      private bool AV12isAtivo ;
      private bool n1570ModComDescricao ;
      private bool AV18isModeloAtivo ;
      private string A1575SocClaveSocio ;
      private string A1576SocRUC ;
      private string A1577SocRazaoSocial ;
      private string A1578SocEmail ;
      private string A1579SocAtivo ;
      private string A1572ModComAtivo ;
      private string A1569ModComNome ;
      private string A1570ModComDescricao ;
      private string AV11ErrorDsc ;
      private string AV14LogErrDescricao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTConsultaSocio AV15SDTConsultaSocio ;
      private SdtSDTConsultaSocioRetorno AV8SDTConsultaSocioRetorno ;
      private IDataStoreProvider pr_default ;
      private string[] P01052_A1575SocClaveSocio ;
      private long[] P01052_A1574SocSequencial ;
      private string[] P01052_A1576SocRUC ;
      private string[] P01052_A1577SocRazaoSocial ;
      private string[] P01052_A1578SocEmail ;
      private bool[] P01052_n1578SocEmail ;
      private string[] P01052_A1579SocAtivo ;
      private long[] P01053_A1574SocSequencial ;
      private short[] P01053_A1776SocModComOrigem ;
      private long[] P01053_A1568ModComSequencial ;
      private GxSimpleCollection<short> AV9auxAtivos ;
      private long[] P01054_A1568ModComSequencial ;
      private string[] P01054_A1572ModComAtivo ;
      private string[] P01054_A1569ModComNome ;
      private string[] P01054_A1570ModComDescricao ;
      private bool[] P01054_n1570ModComDescricao ;
      private string[] P01054_A1571ModComSigla ;
      private SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem AV16SDTConsultaSocioRetorno_Datos_ModelosComerciales ;
      private long[] P01055_A1574SocSequencial ;
      private long[] P01055_A1568ModComSequencial ;
      private short[] P01055_A1776SocModComOrigem ;
      private SdtSDTConsultaSocioRetorno aP1_SDTConsultaSocioRetorno ;
   }

}
