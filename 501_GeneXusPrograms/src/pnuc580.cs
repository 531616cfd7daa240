/*
 * Builds and queues a notification email for one notification sequence. ExecutePrivate first reads
 * a webservices key from Parametros. It then finds a base address, either from the company's
 * EmpresasHstRef row or, if there is none, from the webservices row with that key. The company is
 * matched by EmpCodigo when it is nonzero and by EmpRuc otherwise. It appends to the caller's HTML
 * description a link to pelnora031.aspx carrying the encrypted sequence, plus a support link from
 * pnuc718 when one exists. The same code-or-RUC choice then picks the recipient's name and address
 * from Empresas, and only a non-blank address leads to a pnuc076 call with the serialized send
 * item.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Secure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   public class pnuc580 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections opened through that context.
      /// </summary>
      public pnuc580( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, and IsMain = false leaves closing its
      /// connections to the caller.
      /// </summary>
      public pnuc580( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry: stores the eight arguments, resets working fields through initialize,
      /// then runs the body. EmpCodigo 0 means the company is identified by NotEmpRuc instead.
      /// NotSequencial feeds the encrypted link, the pnuc718 lookup and the pnuc076 call.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_NotEmpRuc ,
                           long aP2_NotSequencial ,
                           string aP3_pNotDescricao ,
                           string aP4_TitutoEmail ,
                           int aP5_CFENumero ,
                           string aP6_CFESerie ,
                           short aP7_CFEtipo )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV11NotEmpRuc = aP1_NotEmpRuc;
         this.AV13NotSequencial = aP2_NotSequencial;
         this.AV25pNotDescricao = aP3_pNotDescricao;
         this.AV18TitutoEmail = aP4_TitutoEmail;
         this.AV19CFENumero = aP5_CFENumero;
         this.AV20CFESerie = aP6_CFESerie;
         this.AV21CFEtipo = aP7_CFEtipo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same arguments as execute but passes control to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_NotEmpRuc ,
                                 long aP2_NotSequencial ,
                                 string aP3_pNotDescricao ,
                                 string aP4_TitutoEmail ,
                                 int aP5_CFENumero ,
                                 string aP6_CFESerie ,
                                 short aP7_CFEtipo )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV11NotEmpRuc = aP1_NotEmpRuc;
         this.AV13NotSequencial = aP2_NotSequencial;
         this.AV25pNotDescricao = aP3_pNotDescricao;
         this.AV18TitutoEmail = aP4_TitutoEmail;
         this.AV19CFENumero = aP5_CFENumero;
         this.AV20CFESerie = aP6_CFESerie;
         this.AV21CFEtipo = aP7_CFEtipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate()
      {
         // Work on a copy so the links can be appended while the parameter keeps the caller's
         // text.
         AV14NotDescricao = AV25pNotDescricao;
         /* Using cursor P01952 */
         pr_default.execute(0);
         {
            // Only the first row is read, and P01952 orders by ParWsvDorraVia descending, so the
            // highest value wins. With no Parametros rows, AV8WsvCodigo keeps its default of 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A820ParWsvDorraVia = P01952_A820ParWsvDorraVia[0];
               A224ParCodigo = P01952_A224ParCodigo[0];
               // This value is the key later looked up in webservices by P01954 or P01956.
               AV8WsvCodigo = A820ParWsvDorraVia;
               /* Exiting from a For First loop. */
               if (true) break;
            }
         }
         pr_default.close(0);
         // A nonzero code selects the lookups by EmpCodigo; zero sends control to the lookups by
         // RUC.
         if ( ! (0==AV9EmpCodigo) )
         {
            // Found flag for EmpresasHstRef, cleared before the query so the test below can tell
            // whether a row came back.
            AV28GXLvl17 = 0;
            /* Using cursor P01953 */
            pr_default.execute(1, new Object[] {AV9EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1272EmpHstRetLinks = P01953_A1272EmpHstRetLinks[0];
               n1272EmpHstRetLinks = P01953_n1272EmpHstRetLinks[0];
               A1EmpCodigo = P01953_A1EmpCodigo[0];
               // Set whenever a row exists, even if EmpHstRetLinks is null, so such a row still
               // prevents the webservices fallback.
               AV28GXLvl17 = 1;
               AV10WsvDireccion = A1272EmpHstRetLinks;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // No history row for this company, so use the webservices address for the key read
            // from Parametros. If that query also finds nothing, AV10WsvDireccion stays empty from
            // initialize.
            if ( AV28GXLvl17 == 0 )
            {
               /* Using cursor P01954 */
               pr_default.execute(2, new Object[] {AV8WsvCodigo});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A214WsvCodigo = P01954_A214WsvCodigo[0];
                  A1000WsvDireccion = P01954_A1000WsvDireccion[0];
                  n1000WsvDireccion = P01954_n1000WsvDireccion[0];
                  AV10WsvDireccion = A1000WsvDireccion;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
            }
         }
         else
         {
            // Same found-flag pattern as the code branch, applied to the RUC lookup.
            AV30GXLvl41 = 0;
            /* Using cursor P01955 */
            pr_default.execute(3, new Object[] {AV11NotEmpRuc});
            // P01955 inner-joins Empresas to EmpresasHstRef, so a company with this RUC but no
            // history row also reaches the fallback. When several companies share the RUC, the
            // lowest EmpCodigo wins.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1272EmpHstRetLinks = P01955_A1272EmpHstRetLinks[0];
               n1272EmpHstRetLinks = P01955_n1272EmpHstRetLinks[0];
               A156EmpRuc = P01955_A156EmpRuc[0];
               A1EmpCodigo = P01955_A1EmpCodigo[0];
               AV30GXLvl41 = 1;
               AV10WsvDireccion = A1272EmpHstRetLinks;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // Fallback for the RUC branch, identical to the one used for a nonzero code.
            if ( AV30GXLvl41 == 0 )
            {
               /* Using cursor P01956 */
               pr_default.execute(4, new Object[] {AV8WsvCodigo});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A214WsvCodigo = P01956_A214WsvCodigo[0];
                  A1000WsvDireccion = P01956_A1000WsvDireccion[0];
                  n1000WsvDireccion = P01956_n1000WsvDireccion[0];
                  AV10WsvDireccion = A1000WsvDireccion;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
            }
         }
         // The link parameter is encrypted with the site key. The order below matters: the
         // checksum is taken over the page name plus the encoded sequence, then both are encrypted
         // together. pelnora031 must use the same key and checksum length to read it back.
         GXKey = Crypto.GetSiteKey( );
         // LTrimStr with length 10 and 0 decimals renders the sequence without padding. For
         // example, 42 gives "pelnora031.aspx42" before the checksum is added.
         GXEncryptionTmp = "pelnora031.aspx"+GXUtil.UrlEncode(StringUtil.LTrimStr(AV13NotSequencial,10,0));
         // formatLink gives the page address, and the encrypted text follows the question mark as
         // the whole query part.
         AV12link = formatLink("pelnora031.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // GXt_char1 carries pnuc718's out value: it is seeded with the current support link and
         // copied back after the call.
         GXt_char1 = AV26EmpNotSuporteLink;
         new GeneXus.Programs.pnuc718(context ).execute( AV13NotSequencial, out  GXt_char1) ;
         AV26EmpNotSuporteLink = GXt_char1;
         // The href is the base address followed directly by the page link, with no separator
         // added. For example, an empty base address leaves only the page link.
         AV14NotDescricao = AV14NotDescricao + "<br><br><a href="+AV10WsvDireccion+AV12link+">Clic aquí</a> para más informaciones de la notificación.<br>";
         // The support paragraph is added only when the link is non-blank; RTrim makes an
         // all-space value count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26EmpNotSuporteLink)) )
         {
            AV14NotDescricao = AV14NotDescricao + "<br>Para acceder al soporte, haga <a href="+AV26EmpNotSuporteLink+">Clic aquí</a>. <br>";
         }
         // The recipient lookup follows the same code-or-RUC choice. By code it takes
         // EmpNomComercial and EmpEmailResponsavel; by RUC it takes EmpRazSocial and
         // EmpEmailResponsavelRUT.
         if ( ! (0==AV9EmpCodigo) )
         {
            /* Using cursor P01957 */
            pr_default.execute(5, new Object[] {AV9EmpCodigo});
            // P01957 has no TOP 1, but the break still keeps only the first row.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1EmpCodigo = P01957_A1EmpCodigo[0];
               A2EmpNomComercial = P01957_A2EmpNomComercial[0];
               A160EmpEmailResponsavel = P01957_A160EmpEmailResponsavel[0];
               n160EmpEmailResponsavel = P01957_n160EmpEmailResponsavel[0];
               AV15NomeRecebedor = A2EmpNomComercial;
               AV16EmailRecebedor = A160EmpEmailResponsavel;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
         }
         else
         {
            /* Using cursor P01958 */
            pr_default.execute(6, new Object[] {AV11NotEmpRuc});
            // Among companies sharing the RUC, the one with the lowest EmpCodigo supplies name and
            // address.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A156EmpRuc = P01958_A156EmpRuc[0];
               A810EmpRazSocial = P01958_A810EmpRazSocial[0];
               A869EmpEmailResponsavelRUT = P01958_A869EmpEmailResponsavelRUT[0];
               n869EmpEmailResponsavelRUT = P01958_n869EmpEmailResponsavelRUT[0];
               AV15NomeRecebedor = A810EmpRazSocial;
               AV16EmailRecebedor = A869EmpEmailResponsavelRUT;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
         }
         // If no company row matched, name and address are still empty from initialize, so nothing
         // is queued. A blank stored address also skips the queueing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16EmailRecebedor)) )
         {
            // A fresh send item for this call, replacing the one created in initialize.
            AV17SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV17SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV18TitutoEmail;
            AV17SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV14NotDescricao;
            AV17SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV15NomeRecebedor;
            AV17SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV16EmailRecebedor;
            // Empty values for the export-file and export-type arguments of pnuc076.
            AV22Empty_ArquivoExportacao = "";
            AV23Empty_TipoExportacao = 0;
            // The send item goes over as XML, together with the company code and RUC, the CFE
            // number, series and type, and the notification sequence.
            new GeneXus.Programs.pnuc076(context ).execute(  AV9EmpCodigo,  AV11NotEmpRuc,  "",  AV19CFENumero,  AV20CFESerie,  AV21CFEtipo,  1,  AV17SDTFila_Email_Sending.ToXml(false, true, "", ""),  0,  0,  AV13NotSequencial,  "",  AV22Empty_ArquivoExportacao,  AV23Empty_TipoExportacao) ;
         }
         // Reached on every path, whether or not a mail was queued.
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only by a standalone instance,
      /// since a nested one shares the caller's context.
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
      /// Resets working strings and allocates one-element buffers that the cursors fill by
      /// position. The order of the Object[] groups given to DataStoreProvider must match cursor
      /// indexes 0 to 6 and the buffer order in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV14NotDescricao = "";
         P01952_A820ParWsvDorraVia = new long[1] ;
         P01952_A224ParCodigo = new long[1] ;
         P01953_A1272EmpHstRetLinks = new string[] {""} ;
         P01953_n1272EmpHstRetLinks = new bool[] {false} ;
         P01953_A1EmpCodigo = new long[1] ;
         A1272EmpHstRetLinks = "";
         AV10WsvDireccion = "";
         P01954_A214WsvCodigo = new long[1] ;
         P01954_A1000WsvDireccion = new string[] {""} ;
         P01954_n1000WsvDireccion = new bool[] {false} ;
         A1000WsvDireccion = "";
         P01955_A1272EmpHstRetLinks = new string[] {""} ;
         P01955_n1272EmpHstRetLinks = new bool[] {false} ;
         P01955_A156EmpRuc = new string[] {""} ;
         P01955_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         P01956_A214WsvCodigo = new long[1] ;
         P01956_A1000WsvDireccion = new string[] {""} ;
         P01956_n1000WsvDireccion = new bool[] {false} ;
         AV12link = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV26EmpNotSuporteLink = "";
         GXt_char1 = "";
         P01957_A1EmpCodigo = new long[1] ;
         P01957_A2EmpNomComercial = new string[] {""} ;
         P01957_A160EmpEmailResponsavel = new string[] {""} ;
         P01957_n160EmpEmailResponsavel = new bool[] {false} ;
         A2EmpNomComercial = "";
         A160EmpEmailResponsavel = "";
         AV15NomeRecebedor = "";
         AV16EmailRecebedor = "";
         P01958_A156EmpRuc = new string[] {""} ;
         P01958_A810EmpRazSocial = new string[] {""} ;
         P01958_A869EmpEmailResponsavelRUT = new string[] {""} ;
         P01958_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         A810EmpRazSocial = "";
         A869EmpEmailResponsavelRUT = "";
         AV17SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV22Empty_ArquivoExportacao = "";
         // Binds each buffer group to the cursor of the same index. For example, cursor 3 writes
         // into the P01955 arrays.
         pr_default = new DataStoreProvider(context, new pnuc580__default(),
            new Object[][] {
                new Object[] {
               P01952_A820ParWsvDorraVia, P01952_A224ParCodigo
               }
               , new Object[] {
               P01953_A1272EmpHstRetLinks, P01953_n1272EmpHstRetLinks, P01953_A1EmpCodigo
               }
               , new Object[] {
               P01954_A214WsvCodigo, P01954_A1000WsvDireccion, P01954_n1000WsvDireccion
               }
               , new Object[] {
               P01955_A1272EmpHstRetLinks, P01955_n1272EmpHstRetLinks, P01955_A156EmpRuc, P01955_A1EmpCodigo
               }
               , new Object[] {
               P01956_A214WsvCodigo, P01956_A1000WsvDireccion, P01956_n1000WsvDireccion
               }
               , new Object[] {
               P01957_A1EmpCodigo, P01957_A2EmpNomComercial, P01957_A160EmpEmailResponsavel, P01957_n160EmpEmailResponsavel
               }
               , new Object[] {
               P01958_A156EmpRuc, P01958_A810EmpRazSocial, P01958_A869EmpEmailResponsavelRUT, P01958_n869EmpEmailResponsavelRUT
               }
            }
         );
      }

      private short AV21CFEtipo ;
      /// <summary>
      /// Becomes 1 once P01953 returns a row; read only by the fallback test in the code branch.
      /// </summary>
      private short AV28GXLvl17 ;
      /// <summary>
      /// Becomes 1 once P01955 returns a row; read only by the fallback test in the RUC branch.
      /// </summary>
      private short AV30GXLvl41 ;
      private short AV23Empty_TipoExportacao ;
      private int AV19CFENumero ;
      private long AV9EmpCodigo ;
      private long AV13NotSequencial ;
      private long A820ParWsvDorraVia ;
      private long A224ParCodigo ;
      /// <summary>
      /// ParWsvDorraVia of the first Parametros row, used as the webservices key; 0 when Parametros
      /// is empty.
      /// </summary>
      private long AV8WsvCodigo ;
      private long A1EmpCodigo ;
      private long A214WsvCodigo ;
      private string AV11NotEmpRuc ;
      private string A156EmpRuc ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXt_char1 ;
      private bool n1272EmpHstRetLinks ;
      private bool n1000WsvDireccion ;
      private bool n160EmpEmailResponsavel ;
      private bool n869EmpEmailResponsavelRUT ;
      private string AV25pNotDescricao ;
      private string AV18TitutoEmail ;
      private string AV20CFESerie ;
      private string AV14NotDescricao ;
      private string A1272EmpHstRetLinks ;
      /// <summary>
      /// Base address put in front of the page link; empty when no lookup found one.
      /// </summary>
      private string AV10WsvDireccion ;
      private string A1000WsvDireccion ;
      private string AV12link ;
      private string AV26EmpNotSuporteLink ;
      private string A2EmpNomComercial ;
      private string A160EmpEmailResponsavel ;
      private string AV15NomeRecebedor ;
      private string AV16EmailRecebedor ;
      private string A810EmpRazSocial ;
      private string A869EmpEmailResponsavelRUT ;
      private string AV22Empty_ArquivoExportacao ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P0195x array holds one column of the current row for that cursor. The bool arrays
      /// whose names start with n record whether the column read just before was NULL.
      /// </summary>
      private long[] P01952_A820ParWsvDorraVia ;
      private long[] P01952_A224ParCodigo ;
      private string[] P01953_A1272EmpHstRetLinks ;
      private bool[] P01953_n1272EmpHstRetLinks ;
      private long[] P01953_A1EmpCodigo ;
      private long[] P01954_A214WsvCodigo ;
      private string[] P01954_A1000WsvDireccion ;
      private bool[] P01954_n1000WsvDireccion ;
      private string[] P01955_A1272EmpHstRetLinks ;
      private bool[] P01955_n1272EmpHstRetLinks ;
      private string[] P01955_A156EmpRuc ;
      private long[] P01955_A1EmpCodigo ;
      private long[] P01956_A214WsvCodigo ;
      private string[] P01956_A1000WsvDireccion ;
      private bool[] P01956_n1000WsvDireccion ;
      private long[] P01957_A1EmpCodigo ;
      private string[] P01957_A2EmpNomComercial ;
      private string[] P01957_A160EmpEmailResponsavel ;
      private bool[] P01957_n160EmpEmailResponsavel ;
      private string[] P01958_A156EmpRuc ;
      private string[] P01958_A810EmpRazSocial ;
      private string[] P01958_A869EmpEmailResponsavelRUT ;
      private bool[] P01958_n869EmpEmailResponsavelRUT ;
      private SdtSDTFila_Email_SendItem AV17SDTFila_Email_Sending ;
   }

   /// <summary>
   /// Supplies pnuc580 with the SQL and parameter types of the seven cursors, and copies each row
   /// into that cursor's buffers.
   /// </summary>
   public class pnuc580__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds one ForEachCursor per definition, in the same order as the indexes the procedure
      /// passes to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call fills def; later calls reuse it.
       if ( def == null )
       {
          Object[] prmP01952;
          prmP01952 = new Object[] {
          };
          Object[] prmP01953;
          // Each ParDef name matches an @ placeholder in the SQL. Codes are Int64 with 12 digits,
          // and the RUC is NChar of length 20.
          prmP01953 = new Object[] {
          new ParDef("@AV9EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP01954;
          prmP01954 = new Object[] {
          new ParDef("@AV8WsvCodigo",GXType.Int64,12,0)
          };
          Object[] prmP01955;
          prmP01955 = new Object[] {
          new ParDef("@AV11NotEmpRuc",GXType.NChar,20,0)
          };
          Object[] prmP01956;
          prmP01956 = new Object[] {
          new ParDef("@AV8WsvCodigo",GXType.Int64,12,0)
          };
          Object[] prmP01957;
          prmP01957 = new Object[] {
          new ParDef("@AV9EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP01958;
          prmP01958 = new Object[] {
          new ParDef("@AV11NotEmpRuc",GXType.NChar,20,0)
          };
          // Indexes 0 to 6 are: Parametros; history and then webservices for the code branch; the
          // same pair for the RUC branch; recipient by code and recipient by RUC. Cursors 2 and 4
          // use the same SQL.
          def = new CursorDef[] {
              new CursorDef("P01952", "SELECT [ParWsvDorraVia] AS ParWsvDorraVia, [ParCodigo] FROM [Parametros] WITH (NOLOCK) ORDER BY [ParWsvDorraVia] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01952,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01953", "SELECT TOP 1 [EmpHstRetLinks], [EmpCodigo] FROM [EmpresasHstRef] WITH (NOLOCK) WHERE (1=1) AND ([EmpCodigo] = @AV9EmpCodigo) ORDER BY [EmpCodigo]  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01953,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01954", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [webservices] WITH (NOLOCK) WHERE [WsvCodigo] = @AV8WsvCodigo ORDER BY [WsvCodigo]  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01954,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01955", "SELECT TOP  1 T2.[EmpHstRetLinks], T1.[EmpRuc], T1.[EmpCodigo] FROM ([Empresas] T1 WITH (NOLOCK) INNER JOIN [EmpresasHstRef] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[EmpRuc] = @AV11NotEmpRuc) ORDER BY T1.[EmpCodigo]  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01955,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01956", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [webservices] WITH (NOLOCK) WHERE [WsvCodigo] = @AV8WsvCodigo ORDER BY [WsvCodigo]  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01956,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01957", "SELECT [EmpCodigo], [EmpNomComercial], [EmpEmailResponsavel] FROM [Empresas] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpCodigo]  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01957,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01958", "SELECT TOP 1 [EmpRuc], [EmpRazSocial], [EmpEmailResponsavelRUT] FROM [Empresas] WITH (NOLOCK) WHERE [EmpRuc] = @AV11NotEmpRuc ORDER BY [EmpCodigo]  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01958,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers of the given cursor. Reader columns are 1-based, and
    /// string reads are capped at the given length.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rdr ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((long[]) buf[1])[0] = rdr.getLong(2);
                return;
             // wasNull is read right after getString, so it reports the nullness of
             // EmpHstRetLinks.
             case 1 :
                ((string[]) buf[0])[0] = rdr.getString(1, 255);
                ((bool[]) buf[1])[0] = rdr.wasNull();
                ((long[]) buf[2])[0] = rdr.getLong(2);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((string[]) buf[1])[0] = rdr.getString(2, 255);
                ((bool[]) buf[2])[0] = rdr.wasNull();
                return;
             case 3 :
                ((string[]) buf[0])[0] = rdr.getString(1, 255);
                ((bool[]) buf[1])[0] = rdr.wasNull();
                ((string[]) buf[2])[0] = rdr.getString(2, 20);
                ((long[]) buf[3])[0] = rdr.getLong(3);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((string[]) buf[1])[0] = rdr.getString(2, 255);
                ((bool[]) buf[2])[0] = rdr.wasNull();
                return;
             // The null flag here refers to column 3, the email, not to the trading name.
             case 5 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((string[]) buf[1])[0] = rdr.getString(2, 100);
                ((string[]) buf[2])[0] = rdr.getString(3, 255);
                ((bool[]) buf[3])[0] = rdr.wasNull();
                return;
             // Same layout as case 5, with the RUC-specific name and email columns.
             case 6 :
                ((string[]) buf[0])[0] = rdr.getString(1, 20);
                ((string[]) buf[1])[0] = rdr.getString(2, 100);
                ((string[]) buf[2])[0] = rdr.getString(3, 255);
                ((bool[]) buf[3])[0] = rdr.wasNull();
                return;
       }
    }

 }

}
